namespace WS_TISSV2_02_03 {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_situacaoClinicaDentes {
        
        private st_dente elementoDentarioField;
        
        private st_condicaoClinica condicaoClinicaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public st_dente elementoDentario {
            get {
                return this.elementoDentarioField;
            }
            set {
                this.elementoDentarioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public st_condicaoClinica condicaoClinica {
            get {
                return this.condicaoClinicaField;
            }
            set {
                this.condicaoClinicaField = value;
            }
        }
    }
}
