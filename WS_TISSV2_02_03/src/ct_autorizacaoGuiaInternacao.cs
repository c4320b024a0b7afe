namespace WS_TISSV2_02_03 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_autorizacaoGuiaInternacao {
        
        private System.DateTime dataAutorizacaoField;
        
        private bool dataAutorizacaoFieldSpecified;
        
        private string senhaAutorizacaoField;
        
        private System.DateTime validadeSenhaField;
        
        private bool validadeSenhaFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime dataAutorizacao {
            get {
                return this.dataAutorizacaoField;
            }
            set {
                this.dataAutorizacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataAutorizacaoSpecified {
            get {
                return this.dataAutorizacaoFieldSpecified;
            }
            set {
                this.dataAutorizacaoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string senhaAutorizacao {
            get {
                return this.senhaAutorizacaoField;
            }
            set {
                this.senhaAutorizacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime validadeSenha {
            get {
                return this.validadeSenhaField;
            }
            set {
                this.validadeSenhaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool validadeSenhaSpecified {
            get {
                return this.validadeSenhaFieldSpecified;
            }
            set {
                this.validadeSenhaFieldSpecified = value;
            }
        }
    }
}
