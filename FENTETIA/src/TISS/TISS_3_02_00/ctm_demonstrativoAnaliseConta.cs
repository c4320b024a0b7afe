namespace FENTETIA.TISS.TISS_3_02_00 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ctm_demonstrativoAnaliseConta {
        
        private ct_demonstrativoCabecalho cabecalhoDemonstrativoField;
        
        private ctm_demonstrativoAnaliseContaDadosPrestador dadosPrestadorField;
        
        private System.Collections.Generic.List<ctm_demonstrativoAnaliseContaDadosProtocolo> dadosContaField;
        
        private decimal valorInformadoGeralField;
        
        private decimal valorProcessadoGeralField;
        
        private decimal valorLiberadoGeralField;
        
        private decimal valorGlosaGeralField;
        
        private bool valorGlosaGeralFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_demonstrativoCabecalho cabecalhoDemonstrativo {
            get {
                return this.cabecalhoDemonstrativoField;
            }
            set {
                this.cabecalhoDemonstrativoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ctm_demonstrativoAnaliseContaDadosPrestador dadosPrestador {
            get {
                return this.dadosPrestadorField;
            }
            set {
                this.dadosPrestadorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("dadosProtocolo", IsNullable=false)]
        public System.Collections.Generic.List<ctm_demonstrativoAnaliseContaDadosProtocolo> dadosConta {
            get {
                return this.dadosContaField;
            }
            set {
                this.dadosContaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal valorInformadoGeral {
            get {
                return this.valorInformadoGeralField;
            }
            set {
                this.valorInformadoGeralField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal valorProcessadoGeral {
            get {
                return this.valorProcessadoGeralField;
            }
            set {
                this.valorProcessadoGeralField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal valorLiberadoGeral {
            get {
                return this.valorLiberadoGeralField;
            }
            set {
                this.valorLiberadoGeralField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal valorGlosaGeral {
            get {
                return this.valorGlosaGeralField;
            }
            set {
                this.valorGlosaGeralField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorGlosaGeralSpecified {
            get {
                return this.valorGlosaGeralFieldSpecified;
            }
            set {
                this.valorGlosaGeralFieldSpecified = value;
            }
        }
    }
}
