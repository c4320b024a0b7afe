namespace WS_TISSV2_02_03
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.ans.gov.br/padroes/tiss/schemas")]
    [XmlRootAttribute(Namespace = "http://www.ans.gov.br/padroes/tiss/schemas", IsNullable = false)]
    public class mensagemTISS
    {
        private cabecalhoTransacao cabecalhoField;
        private object itemField;
        private mensagemTISSEpilogo epilogoField;

        [XmlElement(Order = 0)]
        public cabecalhoTransacao cabecalho
        {
            get
            {
                return this.cabecalhoField;
            }
            set
            {
                this.cabecalhoField = value;
            }
        }

        [XmlElement("operadoraParaPrestador", typeof(mensagemTISSOperadoraParaPrestador), Order = 1)]
        [XmlElement("prestadorParaOperadora", typeof(mensagemTISSPrestadorParaOperadora), Order = 1)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [XmlElement(Order = 2)]
        public mensagemTISSEpilogo epilogo
        {
            get
            {
                return this.epilogoField;
            }
            set
            {
                this.epilogoField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.ans.gov.br/padroes/tiss/schemas")]
    public class cabecalhoTransacao
    {
        private cabecalhoTransacaoIdentificacaoTransacao identificacaoTransacaoField;

        private cabecalhoTransacaoFalhaNegocio falhaNegocioField;

        private cabecalhoTransacaoOrigem origemField;

        private cabecalhoTransacaoDestino destinoField;

        private st_versao versaoPadraoField;

        private ct_identificacaoSoftwareGerador identificacaoSoftwareGeradorField;

        [XmlElement(Order = 0)]
        public cabecalhoTransacaoIdentificacaoTransacao identificacaoTransacao
        {
            get
            {
                return this.identificacaoTransacaoField;
            }
            set
            {
                this.identificacaoTransacaoField = value;
            }
        }

        [XmlElement(Order = 1)]
        public cabecalhoTransacaoFalhaNegocio falhaNegocio
        {
            get
            {
                return this.falhaNegocioField;
            }
            set
            {
                this.falhaNegocioField = value;
            }
        }

        [XmlElement(Order = 2)]
        public cabecalhoTransacaoOrigem origem
        {
            get
            {
                return this.origemField;
            }
            set
            {
                this.origemField = value;
            }
        }

        [XmlElement(Order = 3)]
        public cabecalhoTransacaoDestino destino
        {
            get
            {
                return this.destinoField;
            }
            set
            {
                this.destinoField = value;
            }
        }

        [XmlElement(Order = 4)]
        public st_versao versaoPadrao
        {
            get
            {
                return this.versaoPadraoField;
            }
            set
            {
                this.versaoPadraoField = value;
            }
        }

        [XmlElement(Order = 5)]
        public ct_identificacaoSoftwareGerador identificacaoSoftwareGerador
        {
            get
            {
                return this.identificacaoSoftwareGeradorField;
            }
            set
            {
                this.identificacaoSoftwareGeradorField = value;
            }
        }
    }
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.ans.gov.br/padroes/tiss/schemas")]
    public class cabecalhoTransacaoIdentificacaoTransacao
    {
        private st_tipoTransacao tipoTransacaoField;

        private string sequencialTransacaoField;

        private System.DateTime dataRegistroTransacaoField;

        private System.DateTime horaRegistroTransacaoField;

        [XmlElement(Order = 0)]
        public st_tipoTransacao tipoTransacao
        {
            get
            {
                return this.tipoTransacaoField;
            }
            set
            {
                this.tipoTransacaoField = value;
            }
        }

        [XmlElement(DataType = "integer", Order = 1)]
        public string sequencialTransacao
        {
            get
            {
                return this.sequencialTransacaoField;
            }
            set
            {
                this.sequencialTransacaoField = value;
            }
        }

        [XmlElement(DataType = "date", Order = 2)]
        public System.DateTime dataRegistroTransacao
        {
            get
            {
                return this.dataRegistroTransacaoField;
            }
            set
            {
                this.dataRegistroTransacaoField = value;
            }
        }

        [XmlElement(DataType = "time", Order = 3)]
        public System.DateTime horaRegistroTransacao
        {
            get
            {
                return this.horaRegistroTransacaoField;
            }
            set
            {
                this.horaRegistroTransacaoField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_comunicacaoBeneficiario
    {
        private ct_beneficiario beneficiarioField;

        private System.DateTime dataEventoField;

        private st_tipoEvento tipoEventoField;

        private object itemField;

        [XmlElement(Order = 0)]
        public ct_beneficiario beneficiario
        {
            get
            {
                return this.beneficiarioField;
            }
            set
            {
                this.beneficiarioField = value;
            }
        }

        [XmlElement(DataType = "date", Order = 1)]
        public System.DateTime dataEvento
        {
            get
            {
                return this.dataEventoField;
            }
            set
            {
                this.dataEventoField = value;
            }
        }

        [XmlElement(Order = 2)]
        public st_tipoEvento tipoEvento
        {
            get
            {
                return this.tipoEventoField;
            }
            set
            {
                this.tipoEventoField = value;
            }
        }

        [XmlElement("motivoSaida", typeof(st_motivoSaida), Order = 3)]
        [XmlElement("tipoInternacao", typeof(st_tipoInternacao), Order = 3)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_beneficiario
    {
        private string numeroCarteiraField;

        private string nomeBeneficiarioField;

        private string nomePlanoField;

        private System.DateTime validadeCarteiraField;

        private bool validadeCarteiraFieldSpecified;

        private string numeroCNSField;

        private byte[] identificadorBeneficiarioField;

        [XmlElement(Order = 0)]
        public string numeroCarteira
        {
            get
            {
                return this.numeroCarteiraField;
            }
            set
            {
                this.numeroCarteiraField = value;
            }
        }

        [XmlElement(Order = 1)]
        public string nomeBeneficiario
        {
            get
            {
                return this.nomeBeneficiarioField;
            }
            set
            {
                this.nomeBeneficiarioField = value;
            }
        }

        [XmlElement(Order = 2)]
        public string nomePlano
        {
            get
            {
                return this.nomePlanoField;
            }
            set
            {
                this.nomePlanoField = value;
            }
        }

        [XmlElement(DataType = "date", Order = 3)]
        public System.DateTime validadeCarteira
        {
            get
            {
                return this.validadeCarteiraField;
            }
            set
            {
                this.validadeCarteiraField = value;
            }
        }

        [XmlIgnore()]
        public bool validadeCarteiraSpecified
        {
            get
            {
                return this.validadeCarteiraFieldSpecified;
            }
            set
            {
                this.validadeCarteiraFieldSpecified = value;
            }
        }

        [XmlElement(Order = 4)]
        public string numeroCNS
        {
            get
            {
                return this.numeroCNSField;
            }
            set
            {
                this.numeroCNSField = value;
            }
        }

        [XmlElement(DataType = "base64Binary", Order = 5)]
        public byte[] identificadorBeneficiario
        {
            get
            {
                return this.identificadorBeneficiarioField;
            }
            set
            {
                this.identificadorBeneficiarioField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_cancelaGuia
    {
        private ct_contratado dadosPrestadorField;

        private st_tipoGuia tipoGuiaField;

        private ct_cabecalhoGuia[] guiaField;

        private string observacaoField;

        [XmlElement(Order = 0)]
        public ct_contratado dadosPrestador
        {
            get
            {
                return this.dadosPrestadorField;
            }
            set
            {
                this.dadosPrestadorField = value;
            }
        }

        [XmlElement(Order = 1)]
        public st_tipoGuia tipoGuia
        {
            get
            {
                return this.tipoGuiaField;
            }
            set
            {
                this.tipoGuiaField = value;
            }
        }

        [XmlArray(Order = 2)]
        [XmlArrayItem("dadosGuia", IsNullable = false)]
        public ct_cabecalhoGuia[] guia
        {
            get
            {
                return this.guiaField;
            }
            set
            {
                this.guiaField = value;
            }
        }

        [XmlElement(Order = 3)]
        public string observacao
        {
            get
            {
                return this.observacaoField;
            }
            set
            {
                this.observacaoField = value;
            }
        }
    }
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_contratado
    {
        private ct_identificacaoPrestadorExecutante identificacaoField;

        private string nomeContratadoField;

        private ct_endereco enderecoContratadoField;

        private string numeroCNESField;

        [XmlElement(Order = 0)]
        public ct_identificacaoPrestadorExecutante identificacao
        {
            get
            {
                return this.identificacaoField;
            }
            set
            {
                this.identificacaoField = value;
            }
        }

        [XmlElement(Order = 1)]
        public string nomeContratado
        {
            get
            {
                return this.nomeContratadoField;
            }
            set
            {
                this.nomeContratadoField = value;
            }
        }

        [XmlElement(Order = 2)]
        public ct_endereco enderecoContratado
        {
            get
            {
                return this.enderecoContratadoField;
            }
            set
            {
                this.enderecoContratadoField = value;
            }
        }

        [XmlElement(Order = 3)]
        public string numeroCNES
        {
            get
            {
                return this.numeroCNESField;
            }
            set
            {
                this.numeroCNESField = value;
            }
        }
    }
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_identificacaoPrestadorExecutante
    {
        private string itemField;

        private ItemChoiceType itemElementNameField;

        [XmlElement("CNPJ", typeof(string), Order = 0)]
        [XmlElement("CPF", typeof(string), Order = 0)]
        [XmlElement("codigoPrestadorNaOperadora", typeof(string), Order = 0)]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [XmlElement(Order = 1)]
        [XmlIgnore()]
        public ItemChoiceType ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }
    }
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_endereco
    {
        private st_tipoLogradouro tipoLogradouroField;

        private string logradouroField;

        private string numeroField;

        private string complementoField;

        private string codigoIBGEMunicipioField;

        private string municipioField;

        private st_UF codigoUFField;

        private string cepField;

        [XmlElement(Order = 0)]
        public st_tipoLogradouro tipoLogradouro
        {
            get
            {
                return this.tipoLogradouroField;
            }
            set
            {
                this.tipoLogradouroField = value;
            }
        }

        [XmlElement(Order = 1)]
        public string logradouro
        {
            get
            {
                return this.logradouroField;
            }
            set
            {
                this.logradouroField = value;
            }
        }

        [XmlElement(Order = 2)]
        public string numero
        {
            get
            {
                return this.numeroField;
            }
            set
            {
                this.numeroField = value;
            }
        }

        [XmlElement(IsNullable = true, Order = 3)]
        public string complemento
        {
            get
            {
                return this.complementoField;
            }
            set
            {
                this.complementoField = value;
            }
        }

        [XmlElement(Order = 4)]
        public string codigoIBGEMunicipio
        {
            get
            {
                return this.codigoIBGEMunicipioField;
            }
            set
            {
                this.codigoIBGEMunicipioField = value;
            }
        }

        [XmlElement(Order = 5)]
        public string municipio
        {
            get
            {
                return this.municipioField;
            }
            set
            {
                this.municipioField = value;
            }
        }

        [XmlElement(Order = 6)]
        public st_UF codigoUF
        {
            get
            {
                return this.codigoUFField;
            }
            set
            {
                this.codigoUFField = value;
            }
        }

        [XmlElement(Order = 7)]
        public string cep
        {
            get
            {
                return this.cepField;
            }
            set
            {
                this.cepField = value;
            }
        }
    }
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_cabecalhoGuia
    {
        private ct_cabecalhoGuiaIdentificacaoFontePagadora identificacaoFontePagadoraField;

        private System.DateTime dataEmissaoGuiaField;

        private string numeroGuiaPrestadorField;

        private string numeroGuiaOperadoraField;

        [XmlElement(Order = 0)]
        public ct_cabecalhoGuiaIdentificacaoFontePagadora identificacaoFontePagadora
        {
            get
            {
                return this.identificacaoFontePagadoraField;
            }
            set
            {
                this.identificacaoFontePagadoraField = value;
            }
        }

        [XmlElement(DataType = "date", Order = 1)]
        public System.DateTime dataEmissaoGuia
        {
            get
            {
                return this.dataEmissaoGuiaField;
            }
            set
            {
                this.dataEmissaoGuiaField = value;
            }
        }

        [XmlElement(Order = 2)]
        public string numeroGuiaPrestador
        {
            get
            {
                return this.numeroGuiaPrestadorField;
            }
            set
            {
                this.numeroGuiaPrestadorField = value;
            }
        }

        [XmlElement(Order = 3)]
        public string numeroGuiaOperadora
        {
            get
            {
                return this.numeroGuiaOperadoraField;
            }
            set
            {
                this.numeroGuiaOperadoraField = value;
            }
        }
    }
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_cabecalhoGuiaIdentificacaoFontePagadora
    {
        private string itemField;

        private ItemChoiceType4 itemElementNameField;

        [XmlElement("cnpjFontePagadora", typeof(string), Order = 0)]
        [XmlElement("registroANS", typeof(string), Order = 0)]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [XmlElement(Order = 1)]
        [XmlIgnore()]
        public ItemChoiceType4 ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }
    }
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_solicitaElegibilidade
    {
        private ct_contratado dadosPrestadorField;

        private ct_beneficiario dadosBeneficiarioField;

        [XmlElement(Order = 0)]
        public ct_contratado dadosPrestador
        {
            get
            {
                return this.dadosPrestadorField;
            }
            set
            {
                this.dadosPrestadorField = value;
            }
        }

        [XmlElement(Order = 1)]
        public ct_beneficiario dadosBeneficiario
        {
            get
            {
                return this.dadosBeneficiarioField;
            }
            set
            {
                this.dadosBeneficiarioField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_solicitaStatusAutorizacao
    {
        private ct_solicitaStatusAutorizacaoIdentificacaoSolicitacao[] identificacaoAutorizacaoField;

        private System.DateTime dataSolicitaStatusField;

        [XmlArray(Order = 0)]
        [XmlArrayItem("identificacaoSolicitacao", IsNullable = false)]
        public ct_solicitaStatusAutorizacaoIdentificacaoSolicitacao[] identificacaoAutorizacao
        {
            get
            {
                return this.identificacaoAutorizacaoField;
            }
            set
            {
                this.identificacaoAutorizacaoField = value;
            }
        }

        [XmlElement(Order = 1)]
        public System.DateTime dataSolicitaStatus
        {
            get
            {
                return this.dataSolicitaStatusField;
            }
            set
            {
                this.dataSolicitaStatusField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_cabecalhoSolicitacao
    {
        private ct_cabecalhoSolicitacaoIdentificacaoFontePagadora identificacaoFontePagadoraField;

        private System.DateTime dataEmissaoGuiaField;

        private bool dataEmissaoGuiaFieldSpecified;

        private string numeroGuiaOperadoraField;

        private string numeroGuiaPrestadorField;

        [XmlElement(Order = 0)]
        public ct_cabecalhoSolicitacaoIdentificacaoFontePagadora identificacaoFontePagadora
        {
            get
            {
                return this.identificacaoFontePagadoraField;
            }
            set
            {
                this.identificacaoFontePagadoraField = value;
            }
        }

        [XmlElement(DataType = "date", Order = 1)]
        public System.DateTime dataEmissaoGuia
        {
            get
            {
                return this.dataEmissaoGuiaField;
            }
            set
            {
                this.dataEmissaoGuiaField = value;
            }
        }

        [XmlIgnore()]
        public bool dataEmissaoGuiaSpecified
        {
            get
            {
                return this.dataEmissaoGuiaFieldSpecified;
            }
            set
            {
                this.dataEmissaoGuiaFieldSpecified = value;
            }
        }

        [XmlElement(Order = 2)]
        public string numeroGuiaOperadora
        {
            get
            {
                return this.numeroGuiaOperadoraField;
            }
            set
            {
                this.numeroGuiaOperadoraField = value;
            }
        }

        [XmlElement(Order = 3)]
        public string numeroGuiaPrestador
        {
            get
            {
                return this.numeroGuiaPrestadorField;
            }
            set
            {
                this.numeroGuiaPrestadorField = value;
            }
        }
    }
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_solicitaStatusAutorizacaoIdentificacaoSolicitacao : ct_cabecalhoSolicitacao
    {
        private ct_contratadoSolicitante profissionalSolicitanteField;

        private ct_beneficiario identificacaoBeneficiarioField;

        [XmlElement(Order = 0)]
        public ct_contratadoSolicitante profissionalSolicitante
        {
            get
            {
                return this.profissionalSolicitanteField;
            }
            set
            {
                this.profissionalSolicitanteField = value;
            }
        }

        [XmlElement(Order = 1)]
        public ct_beneficiario identificacaoBeneficiario
        {
            get
            {
                return this.identificacaoBeneficiarioField;
            }
            set
            {
                this.identificacaoBeneficiarioField = value;
            }
        }
    }
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_contratadoSolicitante
    {
        private ct_identificacaoPrestador identificacaoField;

        private string nomeContratadoField;

        private ct_endereco enderecoContratadoField;

        private string numeroCNESField;

        [XmlElement(Order = 0)]
        public ct_identificacaoPrestador identificacao
        {
            get
            {
                return this.identificacaoField;
            }
            set
            {
                this.identificacaoField = value;
            }
        }

        [XmlElement(Order = 1)]
        public string nomeContratado
        {
            get
            {
                return this.nomeContratadoField;
            }
            set
            {
                this.nomeContratadoField = value;
            }
        }

        [XmlElement(Order = 2)]
        public ct_endereco enderecoContratado
        {
            get
            {
                return this.enderecoContratadoField;
            }
            set
            {
                this.enderecoContratadoField = value;
            }
        }

        [XmlElement(Order = 3)]
        public string numeroCNES
        {
            get
            {
                return this.numeroCNESField;
            }
            set
            {
                this.numeroCNESField = value;
            }
        }
    }
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_identificacaoPrestador
    {
        private object itemField;

        private ItemChoiceType5 itemElementNameField;

        [XmlElement("CNPJ", typeof(string), Order = 0)]
        [XmlElement("codigoPrestadorNaOperadora", typeof(string), Order = 0)]
        [XmlElement("conselhoProfissional", typeof(ct_conselhoProfissional), Order = 0)]
        [XmlElement("cpf", typeof(string), Order = 0)]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [XmlElement(Order = 1)]
        [XmlIgnore()]
        public ItemChoiceType5 ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_conselhoProfissional
    {
        private st_conselhoProfissional siglaConselhoField;

        private string numeroConselhoField;

        private st_UF ufConselhoField;

        [XmlElement(Order = 0)]
        public st_conselhoProfissional siglaConselho
        {
            get
            {
                return this.siglaConselhoField;
            }
            set
            {
                this.siglaConselhoField = value;
            }
        }

        [XmlElement(Order = 1)]
        public string numeroConselho
        {
            get
            {
                return this.numeroConselhoField;
            }
            set
            {
                this.numeroConselhoField = value;
            }
        }

        [XmlElement(Order = 2)]
        public st_UF ufConselho
        {
            get
            {
                return this.ufConselhoField;
            }
            set
            {
                this.ufConselhoField = value;
            }
        }
    }
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_cabecalhoSolicitacaoIdentificacaoFontePagadora
    {
        private string itemField;

        private ItemChoiceType10 itemElementNameField;

        [XmlElement("cnpjFontePagadora", typeof(string), Order = 0)]
        [XmlElement("registroANS", typeof(string), Order = 0)]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [XmlElement(Order = 1)]
        [XmlIgnore()]
        public ItemChoiceType10 ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }
    }
}
