namespace FENTETIA.TISS.TISS_3_02_00 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_contaMedicaResumoRelacaoGuiasDetalhesGuia {
        
        private System.DateTime dataRealizacaoField;
        
        private ct_procedimentoDados procedimentoField;
        
        private dm_grauPart grauParticipacaoField;

        private bool grauParticipacaoFieldSpecified;
        
        private decimal valorInformadoField;
        
        private decimal qtdExecutadaField;
        
        private decimal valorProcessadoField;
        
        private decimal valorLiberadoField;

        private System.Collections.Generic.List<ct_contaMedicaResumoRelacaoGuiasDetalhesGuiaRelacaoGlosa> relacaoGlosaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime dataRealizacao {
            get {
                return this.dataRealizacaoField;
            }
            set {
                this.dataRealizacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_procedimentoDados procedimento {
            get {
                return this.procedimentoField;
            }
            set {
                this.procedimentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public dm_grauPart grauParticipacao {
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal valorInformado {
            get {
                return this.valorInformadoField;
            }
            set {
                this.valorInformadoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal qtdExecutada {
            get {
                return this.qtdExecutadaField;
            }
            set {
                this.qtdExecutadaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal valorProcessado {
            get {
                return this.valorProcessadoField;
            }
            set {
                this.valorProcessadoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal valorLiberado {
            get {
                return this.valorLiberadoField;
            }
            set {
                this.valorLiberadoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("relacaoGlosa", Order=7)]
        public System.Collections.Generic.List<ct_contaMedicaResumoRelacaoGuiasDetalhesGuiaRelacaoGlosa> relacaoGlosa {
            get {
                return this.relacaoGlosaField;
            }
            set {
                this.relacaoGlosaField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
	public class ct_contaMedicaResumoRelacaoGuiasDetalhesGuiaRelacaoGlosa {
		
		private decimal valorGlosaField;
		
		private dm_tipoGlosa tipoGlosaField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public decimal valorGlosa {
			get {
				return this.valorGlosaField;
			}
			set {
				this.valorGlosaField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public dm_tipoGlosa tipoGlosa {
			get {
				return this.tipoGlosaField;
			}
			set {
				this.tipoGlosaField = value;
			}
		}
	}
}
