namespace FENTETIA.TISS.TISS_2_02_03 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("protocoloRecebimento", Namespace="http://www.ans.gov.br/tiss/ws/tipos/tissLoteGuias/v20203", IsNullable=false)]
    public partial class ws_protocoloRecebimento {
        private cabecalhoTransacao cabecalhoField;
        private ct_protocoloRecebimento protocoloRecebimentoField;
        private string hashField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public cabecalhoTransacao cabecalho {
            get {
                return this.cabecalhoField;
            }
            set {
                this.cabecalhoField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ct_protocoloRecebimento protocoloRecebimento {
            get {
                return this.protocoloRecebimentoField;
            }
            set {
                this.protocoloRecebimentoField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
