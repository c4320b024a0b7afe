namespace FENTETIA.TISS.TISS_3_02_00 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class cto_demonstrativoOdontologia {
        
        private cto_demonstrativoOdontologiaCabecalhoDemonstrativoOdonto _cabecalhoDemonstrativoOdonto;
        
        private cto_demonstrativoOdontologiaDadosPrestador _dadosPrestador;
        
        private System.Collections.Generic.List<cto_demonstrativoOdontologiaDadosPagamentoPorData> _dadosPagamentoPorData;
        
        private cto_demonstrativoOdontologiaTotaisBrutoDemonstrativo _totaisBrutoDemonstrativo;
        
        private System.Collections.Generic.List<ct_descontos> _debCredDemonstrativo;
        
        private decimal _totalDebitosDemonstativo;
        
        private decimal _totalCreditosDemonstrativo;
        
        private decimal _valorRecebidoDemonstrativo;
        
        private string _observacao;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public cto_demonstrativoOdontologiaCabecalhoDemonstrativoOdonto cabecalhoDemonstrativoOdonto {
            get {
                return this._cabecalhoDemonstrativoOdonto;
            }
            set {
                this._cabecalhoDemonstrativoOdonto = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public cto_demonstrativoOdontologiaDadosPrestador dadosPrestador {
            get {
                return this._dadosPrestador;
            }
            set {
                this._dadosPrestador = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dadosPagamentoPorData", Order=2)]
        public System.Collections.Generic.List<cto_demonstrativoOdontologiaDadosPagamentoPorData> dadosPagamentoPorData {
            get {
                return this._dadosPagamentoPorData;
            }
            set {
                this._dadosPagamentoPorData = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public cto_demonstrativoOdontologiaTotaisBrutoDemonstrativo totaisBrutoDemonstrativo {
            get {
                return this._totaisBrutoDemonstrativo;
            }
            set {
                this._totaisBrutoDemonstrativo = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("descontos", IsNullable=false)]
        public System.Collections.Generic.List<ct_descontos> debCredDemonstrativo {
            get {
                return this._debCredDemonstrativo;
            }
            set {
                this._debCredDemonstrativo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal totalDebitosDemonstativo {
            get {
                return this._totalDebitosDemonstativo;
            }
            set {
                this._totalDebitosDemonstativo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal totalCreditosDemonstrativo {
            get {
                return this._totalCreditosDemonstrativo;
            }
            set {
                this._totalCreditosDemonstrativo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal valorRecebidoDemonstrativo {
            get {
                return this._valorRecebidoDemonstrativo;
            }
            set {
                this._valorRecebidoDemonstrativo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string observacao {
            get {
                return this._observacao;
            }
            set {
                this._observacao = value;
            }
        }
    }
}
