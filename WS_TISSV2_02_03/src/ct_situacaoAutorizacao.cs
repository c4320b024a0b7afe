namespace WS_TISSV2_02_03 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_situacaoAutorizacao {
        
        private ct_situacaoAutorizacaoDadosAutorizacao[] dadosAutorizacaoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dadosAutorizacao", Order=0)]
        public ct_situacaoAutorizacaoDadosAutorizacao[] dadosAutorizacao {
            get {
                return this.dadosAutorizacaoField;
            }
            set {
                this.dadosAutorizacaoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_autorizacaoProcedimento {
        
        private ct_cabecalhoGuia identificacaoAutorizacaoField;
        
        private st_statusSolicitacao statusSolicitacaoField;
        
        private bool statusSolicitacaoFieldSpecified;
        
        private ct_motivoGlosa[] motivoNegativaField;
        
        private ct_beneficiario beneficiarioField;
        
        private ct_contratado prestadorAutorizadoField;
        
        private ct_autorizacaoGuiaInternacao dadosAutorizacaoField;
        
        private ct_itemSolicitacao[] procedimentosField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_cabecalhoGuia identificacaoAutorizacao {
            get {
                return this.identificacaoAutorizacaoField;
            }
            set {
                this.identificacaoAutorizacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public st_statusSolicitacao statusSolicitacao {
            get {
                return this.statusSolicitacaoField;
            }
            set {
                this.statusSolicitacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statusSolicitacaoSpecified {
            get {
                return this.statusSolicitacaoFieldSpecified;
            }
            set {
                this.statusSolicitacaoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("motivoGlosa", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public ct_motivoGlosa[] motivoNegativa {
            get {
                return this.motivoNegativaField;
            }
            set {
                this.motivoNegativaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ct_beneficiario beneficiario {
            get {
                return this.beneficiarioField;
            }
            set {
                this.beneficiarioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ct_contratado prestadorAutorizado {
            get {
                return this.prestadorAutorizadoField;
            }
            set {
                this.prestadorAutorizadoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ct_autorizacaoGuiaInternacao dadosAutorizacao {
            get {
                return this.dadosAutorizacaoField;
            }
            set {
                this.dadosAutorizacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("procedimento", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        public ct_itemSolicitacao[] procedimentos {
            get {
                return this.procedimentosField;
            }
            set {
                this.procedimentosField = value;
            }
        }
    }
}
