namespace FENTETIA.TISS.TISS_3_02_00 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ctm_honorarioIndividualGuia {
        
        private ct_guiaCabecalho cabecalhoGuiaField;
        
        private string guiaSolicInternacaoField;
        
        private string senhaField;
        
        private string numeroGuiaOperadoraField;
        
        private ctm_honorarioIndividualGuiaBeneficiario beneficiarioField;
        
        private ctm_honorarioIndividualGuiaLocalContratado localContratadoField;
        
        private ctm_honorarioIndividualGuiaDadosContratadoExecutante dadosContratadoExecutanteField;
        
        private ctm_honorarioIndividualGuiaDadosInternacao dadosInternacaoField;
        
        private System.Collections.Generic.List<ct_procedimentoExecutadoHonorIndiv> procedimentosRealizadosField;
        
        private string observacaoField;
        
        private decimal valorTotalHonorariosField;
        
        private System.DateTime dataEmissaoGuiaField;
        
        private assinaturaDigital assinaturaDigitalGuiaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_guiaCabecalho cabecalhoGuia {
            get {
                return this.cabecalhoGuiaField;
            }
            set {
                this.cabecalhoGuiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string guiaSolicInternacao {
            get {
                return this.guiaSolicInternacaoField;
            }
            set {
                this.guiaSolicInternacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string numeroGuiaOperadora {
            get {
                return this.numeroGuiaOperadoraField;
            }
            set {
                this.numeroGuiaOperadoraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ctm_honorarioIndividualGuiaBeneficiario beneficiario {
            get {
                return this.beneficiarioField;
            }
            set {
                this.beneficiarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ctm_honorarioIndividualGuiaLocalContratado localContratado {
            get {
                return this.localContratadoField;
            }
            set {
                this.localContratadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ctm_honorarioIndividualGuiaDadosContratadoExecutante dadosContratadoExecutante {
            get {
                return this.dadosContratadoExecutanteField;
            }
            set {
                this.dadosContratadoExecutanteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ctm_honorarioIndividualGuiaDadosInternacao dadosInternacao {
            get {
                return this.dadosInternacaoField;
            }
            set {
                this.dadosInternacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        [System.Xml.Serialization.XmlArrayItemAttribute("procedimentoRealizado", IsNullable=false)]
        public System.Collections.Generic.List<ct_procedimentoExecutadoHonorIndiv> procedimentosRealizados {
            get {
                return this.procedimentosRealizadosField;
            }
            set {
                this.procedimentosRealizadosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string observacao {
            get {
                return this.observacaoField;
            }
            set {
                this.observacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public decimal valorTotalHonorarios {
            get {
                return this.valorTotalHonorariosField;
            }
            set {
                this.valorTotalHonorariosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=11)]
        public System.DateTime dataEmissaoGuia {
            get {
                return this.dataEmissaoGuiaField;
            }
            set {
                this.dataEmissaoGuiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public assinaturaDigital assinaturaDigitalGuia {
            get {
                return this.assinaturaDigitalGuiaField;
            }
            set {
                this.assinaturaDigitalGuiaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ctm_honorarioIndividualGuiaBeneficiario {
        
        private string numeroCarteiraField;
        
        private string nomeBeneficiarioField;
        
        private dm_simNao atendimentoRNField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroCarteira {
            get {
                return this.numeroCarteiraField;
            }
            set {
                this.numeroCarteiraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string nomeBeneficiario {
            get {
                return this.nomeBeneficiarioField;
            }
            set {
                this.nomeBeneficiarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public dm_simNao atendimentoRN {
            get {
                return this.atendimentoRNField;
            }
            set {
                this.atendimentoRNField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ctm_honorarioIndividualGuiaLocalContratado {
        
        private ctm_honorarioIndividualGuiaLocalContratadoCodigoContratado codigoContratadoField;
        
        private string nomeContratadoField;
        
        private string cnesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ctm_honorarioIndividualGuiaLocalContratadoCodigoContratado codigoContratado {
            get {
                return this.codigoContratadoField;
            }
            set {
                this.codigoContratadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string nomeContratado {
            get {
                return this.nomeContratadoField;
            }
            set {
                this.nomeContratadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string cnes {
            get {
                return this.cnesField;
            }
            set {
                this.cnesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ctm_honorarioIndividualGuiaLocalContratadoCodigoContratado {
        
        private string itemField;
        
        private ItemChoiceType6 itemElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("codigoNaOperadora", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("cnpjLocalExecutante", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType6 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ctm_honorarioIndividualGuiaDadosContratadoExecutante {
        
        private string codigonaOperadoraField;
        
        private string nomeContratadoExecutanteField;
        
        private string cnesContratadoExecutanteField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string codigonaOperadora {
            get {
                return this.codigonaOperadoraField;
            }
            set {
                this.codigonaOperadoraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string nomeContratadoExecutante {
            get {
                return this.nomeContratadoExecutanteField;
            }
            set {
                this.nomeContratadoExecutanteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string cnesContratadoExecutante {
            get {
                return this.cnesContratadoExecutanteField;
            }
            set {
                this.cnesContratadoExecutanteField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ctm_honorarioIndividualGuiaDadosInternacao {
        
        private System.DateTime dataInicioFaturamentoField;
        
        private System.DateTime dataFimFaturamentoField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime dataInicioFaturamento {
            get {
                return this.dataInicioFaturamentoField;
            }
            set {
                this.dataInicioFaturamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime dataFimFaturamento {
            get {
                return this.dataFimFaturamentoField;
            }
            set {
                this.dataFimFaturamentoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_identEquipe {
        
        private dm_grauPart grauPartField;
        
        private ct_identEquipeCodProfissional codProfissionalField;
        
        private string nomeProfField;
        
        private dm_conselhoProfissional conselhoField;
        
        private string numeroConselhoProfissionalField;
        
        private dm_UF ufField;
        
        private dm_CBOS cBOSField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public dm_grauPart grauPart {
            get {
                return this.grauPartField;
            }
            set {
                this.grauPartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_identEquipeCodProfissional codProfissional {
            get {
                return this.codProfissionalField;
            }
            set {
                this.codProfissionalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string nomeProf {
            get {
                return this.nomeProfField;
            }
            set {
                this.nomeProfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public dm_conselhoProfissional conselho {
            get {
                return this.conselhoField;
            }
            set {
                this.conselhoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string numeroConselhoProfissional {
            get {
                return this.numeroConselhoProfissionalField;
            }
            set {
                this.numeroConselhoProfissionalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public dm_UF UF {
            get {
                return this.ufField;
            }
            set {
                this.ufField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public dm_CBOS CBOS {
            get {
                return this.cBOSField;
            }
            set {
                this.cBOSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_identEquipeCodProfissional {
        
        private string itemField;
        
        private ItemChoiceType5 itemElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("codigoPrestadorNaOperadora", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("cpfContratado", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType5 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_procedimentoExecutadoInt {
        
        private System.DateTime dataExecucaoField;
        
        private string horaInicialField;
        
        private bool horaInicialFieldSpecified;
        
        private string horaFinalField;
        
        private bool horaFinalFieldSpecified;
        
        private ct_procedimentoDados procedimentoField;
        
        private string quantidadeExecutadaField;
        
        private dm_viaDeAcesso viaAcessoField;
        
        private bool viaAcessoFieldSpecified;
        
        private dm_tecnicaUtilizada tecnicaUtilizadaField;
        
        private bool tecnicaUtilizadaFieldSpecified;
        
        private decimal reducaoAcrescimoField;
        
        private decimal valorUnitarioField;
        
        private decimal valorTotalField;
        
        private System.Collections.Generic.List<ct_procedimentoExecutadoIntIdentEquipe> identEquipeField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime dataExecucao {
            get {
                return this.dataExecucaoField;
            }
            set {
                this.dataExecucaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string horaInicial {
            get {
                return this.horaInicialField;
            }
            set {
                this.horaInicialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool horaInicialSpecified {
            get {
                return this.horaInicialFieldSpecified;
            }
            set {
                this.horaInicialFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string horaFinal {
            get {
                return this.horaFinalField;
            }
            set {
                this.horaFinalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool horaFinalSpecified {
            get {
                return this.horaFinalFieldSpecified;
            }
            set {
                this.horaFinalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ct_procedimentoDados procedimento {
            get {
                return this.procedimentoField;
            }
            set {
                this.procedimentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=4)]
        public string quantidadeExecutada {
            get {
                return this.quantidadeExecutadaField;
            }
            set {
                this.quantidadeExecutadaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public dm_viaDeAcesso viaAcesso {
            get {
                return this.viaAcessoField;
            }
            set {
                this.viaAcessoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool viaAcessoSpecified {
            get {
                return this.viaAcessoFieldSpecified;
            }
            set {
                this.viaAcessoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public dm_tecnicaUtilizada tecnicaUtilizada {
            get {
                return this.tecnicaUtilizadaField;
            }
            set {
                this.tecnicaUtilizadaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tecnicaUtilizadaSpecified {
            get {
                return this.tecnicaUtilizadaFieldSpecified;
            }
            set {
                this.tecnicaUtilizadaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal reducaoAcrescimo {
            get {
                return this.reducaoAcrescimoField;
            }
            set {
                this.reducaoAcrescimoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal valorUnitario {
            get {
                return this.valorUnitarioField;
            }
            set {
                this.valorUnitarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal valorTotal {
            get {
                return this.valorTotalField;
            }
            set {
                this.valorTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("identEquipe", Order=10)]
        public System.Collections.Generic.List<ct_procedimentoExecutadoIntIdentEquipe> identEquipe {
            get {
                return this.identEquipeField;
            }
            set {
                this.identEquipeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_procedimentoExecutadoIntIdentEquipe {
        
        private ct_identEquipe identificacaoEquipeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_identEquipe identificacaoEquipe {
            get {
                return this.identificacaoEquipeField;
            }
            set {
                this.identificacaoEquipeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ctm_internacaoDadosSaida {
        
        private System.Collections.Generic.List<string> diagnosticoField;
        
        private dm_indicadorAcidente indicadorAcidenteField;
        
        private dm_motivoSaida motivoEncerramentoField;
        
        [System.Xml.Serialization.XmlElementAttribute("diagnostico", Order=0)]
        public System.Collections.Generic.List<string> diagnostico {
            get {
                return this.diagnosticoField;
            }
            set {
                this.diagnosticoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public dm_indicadorAcidente indicadorAcidente {
            get {
                return this.indicadorAcidenteField;
            }
            set {
                this.indicadorAcidenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public dm_motivoSaida motivoEncerramento {
            get {
                return this.motivoEncerramentoField;
            }
            set {
                this.motivoEncerramentoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ctm_internacaoDados {
        
        private dm_caraterAtendimento caraterAtendimentoField;
        
        private dm_tipoFaturamento tipoFaturamentoField;
        
        private System.DateTime dataInicioFaturamentoField;
        
        private string horaInicioFaturamentoField;
        
        private System.DateTime dataFinalFaturamentoField;
        
        private string horaFinalFaturamentoField;
        
        private dm_tipoInternacao tipoInternacaoField;
        
        private dm_regimeInternacao regimeInternacaoField;
        
        private System.Collections.Generic.List<ctm_internacaoDadosDeclaracoes> declaracoesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public dm_caraterAtendimento caraterAtendimento {
            get {
                return this.caraterAtendimentoField;
            }
            set {
                this.caraterAtendimentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public dm_tipoFaturamento tipoFaturamento {
            get {
                return this.tipoFaturamentoField;
            }
            set {
                this.tipoFaturamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime dataInicioFaturamento {
            get {
                return this.dataInicioFaturamentoField;
            }
            set {
                this.dataInicioFaturamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string horaInicioFaturamento {
            get {
                return this.horaInicioFaturamentoField;
            }
            set {
                this.horaInicioFaturamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=4)]
        public System.DateTime dataFinalFaturamento {
            get {
                return this.dataFinalFaturamentoField;
            }
            set {
                this.dataFinalFaturamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string horaFinalFaturamento {
            get {
                return this.horaFinalFaturamentoField;
            }
            set {
                this.horaFinalFaturamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public dm_tipoInternacao tipoInternacao {
            get {
                return this.tipoInternacaoField;
            }
            set {
                this.tipoInternacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public dm_regimeInternacao regimeInternacao {
            get {
                return this.regimeInternacaoField;
            }
            set {
                this.regimeInternacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("declaracoes", Order=8)]
        public System.Collections.Generic.List<ctm_internacaoDadosDeclaracoes> declaracoes {
            get {
                return this.declaracoesField;
            }
            set {
                this.declaracoesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ctm_internacaoDadosDeclaracoes {
        
        private string declaracaoNascidoField;
        
        private string diagnosticoObitoField;
        
        private string declaracaoObitoField;
        
        private dm_simNao indicadorDORNField;
        
        private bool indicadorDORNFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string declaracaoNascido {
            get {
                return this.declaracaoNascidoField;
            }
            set {
                this.declaracaoNascidoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string diagnosticoObito {
            get {
                return this.diagnosticoObitoField;
            }
            set {
                this.diagnosticoObitoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string declaracaoObito {
            get {
                return this.declaracaoObitoField;
            }
            set {
                this.declaracaoObitoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public dm_simNao indicadorDORN {
            get {
                return this.indicadorDORNField;
            }
            set {
                this.indicadorDORNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indicadorDORNSpecified {
            get {
                return this.indicadorDORNFieldSpecified;
            }
            set {
                this.indicadorDORNFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_autorizacaoInternacao {
        
        private string numeroGuiaOperadoraField;
        
        private System.DateTime dataAutorizacaoField;
        
        private string senhaField;
        
        private System.DateTime dataValidadeSenhaField;
        
        private bool dataValidadeSenhaFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroGuiaOperadora {
            get {
                return this.numeroGuiaOperadoraField;
            }
            set {
                this.numeroGuiaOperadoraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime dataAutorizacao {
            get {
                return this.dataAutorizacaoField;
            }
            set {
                this.dataAutorizacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime dataValidadeSenha {
            get {
                return this.dataValidadeSenhaField;
            }
            set {
                this.dataValidadeSenhaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataValidadeSenhaSpecified {
            get {
                return this.dataValidadeSenhaFieldSpecified;
            }
            set {
                this.dataValidadeSenhaFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ctm_internacaoResumoGuia {
        
        private ct_guiaCabecalho cabecalhoGuiaField;
        
        private string numeroGuiaSolicitacaoInternacaoField;
        
        private ct_autorizacaoInternacao dadosAutorizacaoField;
        
        private ct_beneficiarioDados dadosBeneficiarioField;
        
        private ctm_internacaoResumoGuiaDadosExecutante dadosExecutanteField;
        
        private ctm_internacaoDados dadosInternacaoField;
        
        private ctm_internacaoDadosSaida dadosSaidaInternacaoField;
        
        private System.Collections.Generic.List<ct_procedimentoExecutadoInt> procedimentosExecutadosField;
        
        private ct_guiaValorTotal valorTotalField;
        
        private System.Collections.Generic.List<ct_outrasDespesasDespesa> outrasDespesasField;
        
        private string observacaoField;
        
        private assinaturaDigital assinaturaDigitalGuiaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_guiaCabecalho cabecalhoGuia {
            get {
                return this.cabecalhoGuiaField;
            }
            set {
                this.cabecalhoGuiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaSolicitacaoInternacao {
            get {
                return this.numeroGuiaSolicitacaoInternacaoField;
            }
            set {
                this.numeroGuiaSolicitacaoInternacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_autorizacaoInternacao dadosAutorizacao {
            get {
                return this.dadosAutorizacaoField;
            }
            set {
                this.dadosAutorizacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ct_beneficiarioDados dadosBeneficiario {
            get {
                return this.dadosBeneficiarioField;
            }
            set {
                this.dadosBeneficiarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ctm_internacaoResumoGuiaDadosExecutante dadosExecutante {
            get {
                return this.dadosExecutanteField;
            }
            set {
                this.dadosExecutanteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ctm_internacaoDados dadosInternacao {
            get {
                return this.dadosInternacaoField;
            }
            set {
                this.dadosInternacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ctm_internacaoDadosSaida dadosSaidaInternacao {
            get {
                return this.dadosSaidaInternacaoField;
            }
            set {
                this.dadosSaidaInternacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute("procedimentoExecutado", IsNullable=false)]
        public System.Collections.Generic.List<ct_procedimentoExecutadoInt> procedimentosExecutados {
            get {
                return this.procedimentosExecutadosField;
            }
            set {
                this.procedimentosExecutadosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ct_guiaValorTotal valorTotal {
            get {
                return this.valorTotalField;
            }
            set {
                this.valorTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute("despesa", IsNullable=false)]
        public System.Collections.Generic.List<ct_outrasDespesasDespesa> outrasDespesas {
            get {
                return this.outrasDespesasField;
            }
            set {
                this.outrasDespesasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string observacao {
            get {
                return this.observacaoField;
            }
            set {
                this.observacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public assinaturaDigital assinaturaDigitalGuia {
            get {
                return this.assinaturaDigitalGuiaField;
            }
            set {
                this.assinaturaDigitalGuiaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ctm_internacaoResumoGuiaDadosExecutante {
        
        private ct_contratadoDados contratadoExecutanteField;
        
        private string cNESField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_contratadoDados contratadoExecutante {
            get {
                return this.contratadoExecutanteField;
            }
            set {
                this.contratadoExecutanteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CNES {
            get {
                return this.cNESField;
            }
            set {
                this.cNESField = value;
            }
        }
    }
}
