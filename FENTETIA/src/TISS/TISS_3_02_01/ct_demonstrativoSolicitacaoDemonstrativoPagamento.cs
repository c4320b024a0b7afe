namespace FENTETIA.TISS.TISS_3_02_01 {
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_demonstrativoSolicitacaoDemonstrativoPagamento {
        
        private ct_contratadoDados dadosPrestadorField;
        
        private System.DateTime dataSolicitacaoField;
        
        private dm_tipoDemonstrativoPagamento tipoDemonstrativoField;
        
        private ct_demonstrativoSolicitacaoDemonstrativoPagamentoPeriodo periodoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_contratadoDados dadosPrestador {
            get {
                return this.dadosPrestadorField;
            }
            set {
                this.dadosPrestadorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime dataSolicitacao {
            get {
                return this.dataSolicitacaoField;
            }
            set {
                this.dataSolicitacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public dm_tipoDemonstrativoPagamento tipoDemonstrativo {
            get {
                return this.tipoDemonstrativoField;
            }
            set {
                this.tipoDemonstrativoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ct_demonstrativoSolicitacaoDemonstrativoPagamentoPeriodo periodo {
            get {
                return this.periodoField;
            }
            set {
                this.periodoField = value;
            }
        }
    }
}
