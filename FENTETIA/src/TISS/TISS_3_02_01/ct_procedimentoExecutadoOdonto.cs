namespace FENTETIA.TISS.TISS_3_02_01 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ct_procedimentoExecutadoOdonto {
        
        private ct_procedimentoDados _procedimento;
        
        private ct_procedimentoExecutadoOdontoDenteRegiao _denteRegiao;
        
        private string _denteFace;
        
        private string _qtdProc;
        
        private System.Nullable<decimal> _qtdUS;
        
        private System.Nullable<decimal> _valorProc;
        
        private System.Nullable<decimal> _valorFranquia;
        
        private System.Nullable<dm_simNao> _autorizado;
        
        private System.DateTime _dataRealizacao;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_procedimentoDados procedimento {
            get {
                return this._procedimento;
            }
            set {
                this._procedimento = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_procedimentoExecutadoOdontoDenteRegiao denteRegiao {
            get {
                return this._denteRegiao;
            }
            set {
                this._denteRegiao = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string denteFace {
            get {
                return this._denteFace;
            }
            set {
                this._denteFace = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=3)]
        public string qtdProc {
            get {
                return this._qtdProc;
            }
            set {
                this._qtdProc = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal qtdUS {
            get {
                return this._qtdUS ?? 0m;
            }
            set {
                this._qtdUS = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtdUSSpecified {
            get {
                return this._qtdUS.HasValue;
            }
            set {
                if (!value) {
                    this._qtdUS = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal valorProc {
            get {
                return this._valorProc ?? 0m;
            }
            set {
                this._valorProc = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorProcSpecified {
            get {
                return this._valorProc.HasValue;
            }
            set {
                if (!value) {
                    this._valorProc = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal valorFranquia {
            get {
                return this._valorFranquia ?? 0m;
            }
            set {
                this._valorFranquia = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorFranquiaSpecified {
            get {
                return this._valorFranquia.HasValue;
            }
            set {
                if (!value) {
                    this._valorFranquia = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public dm_simNao autorizado {
            get {
                return this._autorizado ?? dm_simNao.S;
            }
            set {
                this._autorizado = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool autorizadoSpecified {
            get {
                return this._autorizado.HasValue;
            }
            set {
                if (!value) {
                    this._autorizado = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=8)]
        public System.DateTime dataRealizacao {
            get {
                return this._dataRealizacao;
            }
            set {
                this._dataRealizacao = value;
            }
        }
    }
}
