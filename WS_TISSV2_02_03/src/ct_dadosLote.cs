using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_dadosLote {
        
        private string numeroLoteField;
        
        private System.DateTime dataEnvioLoteField;
        
        private string numeroProtocoloField;
        
        private decimal valorProtocoloField;
        
        private decimal valorGlosaProtocoloField;
        
        private bool valorGlosaProtocoloFieldSpecified;
        
        private ct_motivoGlosa[] codigoGlosaProtocoloField;
        
        private ct_dadosGuia[] guiaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroLote {
            get {
                return this.numeroLoteField;
            }
            set {
                this.numeroLoteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime dataEnvioLote {
            get {
                return this.dataEnvioLoteField;
            }
            set {
                this.dataEnvioLoteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string numeroProtocolo {
            get {
                return this.numeroProtocoloField;
            }
            set {
                this.numeroProtocoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal valorProtocolo {
            get {
                return this.valorProtocoloField;
            }
            set {
                this.valorProtocoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal valorGlosaProtocolo {
            get {
                return this.valorGlosaProtocoloField;
            }
            set {
                this.valorGlosaProtocoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorGlosaProtocoloSpecified {
            get {
                return this.valorGlosaProtocoloFieldSpecified;
            }
            set {
                this.valorGlosaProtocoloFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("codigoGlosaProtocolo", Order=5)]
        public ct_motivoGlosa[] codigoGlosaProtocolo {
            get {
                return this.codigoGlosaProtocoloField;
            }
            set {
                this.codigoGlosaProtocoloField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("dadosGuia", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        public ct_dadosGuia[] guia {
            get {
                return this.guiaField;
            }
            set {
                this.guiaField = value;
            }
        }
    }
}
