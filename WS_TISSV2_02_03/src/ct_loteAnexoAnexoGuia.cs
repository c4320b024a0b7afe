namespace WS_TISSV2_02_03 {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_loteAnexoAnexoGuia {
        
        private ct_anexoSituacaoInicial itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("anexoSituacaoInicial", Order=0)]
        public ct_anexoSituacaoInicial Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
