namespace FENTETIA.TISS.TISS_3_02_00 {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_internacaoSolicitacaoGuiaHipotesesDiagnosticas {
        
        private List<string> diagnosticoCIDField;
        
        private dm_indicadorAcidente indicadorAcidenteField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("diagnosticoCID", Order=0)]
        public List<string> diagnosticoCID {
            get {
                return this.diagnosticoCIDField;
            }
            set {
                this.diagnosticoCIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public dm_indicadorAcidente indicadorAcidente {
            get {
                return this.indicadorAcidenteField;
            }
            set {
                this.indicadorAcidenteField = value;
            }
        }
    }
}
