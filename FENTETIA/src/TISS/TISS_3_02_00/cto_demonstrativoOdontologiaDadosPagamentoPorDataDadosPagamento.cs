namespace FENTETIA.TISS.TISS_3_02_00 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class cto_demonstrativoOdontologiaDadosPagamentoPorDataDadosPagamento {
        
        private System.DateTime _dataPagamento;
        
        private string _banco;
        
        private string _agencia;
        
        private string _conta;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime dataPagamento {
            get {
                return this._dataPagamento;
            }
            set {
                this._dataPagamento = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string banco {
            get {
                return this._banco;
            }
            set {
                this._banco = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string agencia {
            get {
                return this._agencia;
            }
            set {
                this._agencia = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string conta {
            get {
                return this._conta;
            }
            set {
                this._conta = value;
            }
        }
    }
}
