using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_demonstrativoAnaliseConta {
        
        private ct_identificacaoFontePagadora identificacaoFontePagadoraField;
        
        private ct_cabecalhoDemonstrativo cabecalhoDemonstrativoField;
        
        private ct_contratado dadosPrestadorField;
        
        private ct_demonstrativoAnaliseContaFatura faturaField;
        
        private decimal valorProcessadoGeralField;
        
        private decimal valorLiberadoGeralField;
        
        private decimal valorGlosaGeralField;
        
        private bool valorGlosaGeralFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_identificacaoFontePagadora identificacaoFontePagadora {
            get {
                return this.identificacaoFontePagadoraField;
            }
            set {
                this.identificacaoFontePagadoraField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_cabecalhoDemonstrativo cabecalhoDemonstrativo {
            get {
                return this.cabecalhoDemonstrativoField;
            }
            set {
                this.cabecalhoDemonstrativoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_contratado dadosPrestador {
            get {
                return this.dadosPrestadorField;
            }
            set {
                this.dadosPrestadorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ct_demonstrativoAnaliseContaFatura fatura {
            get {
                return this.faturaField;
            }
            set {
                this.faturaField = value;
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
