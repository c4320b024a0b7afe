namespace APCONTA_.DTO.TISS_3_01_00 {
    /// <summary>
    /// This DTO reads from the 3_02_00 SADT request entity even though its own name says 3_01_00;
    /// the mapping is set by the Entity attribute, not by the class name.
    /// </summary>
    [Dominio.Utils.EntityAttribute(typeof(Dominio.Models.GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00))]
    public class GuiaSolicitacaoProcedimentosDTO_TISS_3_01_00 {
        /// <summary>
        /// DefaultOrderBy marks the column used when no other sort is chosen, and IsPrimaryKey
        /// marks it as the row key for this grid.
        /// </summary>
        [Dominio.Utils.DefaultOrderByAttribute]
        [Dominio.Utils.IsPrimaryKeyAttribute]
        public int iControleGSS { get; set; }

        public string sRegistroANS { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Número Guia Prestador")]
        public string sNumeroGuiaPrestador { get; set; }

        public string sNumeroGuiaPrincipal { get; set; }

        public string sNumeroGuiaOperadora { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Data Autorização")]
        public System.Nullable<System.DateTime> dDataAutorizacao { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Senha Autorização")]
        public string sSenha { get; set; }

        public System.Nullable<System.DateTime> dDataValidadeSenha { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Nº Carteira")]
        public string sNumeroCarteira { get; set; }

        public string sAtendimentoRN { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Nome Beneficiário")]
        public string sNomeBeneficiario { get; set; }

        public string sNumeroCNS { get; set; }

        public string sIdentificacaoBeneficiario { get; set; }

        public string sTipoDocumentoContratadoSol { get; set; }

        public string sNumeroDocumentoContratadoSol { get; set; }

        public string sNomeContratadoSol { get; set; }

        public string sNomeProfissionalSol { get; set; }

        public string sConselhoProfissionalSol { get; set; }

        public string sNumeroConselhoProfissional { get; set; }

        public string sUFConselhoProfissional { get; set; }

        public string sCBOSProfissional { get; set; }

        public string sCaraterAtendimento { get; set; }

        public System.DateTime dDataSolicitacao { get; set; }

        public string sIndicacaoClinica { get; set; }

        public string sCodigoExecutantenaOperadoraExec { get; set; }

        public string sNomeContratadoExec { get; set; }

        public string sCNESContratadoExe { get; set; }

        public string sObservacao { get; set; }

        public string sStatusSolicitacao { get; set; }

        public string sExportarFat { get; set; }

        public string sComplementado { get; set; }

        public string com_sCodigoTipoAtendimento { get; set; }

        public string com_sCodigoTipoSaida { get; set; }

        public string sNumeroGuiaFaturamento { get; set; }

        public string com_sCodigoIndicadorAcidente { get; set; }

        /// <summary>
        /// Unlike the other guides, this title is a fixed literal rather than a NomeGuiaTISS
        /// description, so it does not follow changes to that enum.
        /// </summary>
        public static string nomeGuia {
            get { return "Enviar Faturamento"; }
        }


        /// <summary>
        /// This guide has no report selector; only the form binding is exposed.
        /// </summary>
        public static System.Type BindFormGuia {
            get { return typeof(APCONTA_.Forms.TISS_3_01_00.GuiaSolicitacaoSADTForm_TISS3_01_00); }
        }
    }

    /// <summary>
    /// No PrimaryKey attribute is placed on any member here, unlike the guide DTOs; iControlePRC
    /// carries only the default sort.
    /// </summary>
    [Dominio.Utils.EntityAttribute(typeof(Dominio.Models.TSW_PRC_Procedimentos_TISS_3_02_00))]
    public class CadastroProcedimentoDTO_TISS_3_01_00 {
        [Dominio.Utils.DefaultOrderByAttribute]
        public int iControlePRC { get; set; }

        public int iControlePRT { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Código")]
        public string sCodigoProcedimento { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Tabela")]
        public string sCodigoTabela { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Descrição")]
        public string sDescricaoProcedimento { get; set; }

        /// <summary>
        /// The value is held as a string, so grid sorting and filtering on it compare text rather
        /// than numbers.
        /// </summary>
        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Valor")]
        public string nValor { get; set; }

        /// <summary>
        /// Shown in the grid but left out of filtering, since it has InsertGrid without IsFiltered.
        /// </summary>
        [Dominio.Utils.InsertGridAttribute]
        public string sAutorizacaoPrevia { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        public string sFaturamentoLiberado { get; set; }

        public static string nomeGuia {
            get { return "Cadastro de Procedimento"; }
        }


        public static System.Type BindFormGuia {
            get { return typeof(APCONTA_.Forms.CadastroProcedimento_TISS_3_01_00); }
        }
    }

    [Dominio.Utils.EntityAttribute(typeof(Dominio.Models.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00))]
    public class GuiaHonorarioIndividualDTO_TISS_3_01_00 {
        [Dominio.Utils.DefaultOrderByAttribute]
        [APCONTA_.Utils.PrimaryKey]
        public int iControleGHI { get; set; }

        public string sRegistroANS { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Número Guia Prestador")]
        public string sNumeroGuiaPrestador { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Data de Emissão")]
        public System.DateTime dDataEmissaoGuia { get; set; }

        public string sNumeroGuiaSolicInternacao { get; set; }

        public string sSenha { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Número Guia Operadora")]
        public string sNumeroGuiaOperadora { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Número Carteira")]
        public string sNumeroCarteira { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Nome Beneficiário")]
        public string sNomeBeneficiario { get; set; }

        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Atendimento à RN")]
        public string sAtendimentoRN { get; set; }

        public string sTipoDocumentoLocalContratado { get; set; }

        public string sNumeroDocumentoLocalContratado { get; set; }

        public string sCodCNESLocalContratado { get; set; }

        public string sTipoDocumentoContratadoExec { get; set; }

        /// <summary>
        /// The "Profissional/Prestador Executante" column here shows the executant's number rather
        /// than the name held in sNomeContratadoExec.
        /// </summary>
        [Dominio.Utils.InsertGridAttribute]
        [System.ComponentModel.DisplayName("Profissional/Prestador Executante")]
        public string sNumeroContratadoExec { get; set; }

        public string sNomeContratadoExec { get; set; }

        public string sCodCNESContratadoExec { get; set; }

        /// <summary>
        /// Billing start and end dates are non-nullable here, whereas the SADT guide keeps its
        /// dates nullable.
        /// </summary>
        public System.DateTime dDataInicioFaturamento { get; set; }

        public System.DateTime dDataFimFaturamento { get; set; }

        public string sObservacao { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [System.ComponentModel.DisplayName("Total Geral")]
        public decimal cValorTotal_Geral { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("N° Lote")]
        public System.Nullable<int> iNumeroLote { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Data Cadastro Guia")]
        public System.DateTime dDataCadastroGuia { get; set; }

        public int iControlePRT { get; set; }

        public static string nomeGuia {
            get { return Dominio.Utils.Extensoes.EnumExtensions.ToDescription(Dominio.Utils.NomeGuiaTISS.HONORARIO); }
        }


        public static System.Type BindFormGuia {
            get { return typeof(APCONTA_.Forms.TISS_3_01_00.GuiaHonorarioIndividualForm_TISS_3_01_00); }
        }

        public static System.Type BindRelatorioGuia {
            get {
                {
                    // Same inclusive cut at 30500 as the other guide reports; keep the four report
                    // selectors in step if the threshold moves.
                    if (APCONTA_.Utils.RI._Globais.iVersaoTISS <= 30500) {
                        return typeof(APCONTA_.Forms.TISS_3_01_00.Relatorios.RGuiaHonorarioIndividual_TISS_3_01_00);
                    }
                    return typeof(APCONTA_.Forms.TISS_4_00_00.Relatorios.RGuiaHonorarioIndividual_TISS_4_00_00);
                }
            }
        }
    }

}
