namespace FENTETIA.TISS.TISS_3_02_01 {
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ctm_internacaoDadosSaida {
        
        private List<string> _diagnostico;
        
        private dm_indicadorAcidente _indicadorAcidente;
        
        private dm_motivoSaida _motivoEncerramento;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("diagnostico", Order=0)]
        public List<string> diagnostico {
            get {
                return this._diagnostico;
            }
            set {
                this._diagnostico = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public dm_indicadorAcidente indicadorAcidente {
            get {
                return this._indicadorAcidente;
            }
            set {
                this._indicadorAcidente = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public dm_motivoSaida motivoEncerramento {
            get {
                return this._motivoEncerramento;
            }
            set {
                this._motivoEncerramento = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ctm_internacaoDados {
        
        private dm_caraterAtendimento _caraterAtendimento;
        
        private dm_tipoFaturamento _tipoFaturamento;
        
        private System.DateTime _dataInicioFaturamento;
        
        private string _horaInicioFaturamento;
        
        private System.DateTime _dataFinalFaturamento;
        
        private string _horaFinalFaturamento;
        
        private dm_tipoInternacao _tipoInternacao;
        
        private dm_regimeInternacao _regimeInternacao;
        
        private List<ctm_internacaoDadosDeclaracoes> _declaracoes;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public dm_caraterAtendimento caraterAtendimento {
            get {
                return this._caraterAtendimento;
            }
            set {
                this._caraterAtendimento = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public dm_tipoFaturamento tipoFaturamento {
            get {
                return this._tipoFaturamento;
            }
            set {
                this._tipoFaturamento = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime dataInicioFaturamento {
            get {
                return this._dataInicioFaturamento;
            }
            set {
                this._dataInicioFaturamento = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string horaInicioFaturamento {
            get {
                return this._horaInicioFaturamento;
            }
            set {
                this._horaInicioFaturamento = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=4)]
        public System.DateTime dataFinalFaturamento {
            get {
                return this._dataFinalFaturamento;
            }
            set {
                this._dataFinalFaturamento = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string horaFinalFaturamento {
            get {
                return this._horaFinalFaturamento;
            }
            set {
                this._horaFinalFaturamento = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public dm_tipoInternacao tipoInternacao {
            get {
                return this._tipoInternacao;
            }
            set {
                this._tipoInternacao = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public dm_regimeInternacao regimeInternacao {
            get {
                return this._regimeInternacao;
            }
            set {
                this._regimeInternacao = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("declaracoes", Order=8)]
        public List<ctm_internacaoDadosDeclaracoes> declaracoes {
            get {
                return this._declaracoes;
            }
            set {
                this._declaracoes = value;
            }
        }
    }
}
