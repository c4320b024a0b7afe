namespace FENTETIA.TISS.TISS_3_02_00 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ct_situacaoProtocolo {
        
        private object _item;

        [System.Xml.Serialization.XmlElementAttribute("mensagemErro", typeof(ct_motivoGlosa), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("situacaoDoProtocolo", typeof(ct_protocoloStatus), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("situacaoProtocoloAnexo", typeof(ct_protocoloAnexoStatus), Order=0)]
        public object Item {
            get {
                return this._item;
            }
            set {
                this._item = value;
            }
        }
    }
}
