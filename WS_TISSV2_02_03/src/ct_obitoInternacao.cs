namespace WS_TISSV2_02_03 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_obitoInternacao {
        
        private ct_diagnostico CIDField;
        
        private string numeroDeclaracaoField;
        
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
        public string numeroDeclaracao {
            get {
                return this.numeroDeclaracaoField;
            }
            set {
                this.numeroDeclaracaoField = value;
            }
        }
    }
}
