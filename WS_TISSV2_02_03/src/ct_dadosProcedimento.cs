using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_dadosProcedimento {
        
        private ct_tabela procedimentoField;
        
        private decimal quantidadeExecutadaField;
        
        private decimal valorProcessadoField;
        
        private bool valorProcessadoFieldSpecified;
        
        private decimal valorLiberadoField;
        
        private bool valorLiberadoFieldSpecified;
        
        private st_posicaoProfissao grauParticipacaoField;
        
        private bool grauParticipacaoFieldSpecified;
        
        private ct_dadosProcedimentoRelacaoGlosa relacaoGlosaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_tabela procedimento {
            get {
                return this.procedimentoField;
            }
            set {
                this.procedimentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal quantidadeExecutada {
            get {
                return this.quantidadeExecutadaField;
            }
            set {
                this.quantidadeExecutadaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal valorProcessado {
            get {
                return this.valorProcessadoField;
            }
            set {
                this.valorProcessadoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorProcessadoSpecified {
            get {
                return this.valorProcessadoFieldSpecified;
            }
            set {
                this.valorProcessadoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal valorLiberado {
            get {
                return this.valorLiberadoField;
            }
            set {
                this.valorLiberadoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorLiberadoSpecified {
            get {
                return this.valorLiberadoFieldSpecified;
            }
            set {
                this.valorLiberadoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public st_posicaoProfissao grauParticipacao {
            get {
                return this.grauParticipacaoField;
            }
            set {
                this.grauParticipacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool grauParticipacaoSpecified {
            get {
                return this.grauParticipacaoFieldSpecified;
            }
            set {
                this.grauParticipacaoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ct_dadosProcedimentoRelacaoGlosa relacaoGlosa {
            get {
                return this.relacaoGlosaField;
            }
            set {
                this.relacaoGlosaField = value;
            }
        }
    }
}
