namespace WS_TISSV2_02_03 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_valorTotalServicos {
        
        private decimal servicosExecutadosField;
        
        private bool servicosExecutadosFieldSpecified;
        
        private decimal diariasField;
        
        private bool diariasFieldSpecified;
        
        private decimal taxasField;
        
        private bool taxasFieldSpecified;
        
        private decimal materiaisField;
        
        private bool materiaisFieldSpecified;
        
        private decimal medicamentosField;
        
        private bool medicamentosFieldSpecified;
        
        private decimal gasesField;
        
        private bool gasesFieldSpecified;
        
        private decimal totalGeralField;
        
        private bool totalGeralFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal servicosExecutados {
            get {
                return this.servicosExecutadosField;
            }
            set {
                this.servicosExecutadosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool servicosExecutadosSpecified {
            get {
                return this.servicosExecutadosFieldSpecified;
            }
            set {
                this.servicosExecutadosFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal diarias {
            get {
                return this.diariasField;
            }
            set {
                this.diariasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diariasSpecified {
            get {
                return this.diariasFieldSpecified;
            }
            set {
                this.diariasFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal taxas {
            get {
                return this.taxasField;
            }
            set {
                this.taxasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxasSpecified {
            get {
                return this.taxasFieldSpecified;
            }
            set {
                this.taxasFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal materiais {
            get {
                return this.materiaisField;
            }
            set {
                this.materiaisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool materiaisSpecified {
            get {
                return this.materiaisFieldSpecified;
            }
            set {
                this.materiaisFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal medicamentos {
            get {
                return this.medicamentosField;
            }
            set {
                this.medicamentosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool medicamentosSpecified {
            get {
                return this.medicamentosFieldSpecified;
            }
            set {
                this.medicamentosFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal gases {
            get {
                return this.gasesField;
            }
            set {
                this.gasesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gasesSpecified {
            get {
                return this.gasesFieldSpecified;
            }
            set {
                this.gasesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal totalGeral {
            get {
                return this.totalGeralField;
            }
            set {
                this.totalGeralField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalGeralSpecified {
            get {
                return this.totalGeralFieldSpecified;
            }
            set {
                this.totalGeralFieldSpecified = value;
            }
        }
    }
}
