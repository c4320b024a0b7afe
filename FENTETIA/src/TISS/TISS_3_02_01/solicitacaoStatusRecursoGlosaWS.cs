namespace FENTETIA.TISS.TISS_3_02_01 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas", IsNullable=false)]
    public partial class solicitacaoStatusRecursoGlosaWS {
        
        private cabecalhoTransacao cabecalhoField;
        
        private ct_protocoloSolicitacaoStatus solicitacaoStatusProtocoloRecursoField;
        
        private string hashField;
        
        private assinaturaDigital assinaturaDigitalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public cabecalhoTransacao cabecalho {
            get {
                return this.cabecalhoField;
            }
            set {
                this.cabecalhoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_protocoloSolicitacaoStatus solicitacaoStatusProtocoloRecurso {
            get {
                return this.solicitacaoStatusProtocoloRecursoField;
            }
            set {
                this.solicitacaoStatusProtocoloRecursoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public assinaturaDigital assinaturaDigital {
            get {
                return this.assinaturaDigitalField;
            }
            set {
                this.assinaturaDigitalField = value;
            }
        }
    }
}
