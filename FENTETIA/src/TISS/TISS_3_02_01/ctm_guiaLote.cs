namespace FENTETIA.TISS.TISS_3_02_01 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ctm_guiaLote {

        private string numeroLoteField;

        private ctm_guiaLoteGuiasTISS guiasTISSField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroLote {
            get {
                return this.numeroLoteField;
            }
            set {
                this.numeroLoteField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ctm_guiaLoteGuiasTISS guiasTISS {
            get {
                return this.guiasTISSField;
            }
            set {
                this.guiasTISSField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ctm_guiaLoteGuiasTISS {

        private System.Collections.Generic.List<object> itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("guiaOdonto", typeof(cto_guiaOdontologia), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("guiaResumoInternacao", typeof(ctm_internacaoResumoGuia), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("guiaConsulta", typeof(ctm_consultaGuia), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("guiaHonorarios", typeof(ctm_honorarioIndividualGuia), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("guiaSP-SADT", typeof(ctm_spsadtGuia), Order=0)]
        public System.Collections.Generic.List<object> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

}
