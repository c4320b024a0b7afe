namespace FENTETIA.TISS.TISS_3_02_00 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ctm_beneficiarioComunicacao {

        private ct_beneficiarioDados dadosBeneficiarioField;

        private System.DateTime dataEventoField;

        private dm_tipoEvento tipoEventoField;

        private ctm_beneficiarioComunicacaoDadosInternacao dadosInternacaoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_beneficiarioDados dadosBeneficiario {
            get {
                return this.dadosBeneficiarioField;
            }
            set {
                this.dadosBeneficiarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime dataEvento {
            get {
                return this.dataEventoField;
            }
            set {
                this.dataEventoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public dm_tipoEvento tipoEvento {
            get {
                return this.tipoEventoField;
            }
            set {
                this.tipoEventoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ctm_beneficiarioComunicacaoDadosInternacao dadosInternacao {
            get {
                return this.dadosInternacaoField;
            }
            set {
                this.dadosInternacaoField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ctm_beneficiarioComunicacaoDadosInternacao {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("motivoEncerramento", typeof(dm_motivoSaida), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("tipoInternacao", typeof(dm_tipoInternacao), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
