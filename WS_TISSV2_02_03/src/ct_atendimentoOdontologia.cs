namespace WS_TISSV2_02_03 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_atendimentoOdontologia {
        
        private st_atendimentoOdonto tipoAtendimentoField;
        
        private bool tipoAtendimentoFieldSpecified;
        
        private System.DateTime dataTerminoTratamentoField;
        
        private bool dataTerminoTratamentoFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public st_atendimentoOdonto tipoAtendimento {
            get {
                return this.tipoAtendimentoField;
            }
            set {
                this.tipoAtendimentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoAtendimentoSpecified {
            get {
                return this.tipoAtendimentoFieldSpecified;
            }
            set {
                this.tipoAtendimentoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime dataTerminoTratamento {
            get {
                return this.dataTerminoTratamentoField;
            }
            set {
                this.dataTerminoTratamentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataTerminoTratamentoSpecified {
            get {
                return this.dataTerminoTratamentoFieldSpecified;
            }
            set {
                this.dataTerminoTratamentoFieldSpecified = value;
            }
        }
    }
}
