namespace FENTETIA.TISS.TISS_3_02_01 {
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_procedimentoExecutadoInt {
        
        private System.DateTime _dataExecucao;
        
        private string _horaInicial;
        
        private string _horaFinal;
        
        private ct_procedimentoDados _procedimento;
        
        private string _quantidadeExecutada;
        
        private System.Nullable<dm_viaDeAcesso> _viaAcesso;
        
        private System.Nullable<dm_tecnicaUtilizada> _tecnicaUtilizada;
        
        private decimal _reducaoAcrescimo;
        
        private decimal _valorUnitario;
        
        private decimal _valorTotal;
        
        private List<ct_procedimentoExecutadoIntIdentEquipe> _identEquipe;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime dataExecucao {
            get {
                return this._dataExecucao;
            }
            set {
                this._dataExecucao = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string horaInicial {
            get {
                return this._horaInicial;
            }
            set {
                this._horaInicial = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool horaInicialSpecified {
            get {
                return (this._horaInicial != null);
            }
            set {
                if ((value == false)) {
                    this._horaInicial = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string horaFinal {
            get {
                return this._horaFinal;
            }
            set {
                this._horaFinal = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool horaFinalSpecified {
            get {
                return (this._horaFinal != null);
            }
            set {
                if ((value == false)) {
                    this._horaFinal = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ct_procedimentoDados procedimento {
            get {
                return this._procedimento;
            }
            set {
                this._procedimento = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=4)]
        public string quantidadeExecutada {
            get {
                return this._quantidadeExecutada;
            }
            set {
                this._quantidadeExecutada = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public dm_viaDeAcesso viaAcesso {
            get {
                if ((this._viaAcesso.HasValue == true)) {
                    return this._viaAcesso.Value;
                }
                else {
                    return dm_viaDeAcesso.Item1;
                }
            }
            set {
                this._viaAcesso = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool viaAcessoSpecified {
            get {
                return this._viaAcesso.HasValue;
            }
            set {
                if ((value == false)) {
                    this._viaAcesso = new System.Nullable<dm_viaDeAcesso>();
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public dm_tecnicaUtilizada tecnicaUtilizada {
            get {
                if ((this._tecnicaUtilizada.HasValue == true)) {
                    return this._tecnicaUtilizada.Value;
                }
                else {
                    return dm_tecnicaUtilizada.Item1;
                }
            }
            set {
                this._tecnicaUtilizada = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tecnicaUtilizadaSpecified {
            get {
                return this._tecnicaUtilizada.HasValue;
            }
            set {
                if ((value == false)) {
                    this._tecnicaUtilizada = new System.Nullable<dm_tecnicaUtilizada>();
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal reducaoAcrescimo {
            get {
                return this._reducaoAcrescimo;
            }
            set {
                this._reducaoAcrescimo = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal valorUnitario {
            get {
                return this._valorUnitario;
            }
            set {
                this._valorUnitario = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal valorTotal {
            get {
                return this._valorTotal;
            }
            set {
                this._valorTotal = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("identEquipe", Order=10)]
        public List<ct_procedimentoExecutadoIntIdentEquipe> identEquipe {
            get {
                return this._identEquipe;
            }
            set {
                this._identEquipe = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_procedimentoExecutadoIntIdentEquipe {
        
        private ct_identEquipe _identificacaoEquipe;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_identEquipe identificacaoEquipe {
            get {
                return this._identificacaoEquipe;
            }
            set {
                this._identificacaoEquipe = value;
            }
        }
    }
}
