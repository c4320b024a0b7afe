namespace WS_TISSV2_02_03 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_situacaoAutorizacaoDadosAutorizacao : ct_autorizacaoProcedimento {
        
        private ct_situacaoAutorizacaoDadosAutorizacaoTotalOdonto totalOdontoField;
        
        private ct_situacaoAutorizacaoDadosAutorizacaoCt_diariaProrrogacaoAutorizada ct_diariaProrrogacaoAutorizadaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_situacaoAutorizacaoDadosAutorizacaoTotalOdonto totalOdonto {
            get {
                return this.totalOdontoField;
            }
            set {
                this.totalOdontoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_situacaoAutorizacaoDadosAutorizacaoCt_diariaProrrogacaoAutorizada ct_diariaProrrogacaoAutorizada {
            get {
                return this.ct_diariaProrrogacaoAutorizadaField;
            }
            set {
                this.ct_diariaProrrogacaoAutorizadaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_situacaoAutorizacaoDadosAutorizacaoTotalOdonto {
        
        private decimal totalvalorField;
        
        private bool totalvalorFieldSpecified;
        
        private decimal totalFranquiaCoparticipacaoField;
        
        private bool totalFranquiaCoparticipacaoFieldSpecified;
        
        private decimal totalquantidadeUSField;
        
        private bool totalquantidadeUSFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal totalvalor {
            get {
                return this.totalvalorField;
            }
            set {
                this.totalvalorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalvalorSpecified {
            get {
                return this.totalvalorFieldSpecified;
            }
            set {
                this.totalvalorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal totalFranquiaCoparticipacao {
            get {
                return this.totalFranquiaCoparticipacaoField;
            }
            set {
                this.totalFranquiaCoparticipacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalFranquiaCoparticipacaoSpecified {
            get {
                return this.totalFranquiaCoparticipacaoFieldSpecified;
            }
            set {
                this.totalFranquiaCoparticipacaoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal totalquantidadeUS {
            get {
                return this.totalquantidadeUSField;
            }
            set {
                this.totalquantidadeUSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalquantidadeUSSpecified {
            get {
                return this.totalquantidadeUSFieldSpecified;
            }
            set {
                this.totalquantidadeUSFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_situacaoAutorizacaoDadosAutorizacaoCt_diariaProrrogacaoAutorizada : ct_diariaProrrogacao {
        
        private st_tipoAcomodacao tipoAcomodacaoAutorizadaField;
        
        private bool tipoAcomodacaoAutorizadaFieldSpecified;
        
        private decimal quantidadeAutorizadaField;
        
        private bool quantidadeAutorizadaFieldSpecified;
        
        private ct_motivoGlosa motivoGlosaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public st_tipoAcomodacao tipoAcomodacaoAutorizada {
            get {
                return this.tipoAcomodacaoAutorizadaField;
            }
            set {
                this.tipoAcomodacaoAutorizadaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoAcomodacaoAutorizadaSpecified {
            get {
                return this.tipoAcomodacaoAutorizadaFieldSpecified;
            }
            set {
                this.tipoAcomodacaoAutorizadaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal quantidadeAutorizada {
            get {
                return this.quantidadeAutorizadaField;
            }
            set {
                this.quantidadeAutorizadaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantidadeAutorizadaSpecified {
            get {
                return this.quantidadeAutorizadaFieldSpecified;
            }
            set {
                this.quantidadeAutorizadaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_motivoGlosa motivoGlosa {
            get {
                return this.motivoGlosaField;
            }
            set {
                this.motivoGlosaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_itemSolicitacao {
        
        private ct_tabela identificacaoProcedimentosField;
        
        private decimal quantidadeSolicitadaField;
        
        private decimal quantidadeAutorizadaField;
        
        private bool quantidadeAutorizadaFieldSpecified;
        
        private st_statusSolicitacao statusSolicitacaoProcedimentoField;
        
        private ct_motivoGlosa[] glosasField;
        
        private string observacaoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_tabela identificacaoProcedimentos {
            get {
                return this.identificacaoProcedimentosField;
            }
            set {
                this.identificacaoProcedimentosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal quantidadeSolicitada {
            get {
                return this.quantidadeSolicitadaField;
            }
            set {
                this.quantidadeSolicitadaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal quantidadeAutorizada {
            get {
                return this.quantidadeAutorizadaField;
            }
            set {
                this.quantidadeAutorizadaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantidadeAutorizadaSpecified {
            get {
                return this.quantidadeAutorizadaFieldSpecified;
            }
            set {
                this.quantidadeAutorizadaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public st_statusSolicitacao statusSolicitacaoProcedimento {
            get {
                return this.statusSolicitacaoProcedimentoField;
            }
            set {
                this.statusSolicitacaoProcedimentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("motivoGlosa", IsNullable=false)]
        public ct_motivoGlosa[] glosas {
            get {
                return this.glosasField;
            }
            set {
                this.glosasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string observacao {
            get {
                return this.observacaoField;
            }
            set {
                this.observacaoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_autorizacaoProcedimentoOdonto {
        
        private ct_cabecalhoGuia identificacaoAutorizacaoField;
        
        private st_statusSolicitacao statusSolicitacaoField;
        
        private bool statusSolicitacaoFieldSpecified;
        
        private ct_motivoGlosa[] motivoNegativaField;
        
        private ct_beneficiario beneficiarioField;
        
        private ct_contratado prestadorAutorizadoField;
        
        private ct_autorizacaoGuiaInternacao dadosAutorizacaoField;
        
        private ct_itemSolicitacaoOdonto[] procedimentosField;
        
        private ct_autorizacaoProcedimentoOdontoTotalOdonto totalOdontoField;
        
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
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("motivoGlosa", IsNullable=false)]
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
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("procedimento", IsNullable=false)]
        public ct_itemSolicitacaoOdonto[] procedimentos {
            get {
                return this.procedimentosField;
            }
            set {
                this.procedimentosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ct_autorizacaoProcedimentoOdontoTotalOdonto totalOdonto {
            get {
                return this.totalOdontoField;
            }
            set {
                this.totalOdontoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_itemSolicitacaoOdonto {
        
        private ct_tabela identificacaoProcedimentosField;
        
        private ct_denteRegiao denteRegiaoField;
        
        private string faceField;
        
        private decimal quantidadeSolicitadaField;
        
        private decimal quantidadeAutorizadaField;
        
        private bool quantidadeAutorizadaFieldSpecified;
        
        private ct_motivoGlosa[] glosasField;
        
        private st_statusSolicitacao statusSolicitacaoProcedimentoField;
        
        private string observacaoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_tabela identificacaoProcedimentos {
            get {
                return this.identificacaoProcedimentosField;
            }
            set {
                this.identificacaoProcedimentosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_denteRegiao denteRegiao {
            get {
                return this.denteRegiaoField;
            }
            set {
                this.denteRegiaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string face {
            get {
                return this.faceField;
            }
            set {
                this.faceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal quantidadeSolicitada {
            get {
                return this.quantidadeSolicitadaField;
            }
            set {
                this.quantidadeSolicitadaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal quantidadeAutorizada {
            get {
                return this.quantidadeAutorizadaField;
            }
            set {
                this.quantidadeAutorizadaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantidadeAutorizadaSpecified {
            get {
                return this.quantidadeAutorizadaFieldSpecified;
            }
            set {
                this.quantidadeAutorizadaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("motivoGlosa", IsNullable=false)]
        public ct_motivoGlosa[] glosas {
            get {
                return this.glosasField;
            }
            set {
                this.glosasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public st_statusSolicitacao statusSolicitacaoProcedimento {
            get {
                return this.statusSolicitacaoProcedimentoField;
            }
            set {
                this.statusSolicitacaoProcedimentoField = value;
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_autorizacaoProcedimentoOdontoTotalOdonto {
        
        private decimal totalvalorField;
        
        private bool totalvalorFieldSpecified;
        
        private decimal totalFranquiaCoparticipacaoField;
        
        private bool totalFranquiaCoparticipacaoFieldSpecified;
        
        private decimal totalquantidadeUSField;
        
        private bool totalquantidadeUSFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal totalvalor {
            get {
                return this.totalvalorField;
            }
            set {
                this.totalvalorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalvalorSpecified {
            get {
                return this.totalvalorFieldSpecified;
            }
            set {
                this.totalvalorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal totalFranquiaCoparticipacao {
            get {
                return this.totalFranquiaCoparticipacaoField;
            }
            set {
                this.totalFranquiaCoparticipacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalFranquiaCoparticipacaoSpecified {
            get {
                return this.totalFranquiaCoparticipacaoFieldSpecified;
            }
            set {
                this.totalFranquiaCoparticipacaoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal totalquantidadeUS {
            get {
                return this.totalquantidadeUSField;
            }
            set {
                this.totalquantidadeUSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalquantidadeUSSpecified {
            get {
                return this.totalquantidadeUSFieldSpecified;
            }
            set {
                this.totalquantidadeUSFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_statusLote {
        
        private st_statusProtocolo statusProtocoloField;
        
        private bool statusProtocoloFieldSpecified;
        
        private string numeroProtocoloField;
        
        private string numeroLoteField;
        
        private System.DateTime dataEnvioLoteField;
        
        private string numeroFaturaField;
        
        private decimal valorProcessadoField;
        
        private bool valorProcessadoFieldSpecified;
        
        private decimal valorLiberadoField;
        
        private bool valorLiberadoFieldSpecified;
        
        private decimal valorGlosaField;
        
        private bool valorGlosaFieldSpecified;
        
        private st_statusProtocolo statusField;
        
        private ct_statusLoteGuias guiasField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public st_statusProtocolo statusProtocolo {
            get {
                return this.statusProtocoloField;
            }
            set {
                this.statusProtocoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statusProtocoloSpecified {
            get {
                return this.statusProtocoloFieldSpecified;
            }
            set {
                this.statusProtocoloFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroProtocolo {
            get {
                return this.numeroProtocoloField;
            }
            set {
                this.numeroProtocoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=2)]
        public string numeroLote {
            get {
                return this.numeroLoteField;
            }
            set {
                this.numeroLoteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime dataEnvioLote {
            get {
                return this.dataEnvioLoteField;
            }
            set {
                this.dataEnvioLoteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=4)]
        public string numeroFatura {
            get {
                return this.numeroFaturaField;
            }
            set {
                this.numeroFaturaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal valorProcessado {
            get {
                return this.valorProcessadoField;
            }
            set {
                this.valorProcessadoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorProcessadoSpecified {
            get {
                return this.valorProcessadoFieldSpecified;
            }
            set {
                this.valorProcessadoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal valorLiberado {
            get {
                return this.valorLiberadoField;
            }
            set {
                this.valorLiberadoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorLiberadoSpecified {
            get {
                return this.valorLiberadoFieldSpecified;
            }
            set {
                this.valorLiberadoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal valorGlosa {
            get {
                return this.valorGlosaField;
            }
            set {
                this.valorGlosaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorGlosaSpecified {
            get {
                return this.valorGlosaFieldSpecified;
            }
            set {
                this.valorGlosaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public st_statusProtocolo status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ct_statusLoteGuias guias {
            get {
                return this.guiasField;
            }
            set {
                this.guiasField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_statusLoteGuias {
        
        private object[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("detalheguiaMedica", typeof(ct_statusLoteGuiasDetalheguiaMedica), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("detalheguiaOdonto", typeof(ct_statusLoteGuiasDetalheguiaOdonto), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_statusLoteGuiasDetalheguiaMedica {
        
        private ct_cabecalhoGuia identificacaoGuiaField;
        
        private ct_itemSolicitacao[] procedimentosAnalisadosField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_cabecalhoGuia identificacaoGuia {
            get {
                return this.identificacaoGuiaField;
            }
            set {
                this.identificacaoGuiaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("procedimento", IsNullable=false)]
        public ct_itemSolicitacao[] procedimentosAnalisados {
            get {
                return this.procedimentosAnalisadosField;
            }
            set {
                this.procedimentosAnalisadosField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_statusLoteGuiasDetalheguiaOdonto {
        
        private ct_cabecalhoGuia identificacaoGuiaField;
        
        private ct_itemSolicitacaoOdonto[] procedimentosAnalisadosField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_cabecalhoGuia identificacaoGuia {
            get {
                return this.identificacaoGuiaField;
            }
            set {
                this.identificacaoGuiaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("procedimento", IsNullable=false)]
        public ct_itemSolicitacaoOdonto[] procedimentosAnalisados {
            get {
                return this.procedimentosAnalisadosField;
            }
            set {
                this.procedimentosAnalisadosField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_StatusProtocolo {
        
        private ct_identificacaoFontePagadora identificacaoFontePagadoraField;
        
        private st_statusProtocolo statusProtocoloField;
        
        private bool statusProtocoloFieldSpecified;
        
        private ct_contratado dadosPrestadorField;
        
        private string cNESPrestadorField;
        
        private ct_StatusProtocoloLote loteField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_identificacaoFontePagadora identificacaoFontePagadora {
            get {
                return this.identificacaoFontePagadoraField;
            }
            set {
                this.identificacaoFontePagadoraField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public st_statusProtocolo statusProtocolo {
            get {
                return this.statusProtocoloField;
            }
            set {
                this.statusProtocoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statusProtocoloSpecified {
            get {
                return this.statusProtocoloFieldSpecified;
            }
            set {
                this.statusProtocoloFieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CNESPrestador {
            get {
                return this.cNESPrestadorField;
            }
            set {
                this.cNESPrestadorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ct_StatusProtocoloLote lote {
            get {
                return this.loteField;
            }
            set {
                this.loteField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_StatusProtocoloLote {
        
        private object[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("detalheLote", typeof(ct_statusLote), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("mensagemErro", typeof(string), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_dadosResumo {
        
        private string numeroFaturaField;
        
        private string numeroLoteField;
        
        private System.DateTime dataEnvioLoteField;
        
        private string numeroProtocoloField;
        
        private decimal valorInformadoField;
        
        private decimal valorProcessadoField;
        
        private decimal valorLiberadoField;
        
        private decimal valorGlosaField;
        
        private bool valorGlosaFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroFatura {
            get {
                return this.numeroFaturaField;
            }
            set {
                this.numeroFaturaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroLote {
            get {
                return this.numeroLoteField;
            }
            set {
                this.numeroLoteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime dataEnvioLote {
            get {
                return this.dataEnvioLoteField;
            }
            set {
                this.dataEnvioLoteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string numeroProtocolo {
            get {
                return this.numeroProtocoloField;
            }
            set {
                this.numeroProtocoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal valorInformado {
            get {
                return this.valorInformadoField;
            }
            set {
                this.valorInformadoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal valorProcessado {
            get {
                return this.valorProcessadoField;
            }
            set {
                this.valorProcessadoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal valorLiberado {
            get {
                return this.valorLiberadoField;
            }
            set {
                this.valorLiberadoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal valorGlosa {
            get {
                return this.valorGlosaField;
            }
            set {
                this.valorGlosaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorGlosaSpecified {
            get {
                return this.valorGlosaFieldSpecified;
            }
            set {
                this.valorGlosaFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_dadoBancario {
        
        private System.DateTime dataPagamentoField;
        
        private st_formaPagamento formaPagamentoField;
        
        private string bancoField;
        
        private string agenciaField;
        
        private string contaCorrenteField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime dataPagamento {
            get {
                return this.dataPagamentoField;
            }
            set {
                this.dataPagamentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public st_formaPagamento formaPagamento {
            get {
                return this.formaPagamentoField;
            }
            set {
                this.formaPagamentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=2)]
        public string banco {
            get {
                return this.bancoField;
            }
            set {
                this.bancoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string agencia {
            get {
                return this.agenciaField;
            }
            set {
                this.agenciaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string contaCorrente {
            get {
                return this.contaCorrenteField;
            }
            set {
                this.contaCorrenteField = value;
            }
        }
    }
}
