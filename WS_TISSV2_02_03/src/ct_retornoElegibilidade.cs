namespace WS_TISSV2_02_03 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_retornoElegibilidade {
        
        private ct_identificacaoFontePagadora dadosOperadoraField;
        
        private ct_beneficiario dadosBeneficiarioField;
        
        private bool respostaSolicitacaoField;
        
        private ct_motivoGlosa motivoNegacaoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_identificacaoFontePagadora dadosOperadora {
            get {
                return this.dadosOperadoraField;
            }
            set {
                this.dadosOperadoraField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_beneficiario dadosBeneficiario {
            get {
                return this.dadosBeneficiarioField;
            }
            set {
                this.dadosBeneficiarioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool respostaSolicitacao {
            get {
                return this.respostaSolicitacaoField;
            }
            set {
                this.respostaSolicitacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ct_motivoGlosa motivoNegacao {
            get {
                return this.motivoNegacaoField;
            }
            set {
                this.motivoNegacaoField = value;
            }
        }
    }
}
