using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_dadosConta {
        
        private string numeroFaturaField;
        
        private ct_dadosLote[] loteField;
        
        private decimal valorProcessadoFaturaField;
        
        private decimal valorLiberadoFaturaField;
        
        private decimal valorGlosaFaturaField;
        
        private bool valorGlosaFaturaFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroFatura {
            get {
                return this.numeroFaturaField;
            }
            set {
                this.numeroFaturaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("dadosLote", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public ct_dadosLote[] lote {
            get {
                return this.loteField;
            }
            set {
                this.loteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal valorProcessadoFatura {
            get {
                return this.valorProcessadoFaturaField;
            }
            set {
                this.valorProcessadoFaturaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal valorLiberadoFatura {
            get {
                return this.valorLiberadoFaturaField;
            }
            set {
                this.valorLiberadoFaturaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal valorGlosaFatura {
            get {
                return this.valorGlosaFaturaField;
            }
            set {
                this.valorGlosaFaturaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorGlosaFaturaSpecified {
            get {
                return this.valorGlosaFaturaFieldSpecified;
            }
            set {
                this.valorGlosaFaturaFieldSpecified = value;
            }
        }
    }
}
