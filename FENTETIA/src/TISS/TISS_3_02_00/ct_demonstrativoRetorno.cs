namespace FENTETIA.TISS.TISS_3_02_00 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_demonstrativoRetorno {
        
        private System.Collections.Generic.List<object> itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mensagemErro", typeof(ct_motivoGlosa), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("situacaoDemonstrativoRetorno", typeof(ct_demonstrativoRetornoSituacaoDemonstrativoRetorno), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("demonstrativoAnaliseConta", typeof(ctm_demonstrativoAnaliseConta), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("demonstrativoPagamento", typeof(ctm_demonstrativoPagamento), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("demonstrativoPagamentoOdonto", typeof(cto_demonstrativoOdontologia), Order=0)]
        public System.Collections.Generic.List<object> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_demonstrativoRetornoSituacaoDemonstrativoRetorno {
        
        private string identificacaoOperadoraField;
        
        private ct_contratadoDados dadosPrestadorField;
        
        private string numeroProtocoloField;
        
        private string protocoloSolicitacaoDemonstrativoField;
        
        private dm_tipoDemonstrativo tipoDemonstrativoField;
        
        private System.DateTime dataSituacaoDemonstrativoField;
        
        private dm_statusProtocolo situacaoDemonstrativoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string identificacaoOperadora {
            get {
                return this.identificacaoOperadoraField;
            }
            set {
                this.identificacaoOperadoraField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_contratadoDados dadosPrestador {
            get {
                return this.dadosPrestadorField;
            }
            set {
                this.dadosPrestadorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string numeroProtocolo {
            get {
                return this.numeroProtocoloField;
            }
            set {
                this.numeroProtocoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string protocoloSolicitacaoDemonstrativo {
            get {
                return this.protocoloSolicitacaoDemonstrativoField;
            }
            set {
                this.protocoloSolicitacaoDemonstrativoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public dm_tipoDemonstrativo tipoDemonstrativo {
            get {
                return this.tipoDemonstrativoField;
            }
            set {
                this.tipoDemonstrativoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=5)]
        public System.DateTime dataSituacaoDemonstrativo {
            get {
                return this.dataSituacaoDemonstrativoField;
            }
            set {
                this.dataSituacaoDemonstrativoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public dm_statusProtocolo situacaoDemonstrativo {
            get {
                return this.situacaoDemonstrativoField;
            }
            set {
                this.situacaoDemonstrativoField = value;
            }
        }
    }
}
