namespace WS_TISSV2_02_03.tissSolicitacaoProcedimento {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/tiss/ws/tipos/tissSolicitacaoProcedimento/v20203")]
    public partial class ws_autorizacaoProcedimentoAutorizacaoServicoTotalOdonto {
        private decimal totalvalorField;
        private bool totalvalorFieldSpecified;
        private decimal totalFranquiaCoparticipacaoField;
        private bool totalFranquiaCoparticipacaoFieldSpecified;
        private decimal totalquantidadeUSField;
        private bool totalquantidadeUSFieldSpecified;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Order=0)]
        public decimal totalvalor {
            get {
                return this.totalvalorField;
            }
            set {
                this.totalvalorField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalvalorSpecified {
            get {
                return this.totalvalorFieldSpecified;
            }
            set {
                this.totalvalorFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Order=1)]
        public decimal totalFranquiaCoparticipacao {
            get {
                return this.totalFranquiaCoparticipacaoField;
            }
            set {
                this.totalFranquiaCoparticipacaoField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalFranquiaCoparticipacaoSpecified {
            get {
                return this.totalFranquiaCoparticipacaoFieldSpecified;
            }
            set {
                this.totalFranquiaCoparticipacaoFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Order=2)]
        public decimal totalquantidadeUS {
            get {
                return this.totalquantidadeUSField;
            }
            set {
                this.totalquantidadeUSField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalquantidadeUSSpecified {
            get {
                return this.totalquantidadeUSFieldSpecified;
            }
            set {
                this.totalquantidadeUSFieldSpecified = value;
            }
        }
    }
}
