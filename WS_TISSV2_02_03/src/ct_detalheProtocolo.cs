using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_detalheProtocolo {
        
        private string numeroProtocoloField;
        
        private decimal valorProtocoloField;
        
        private bool valorProtocoloFieldSpecified;
        
        private ct_detalheProtocoloCodigoGlosaProtocolo codigoGlosaProtocoloField;
        
        private ct_dadosGuia[] guiasField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroProtocolo {
            get {
                return this.numeroProtocoloField;
            }
            set {
                this.numeroProtocoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal valorProtocolo {
            get {
                return this.valorProtocoloField;
            }
            set {
                this.valorProtocoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorProtocoloSpecified {
            get {
                return this.valorProtocoloFieldSpecified;
            }
            set {
                this.valorProtocoloFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_detalheProtocoloCodigoGlosaProtocolo codigoGlosaProtocolo {
            get {
                return this.codigoGlosaProtocoloField;
            }
            set {
                this.codigoGlosaProtocoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("dadosGuia", IsNullable=false)]
        public ct_dadosGuia[] guias {
            get {
                return this.guiasField;
            }
            set {
                this.guiasField = value;
            }
        }
    }
}
