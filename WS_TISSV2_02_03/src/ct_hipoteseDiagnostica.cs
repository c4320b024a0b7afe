namespace WS_TISSV2_02_03 {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_hipoteseDiagnostica {
        
        private ct_diagnosticoGuia cIDPrincipalField;
        
        private ct_diagnostico[] diagnosticosSecundariosField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_diagnosticoGuia CIDPrincipal {
            get {
                return this.cIDPrincipalField;
            }
            set {
                this.cIDPrincipalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CID", IsNullable=false)]
        public ct_diagnostico[] diagnosticosSecundarios {
            get {
                return this.diagnosticosSecundariosField;
            }
            set {
                this.diagnosticosSecundariosField = value;
            }
        }
    }
}
