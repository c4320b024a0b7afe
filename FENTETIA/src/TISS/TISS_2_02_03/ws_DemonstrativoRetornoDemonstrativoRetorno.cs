namespace FENTETIA.TISS.TISS_2_02_03 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/tiss/ws/tipos/tissSolicitacaoDemonstrativoRetorno/v20203")]
    public partial class ws_DemonstrativoRetornoDemonstrativoRetorno {
        private object[] itemsField;
        [System.Xml.Serialization.XmlElementAttribute("demonstrativoAnaliseConta", typeof(ct_demonstrativoAnaliseConta), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("demonstrativoOdontologia", typeof(ct_demonstrativoOdontologia), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("demonstrativoPagamento", typeof(ct_demonstrativoPagamento), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
