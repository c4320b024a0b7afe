namespace WS_TISSV2_02_03.tissSolicitacaoProcedimento {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/tiss/ws/tipos/tissSolicitacaoProcedimento/v20203")]
    public partial class ws_solicitacaoProcedimentoSolicitacaoProcedimento {
        private object itemField;
        [System.Xml.Serialization.XmlElementAttribute("guiaSolicitacaoOdontologia", typeof(ct_guiaSolicitacaoOdonto), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("guiaSolicitacaoProrrogacao", typeof(ct_guiaSolicitacaoProrrogacao), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("guiaSolicInternacao", typeof(ct_guiaSolicInternacao), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("guiaSolicitacaoSADT", typeof(ct_guiaSolicitacaoSP_SADT), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
