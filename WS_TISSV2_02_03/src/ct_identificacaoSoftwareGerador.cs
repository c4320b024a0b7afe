using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_identificacaoSoftwareGerador {
        
        private string nomeAplicativoField;
        
        private string versaoAplicativoField;
        
        private string fabricanteAplicativoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string nomeAplicativo {
            get {
                return this.nomeAplicativoField;
            }
            set {
                this.nomeAplicativoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string versaoAplicativo {
            get {
                return this.versaoAplicativoField;
            }
            set {
                this.versaoAplicativoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string fabricanteAplicativo {
            get {
                return this.fabricanteAplicativoField;
            }
            set {
                this.fabricanteAplicativoField = value;
            }
        }
    }
}
