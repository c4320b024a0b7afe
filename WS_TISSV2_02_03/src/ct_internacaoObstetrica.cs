namespace WS_TISSV2_02_03 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_internacaoObstetrica {
        
        private bool emGestacaoField;
        
        private bool emGestacaoFieldSpecified;
        
        private bool abortoField;
        
        private bool abortoFieldSpecified;
        
        private bool transtornoMaternoRelGravidezField;
        
        private bool transtornoMaternoRelGravidezFieldSpecified;
        
        private bool complicacaoPeriodoPuerperioField;
        
        private bool complicacaoPeriodoPuerperioFieldSpecified;
        
        private bool atendimentoRNSalaPartoField;
        
        private bool atendimentoRNSalaPartoFieldSpecified;
        
        private bool complicacaoNeonatalField;
        
        private bool complicacaoNeonatalFieldSpecified;
        
        private bool baixoPesoField;
        
        private bool baixoPesoFieldSpecified;
        
        private bool partoCesareoField;
        
        private bool partoCesareoFieldSpecified;
        
        private bool partoNormalField;
        
        private bool partoNormalFieldSpecified;
        
        private string[] declaracoesNascidosVivosField;
        
        private string qtdNascidosVivosTermoField;
        
        private string qtdNascidosMortosField;
        
        private string qtdVivosPrematurosField;
        
        private st_obitoMulher obitoMulherField;
        
        private bool obitoMulherFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool emGestacao {
            get {
                return this.emGestacaoField;
            }
            set {
                this.emGestacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool emGestacaoSpecified {
            get {
                return this.emGestacaoFieldSpecified;
            }
            set {
                this.emGestacaoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool aborto {
            get {
                return this.abortoField;
            }
            set {
                this.abortoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool abortoSpecified {
            get {
                return this.abortoFieldSpecified;
            }
            set {
                this.abortoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool transtornoMaternoRelGravidez {
            get {
                return this.transtornoMaternoRelGravidezField;
            }
            set {
                this.transtornoMaternoRelGravidezField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool transtornoMaternoRelGravidezSpecified {
            get {
                return this.transtornoMaternoRelGravidezFieldSpecified;
            }
            set {
                this.transtornoMaternoRelGravidezFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool complicacaoPeriodoPuerperio {
            get {
                return this.complicacaoPeriodoPuerperioField;
            }
            set {
                this.complicacaoPeriodoPuerperioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool complicacaoPeriodoPuerperioSpecified {
            get {
                return this.complicacaoPeriodoPuerperioFieldSpecified;
            }
            set {
                this.complicacaoPeriodoPuerperioFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool atendimentoRNSalaParto {
            get {
                return this.atendimentoRNSalaPartoField;
            }
            set {
                this.atendimentoRNSalaPartoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool atendimentoRNSalaPartoSpecified {
            get {
                return this.atendimentoRNSalaPartoFieldSpecified;
            }
            set {
                this.atendimentoRNSalaPartoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool complicacaoNeonatal {
            get {
                return this.complicacaoNeonatalField;
            }
            set {
                this.complicacaoNeonatalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool complicacaoNeonatalSpecified {
            get {
                return this.complicacaoNeonatalFieldSpecified;
            }
            set {
                this.complicacaoNeonatalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool baixoPeso {
            get {
                return this.baixoPesoField;
            }
            set {
                this.baixoPesoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool baixoPesoSpecified {
            get {
                return this.baixoPesoFieldSpecified;
            }
            set {
                this.baixoPesoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool partoCesareo {
            get {
                return this.partoCesareoField;
            }
            set {
                this.partoCesareoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partoCesareoSpecified {
            get {
                return this.partoCesareoFieldSpecified;
            }
            set {
                this.partoCesareoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool partoNormal {
            get {
                return this.partoNormalField;
            }
            set {
                this.partoNormalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partoNormalSpecified {
            get {
                return this.partoNormalFieldSpecified;
            }
            set {
                this.partoNormalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("declaracoesNascidosVivos", Order=9)]
        public string[] declaracoesNascidosVivos {
            get {
                return this.declaracoesNascidosVivosField;
            }
            set {
                this.declaracoesNascidosVivosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=10)]
        public string qtdNascidosVivosTermo {
            get {
                return this.qtdNascidosVivosTermoField;
            }
            set {
                this.qtdNascidosVivosTermoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=11)]
        public string qtdNascidosMortos {
            get {
                return this.qtdNascidosMortosField;
            }
            set {
                this.qtdNascidosMortosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=12)]
        public string qtdVivosPrematuros {
            get {
                return this.qtdVivosPrematurosField;
            }
            set {
                this.qtdVivosPrematurosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public st_obitoMulher obitoMulher {
            get {
                return this.obitoMulherField;
            }
            set {
                this.obitoMulherField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool obitoMulherSpecified {
            get {
                return this.obitoMulherFieldSpecified;
            }
            set {
                this.obitoMulherFieldSpecified = value;
            }
        }
    }
}
