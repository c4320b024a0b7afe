using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_dadosGuia {
        
        private string numeroGuiaPrestadorField;
        
        private string numeroGuiaOperadoraField;
        
        private ct_beneficiario beneficiarioField;
        
        private System.DateTime dataRealizacaoField;
        
        private decimal valorProcessadoGuiaField;
        
        private bool valorProcessadoGuiaFieldSpecified;
        
        private decimal valorLiberadoGuiaField;
        
        private bool valorLiberadoGuiaFieldSpecified;
        
        private decimal valorGlosaGuiaField;
        
        private bool valorGlosaGuiaFieldSpecified;
        
        private ct_dadosGuiaProcedimentos procedimentosField;
        
        private ct_motivoGlosa[] codigoGlosaGuiaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroGuiaPrestador {
            get {
                return this.numeroGuiaPrestadorField;
            }
            set {
                this.numeroGuiaPrestadorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaOperadora {
            get {
                return this.numeroGuiaOperadoraField;
            }
            set {
                this.numeroGuiaOperadoraField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_beneficiario beneficiario {
            get {
                return this.beneficiarioField;
            }
            set {
                this.beneficiarioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime dataRealizacao {
            get {
                return this.dataRealizacaoField;
            }
            set {
                this.dataRealizacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal valorProcessadoGuia {
            get {
                return this.valorProcessadoGuiaField;
            }
            set {
                this.valorProcessadoGuiaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorProcessadoGuiaSpecified {
            get {
                return this.valorProcessadoGuiaFieldSpecified;
            }
            set {
                this.valorProcessadoGuiaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal valorLiberadoGuia {
            get {
                return this.valorLiberadoGuiaField;
            }
            set {
                this.valorLiberadoGuiaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorLiberadoGuiaSpecified {
            get {
                return this.valorLiberadoGuiaFieldSpecified;
            }
            set {
                this.valorLiberadoGuiaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal valorGlosaGuia {
            get {
                return this.valorGlosaGuiaField;
            }
            set {
                this.valorGlosaGuiaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorGlosaGuiaSpecified {
            get {
                return this.valorGlosaGuiaFieldSpecified;
            }
            set {
                this.valorGlosaGuiaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ct_dadosGuiaProcedimentos procedimentos {
            get {
                return this.procedimentosField;
            }
            set {
                this.procedimentosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("codigoGlosaGuia", Order=8)]
        public ct_motivoGlosa[] codigoGlosaGuia {
            get {
                return this.codigoGlosaGuiaField;
            }
            set {
                this.codigoGlosaGuiaField = value;
            }
        }
    }
}
