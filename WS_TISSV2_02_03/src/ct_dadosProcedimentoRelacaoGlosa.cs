using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_dadosProcedimentoRelacaoGlosa {
        
        private ct_motivoGlosa[] tipoGlosaField;
        
        private decimal valorGlosaField;
        
        private bool valorGlosaFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tipoGlosa", Order=0)]
        public ct_motivoGlosa[] tipoGlosa {
            get {
                return this.tipoGlosaField;
            }
            set {
                this.tipoGlosaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal valorGlosa {
            get {
                return this.valorGlosaField;
            }
            set {
                this.valorGlosaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorGlosaSpecified {
            get {
                return this.valorGlosaFieldSpecified;
            }
            set {
                this.valorGlosaFieldSpecified = value;
            }
        }
    }
}
