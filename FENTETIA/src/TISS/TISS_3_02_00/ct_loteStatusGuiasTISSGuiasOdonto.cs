namespace FENTETIA.TISS.TISS_3_02_00 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ct_loteStatusGuiasTISSGuiasOdonto {
        
        private ct_guiaDadosOdonto _guias;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_guiaDadosOdonto guias {
            get {
                return this._guias;
            }
            set {
                this._guias = value;
            }
        }
    }
}
