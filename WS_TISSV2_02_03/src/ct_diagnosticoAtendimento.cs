namespace WS_TISSV2_02_03 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_diagnosticoAtendimento {
        
        private ct_diagnostico CIDField;
        
        private st_tipoDoenca tipoDoencaField;
        
        private bool tipoDoencaFieldSpecified;
        
        private ct_tempoEvolucaoDoenca tempoReferidoEvolucaoDoencaField;
        
        private st_indicadorAcidente indicadorAcidenteField;
        
        private bool indicadorAcidenteFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_diagnostico CID {
            get {
                return this.CIDField;
            }
            set {
                this.CIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public st_tipoDoenca tipoDoenca {
            get {
                return this.tipoDoencaField;
            }
            set {
                this.tipoDoencaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoDoencaSpecified {
            get {
                return this.tipoDoencaFieldSpecified;
            }
            set {
                this.tipoDoencaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_tempoEvolucaoDoenca tempoReferidoEvolucaoDoenca {
            get {
                return this.tempoReferidoEvolucaoDoencaField;
            }
            set {
                this.tempoReferidoEvolucaoDoencaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public st_indicadorAcidente indicadorAcidente {
            get {
                return this.indicadorAcidenteField;
            }
            set {
                this.indicadorAcidenteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indicadorAcidenteSpecified {
            get {
                return this.indicadorAcidenteFieldSpecified;
            }
            set {
                this.indicadorAcidenteFieldSpecified = value;
            }
        }
    }
}
