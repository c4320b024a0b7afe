namespace FENTETIA.TISS.TISS_3_02_01 {
    using System.Xml.Serialization;
    using System;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ctm_internacaoDadosDeclaracoes {
        
        private string _declaracaoNascido;
        
        private string _diagnosticoObito;
        
        private string _declaracaoObito;
        
        private System.Nullable<dm_simNao> _indicadorDORN;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string declaracaoNascido {
            get {
                return this._declaracaoNascido;
            }
            set {
                this._declaracaoNascido = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string diagnosticoObito {
            get {
                return this._diagnosticoObito;
            }
            set {
                this._diagnosticoObito = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string declaracaoObito {
            get {
                return this._declaracaoObito;
            }
            set {
                this._declaracaoObito = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public dm_simNao indicadorDORN {
            get {
                if ((this._indicadorDORN.HasValue == true)) {
                    return this._indicadorDORN.Value;
                }
                else {
                    return dm_simNao.S;
                }
            }
            set {
                this._indicadorDORN = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indicadorDORNSpecified {
            get {
                return this._indicadorDORN.HasValue;
            }
            set {
                if ((value == false)) {
                    this._indicadorDORN = new System.Nullable<dm_simNao>();
                }
            }
        }
    }
}
