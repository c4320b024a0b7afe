namespace FENTETIA.TISS.TISS_3_02_00 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class cto_demonstrativoOdontologiaDadosPagamentoPorData {
        
        private cto_demonstrativoOdontologiaDadosPagamentoPorDataDadosPagamento _dadosPagamento;
        
        private System.Collections.Generic.List<cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolos> _protocolos;
        
        private cto_demonstrativoOdontologiaDadosPagamentoPorDataTotaisPorData _totaisPorData;
        
        private System.Collections.Generic.List<ct_descontos> _debCredPorDataPagamento;
        
        private cto_demonstrativoOdontologiaDadosPagamentoPorDataTotalLiquidoPorData _totalLiquidoPorData;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public cto_demonstrativoOdontologiaDadosPagamentoPorDataDadosPagamento dadosPagamento {
            get {
                return this._dadosPagamento;
            }
            set {
                this._dadosPagamento = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("protocolos", Order=1)]
        public System.Collections.Generic.List<cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolos> protocolos {
            get {
                return this._protocolos;
            }
            set {
                this._protocolos = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public cto_demonstrativoOdontologiaDadosPagamentoPorDataTotaisPorData totaisPorData {
            get {
                return this._totaisPorData;
            }
            set {
                this._totaisPorData = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("descontos", IsNullable=false)]
        public System.Collections.Generic.List<ct_descontos> debCredPorDataPagamento {
            get {
                return this._debCredPorDataPagamento;
            }
            set {
                this._debCredPorDataPagamento = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public cto_demonstrativoOdontologiaDadosPagamentoPorDataTotalLiquidoPorData totalLiquidoPorData {
            get {
                return this._totalLiquidoPorData;
            }
            set {
                this._totalLiquidoPorData = value;
            }
        }
    }
}
