namespace WS_TISSV2_02_03 {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_anexoSituacaoInicial {
        
        private ct_cabecalhoAnexoOdonto cabecalhoAnexoGuiaField;
        
        private ct_anexoSituacaoInicialDadosBeneficiario dadosBeneficiarioField;
        
        private ct_anexoSituacaoInicialDadosContratadoExecutante dadosContratadoExecutanteField;
        
        private ct_situacaoInicial situacaoInicialField;
        
        private string observacaoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_cabecalhoAnexoOdonto cabecalhoAnexoGuia {
            get {
                return this.cabecalhoAnexoGuiaField;
            }
            set {
                this.cabecalhoAnexoGuiaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_anexoSituacaoInicialDadosBeneficiario dadosBeneficiario {
            get {
                return this.dadosBeneficiarioField;
            }
            set {
                this.dadosBeneficiarioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_anexoSituacaoInicialDadosContratadoExecutante dadosContratadoExecutante {
            get {
                return this.dadosContratadoExecutanteField;
            }
            set {
                this.dadosContratadoExecutanteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ct_situacaoInicial situacaoInicial {
            get {
                return this.situacaoInicialField;
            }
            set {
                this.situacaoInicialField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
