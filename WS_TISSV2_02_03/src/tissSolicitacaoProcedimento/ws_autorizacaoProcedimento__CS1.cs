namespace WS_TISSV2_02_03.tissSolicitacaoProcedimento {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="autorizacaoProcedimento", Namespace="http://www.ans.gov.br/tiss/ws/tipos/tissSolicitacaoProcedimento/v20203", IsNullable=false)]
    public partial class ws_autorizacaoProcedimento {
        private cabecalhoTransacao cabecalhoField;
        private ws_autorizacaoProcedimentoAutorizacaoServico[] autorizacaoServicoField;
        private string hashField;
        [System.Xml.Serialization.XmlElementAttribute("cabecalho", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public cabecalhoTransacao cabecalho {
            get {
                return this.cabecalhoField;
            }
            set {
                this.cabecalhoField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("autorizacaoServico", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ws_autorizacaoProcedimentoAutorizacaoServico[] autorizacaoServico {
            get {
                return this.autorizacaoServicoField;
            }
            set {
                this.autorizacaoServicoField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("hash", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
            }
        }
    }
}
