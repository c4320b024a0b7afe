namespace WS_TISSV2_02_03.tissSolicitacaoProcedimento {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="solicitacaoProcedimento", Namespace="http://www.ans.gov.br/tiss/ws/tipos/tissSolicitacaoProcedimento/v20203", IsNullable=false)]
    public partial class ws_solicitacaoProcedimento {
        private cabecalhoTransacao cabecalhoField;
        private ws_solicitacaoProcedimentoSolicitacaoProcedimento solicitacaoProcedimentoField;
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
        [System.Xml.Serialization.XmlElementAttribute("solicitacaoProcedimento", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ws_solicitacaoProcedimentoSolicitacaoProcedimento solicitacaoProcedimento {
            get {
                return this.solicitacaoProcedimentoField;
            }
            set {
                this.solicitacaoProcedimentoField = value;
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
