using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_protocoloRecebimentoAnexoProtocoloRecebimento {
        
        private string numeroProtocoloRecebimentoField;
        
        private ct_identificacaoFontePagadora dadosOperadoraField;
        
        private ct_contratado dadosPrestadorField;
        
        private System.DateTime dataEnvioAnexoField;
        
        private string numeroLoteField;
        
        private string quantidadeAnexoField;
        
        private string[] relacaoAnexoField;
        
        private string observacaoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroProtocoloRecebimento {
            get {
                return this.numeroProtocoloRecebimentoField;
            }
            set {
                this.numeroProtocoloRecebimentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_identificacaoFontePagadora dadosOperadora {
            get {
                return this.dadosOperadoraField;
            }
            set {
                this.dadosOperadoraField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_contratado dadosPrestador {
            get {
                return this.dadosPrestadorField;
            }
            set {
                this.dadosPrestadorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime dataEnvioAnexo {
            get {
                return this.dataEnvioAnexoField;
            }
            set {
                this.dataEnvioAnexoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string numeroLote {
            get {
                return this.numeroLoteField;
            }
            set {
                this.numeroLoteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=5)]
        public string quantidadeAnexo {
            get {
                return this.quantidadeAnexoField;
            }
            set {
                this.quantidadeAnexoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("numeroGuiaPrincipal", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        public string[] relacaoAnexo {
            get {
                return this.relacaoAnexoField;
            }
            set {
                this.relacaoAnexoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string observacao {
            get {
                return this.observacaoField;
            }
            set {
                this.observacaoField = value;
            }
        }
    }
}
