namespace FENTETIA.TISS.TISS_3_02_01 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_internacaoSolicitacaoGuiaAnexoClinico {
        
        private ctm_anexoSolicitacaoQuimio solicitacaoQuimioterapiaField;
        
        private ctm_anexoSolicitacaoRadio solicitacaoRadioterapiaField;

        private ctm_anexoSolicitacaoOPME solicitacaoOPMEField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ctm_anexoSolicitacaoQuimio solicitacaoQuimioterapia
        {
            get
            {
                return this.solicitacaoQuimioterapiaField;
            }
            set
            {
                this.solicitacaoQuimioterapiaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute( Order=1)]
        public ctm_anexoSolicitacaoRadio solicitacaoRadioterapia {
            get {
                return this.solicitacaoRadioterapiaField;
            }
            set {
                this.solicitacaoRadioterapiaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ctm_anexoSolicitacaoOPME solicitacaoOPME {
            get {
                return this.solicitacaoOPMEField;
            }
            set {
                this.solicitacaoOPMEField = value;
            }
        }
    }
}
