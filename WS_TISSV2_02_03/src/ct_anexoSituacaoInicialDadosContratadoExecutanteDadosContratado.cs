namespace WS_TISSV2_02_03 {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_anexoSituacaoInicialDadosContratadoExecutanteDadosContratado : ct_contratado {
        
        private ct_conselhoProfissional conselhoProfissionalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_conselhoProfissional conselhoProfissional {
            get {
                return this.conselhoProfissionalField;
            }
            set {
                this.conselhoProfissionalField = value;
            }
        }
    }
}
