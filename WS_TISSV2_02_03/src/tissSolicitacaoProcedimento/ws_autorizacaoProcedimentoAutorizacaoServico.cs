namespace WS_TISSV2_02_03.tissSolicitacaoProcedimento {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/tiss/ws/tipos/tissSolicitacaoProcedimento/v20203")]
    public partial class ws_autorizacaoProcedimentoAutorizacaoServico : ct_autorizacaoProcedimento {
        private ws_autorizacaoProcedimentoAutorizacaoServicoTotalOdonto totalOdontoField;
        private ws_autorizacaoProcedimentoAutorizacaoServicoCt_diariaProrrogacaoAutorizada ct_diariaProrrogacaoAutorizadaField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Order=0)]
        public ws_autorizacaoProcedimentoAutorizacaoServicoTotalOdonto totalOdonto {
            get {
                return this.totalOdontoField;
            }
            set {
                this.totalOdontoField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Order=1)]
        public ws_autorizacaoProcedimentoAutorizacaoServicoCt_diariaProrrogacaoAutorizada ct_diariaProrrogacaoAutorizada {
            get {
                return this.ct_diariaProrrogacaoAutorizadaField;
            }
            set {
                this.ct_diariaProrrogacaoAutorizadaField = value;
            }
        }
    }
}
