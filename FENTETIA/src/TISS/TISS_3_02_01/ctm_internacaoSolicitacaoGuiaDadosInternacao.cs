namespace FENTETIA.TISS.TISS_3_02_01 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_internacaoSolicitacaoGuiaDadosInternacao {
        
        private dm_caraterAtendimento caraterAtendimentoField;
        
        private dm_tipoInternacao tipoInternacaoField;
        
        private dm_regimeInternacao regimeInternacaoField;
        
        private string qtDiariasSolicitadasField;
        
        private dm_simNao indicadorOPMEField;
        
        private dm_simNao indicadorQuimioField;
        
        private string indicacaoClinicaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public dm_caraterAtendimento caraterAtendimento {
            get {
                return this.caraterAtendimentoField;
            }
            set {
                this.caraterAtendimentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public dm_tipoInternacao tipoInternacao {
            get {
                return this.tipoInternacaoField;
            }
            set {
                this.tipoInternacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public dm_regimeInternacao regimeInternacao {
            get {
                return this.regimeInternacaoField;
            }
            set {
                this.regimeInternacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=3)]
        public string qtDiariasSolicitadas {
            get {
                return this.qtDiariasSolicitadasField;
            }
            set {
                this.qtDiariasSolicitadasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public dm_simNao indicadorOPME {
            get {
                return this.indicadorOPMEField;
            }
            set {
                this.indicadorOPMEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public dm_simNao indicadorQuimio {
            get {
                return this.indicadorQuimioField;
            }
            set {
                this.indicadorQuimioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string indicacaoClinica {
            get {
                return this.indicacaoClinicaField;
            }
            set {
                this.indicacaoClinicaField = value;
            }
        }
    }
}
