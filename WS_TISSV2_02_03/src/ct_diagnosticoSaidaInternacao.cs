namespace WS_TISSV2_02_03 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_diagnosticoSaidaInternacao {
        
        private ct_diagnostico diagnosticoPrincipalField;
        
        private ct_diagnostico[] diagnosticosSecundariosField;
        
        private st_indicadorAcidente indicadorAcidenteField;
        
        private bool indicadorAcidenteFieldSpecified;
        
        private st_motivoSaida motivoSaidaInternacaoField;
        
        private ct_obitoInternacao[] obitoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_diagnostico diagnosticoPrincipal {
            get {
                return this.diagnosticoPrincipalField;
            }
            set {
                this.diagnosticoPrincipalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CID", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public ct_diagnostico[] diagnosticosSecundarios {
            get {
                return this.diagnosticosSecundariosField;
            }
            set {
                this.diagnosticosSecundariosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public st_motivoSaida motivoSaidaInternacao {
            get {
                return this.motivoSaidaInternacaoField;
            }
            set {
                this.motivoSaidaInternacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("obito", Order=4)]
        public ct_obitoInternacao[] obito {
            get {
                return this.obitoField;
            }
            set {
                this.obitoField = value;
            }
        }
    }
}
