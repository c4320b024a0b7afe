namespace FENTETIA.TISS.TISS_3_02_00 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ct_guiaDadosProcedimentoRealizadoGlosasProcedimento {
        
        private System.Collections.Generic.List<ct_motivoGlosa> _motivoGlosa;
        
        private decimal _valorGlosaProcedimento;

        [System.Xml.Serialization.XmlElementAttribute("motivoGlosa", Order=0)]
        public System.Collections.Generic.List<ct_motivoGlosa> motivoGlosa {
            get {
                return this._motivoGlosa;
            }
            set {
                this._motivoGlosa = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal valorGlosaProcedimento {
            get {
                return this._valorGlosaProcedimento;
            }
            set {
                this._valorGlosaProcedimento = value;
            }
        }
    }
}
