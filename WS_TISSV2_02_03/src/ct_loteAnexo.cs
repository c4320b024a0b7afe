namespace WS_TISSV2_02_03 {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_loteAnexo {
        
        private string numeroLoteField;
        
        private ct_loteAnexoAnexoGuia anexoGuiaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroLote {
            get {
                return this.numeroLoteField;
            }
            set {
                this.numeroLoteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_loteAnexoAnexoGuia anexoGuia {
            get {
                return this.anexoGuiaField;
            }
            set {
                this.anexoGuiaField = value;
            }
        }
    }
}
