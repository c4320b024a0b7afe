namespace APCONTA_.DTO.TISS_3_01_00 {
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

    /// <summary>
    /// The summary keeps one main diagnosis plus three optional ones (_OP1 to _OP3), each with its
    /// own code, table and description.
    /// </summary>
    [Dominio.Utils.EntityAttribute(typeof(Dominio.Models.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00))]
    public class GuiaResumoInternacaoDTO_TISS_3_01_00 {
        [Dominio.Utils.DefaultOrderByAttribute]
        [APCONTA_.Utils.PrimaryKey]
        public int iControleGRI { get; set; }

        public string sRegistroANS { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Número Guia Prestador")]
        public string sNumeroGuiaPrestador { get; set; }

        public string sNumeroGuiaSolicitacao { get; set; }

        public string sNumeroGuiaOperadora { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Data de Autorização")]
        public System.DateTime dDataAutorizacao { get; set; }

        public string sSenhaAutorizacao { get; set; }

        public System.Nullable<System.DateTime> dDataValidadeSenha { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Número Carteira")]
        public string sNumeroCarteira { get; set; }

        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Atendimento à RN")]
        public string sAtendimentoRN { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Nome Beneficiário")]
        public string sNomeBeneficiario { get; set; }

        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Cartão Nacional de Saúde")]
        public string sNumeroCNS { get; set; }

        public string mIdentificadorBeneficiario { get; set; }

        public string sTipoDocumentoContratadoExec { get; set; }

        public string sNumeroDocumentoContratadoExec { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [System.ComponentModel.DisplayName("Profissional/Prestador Executante")]
        public string sNomeContratadoExec { get; set; }

        public string sCNESContratadoExec { get; set; }

        public string sCodigoCaraterAtendimento { get; set; }

        public string sCodigoTipoFaturamento { get; set; }

        public System.DateTime dDataInicioFaturamento { get; set; }

        public string sHoraInicioFaturamento { get; set; }

        public System.DateTime dDataFinalFaturamento { get; set; }

        public string sHoraFinalFaturamento { get; set; }

        public string sCodigoTipoInternacao { get; set; }

        public string sCodigoRegimeInternacao { get; set; }

        public string sCodigoDiagnostico { get; set; }

        public string sTabelasDiagnostico { get; set; }

        public string mDescricaoDiagnostico { get; set; }

        public string sCodigoDiagnostico_OP1 { get; set; }

        public string sTabelasDiagnostico_OP1 { get; set; }

        public string mDescricaoDiagnostico_OP1 { get; set; }

        public string sCodigoDiagnostico_OP2 { get; set; }

        public string sTabelasDiagnostico_OP2 { get; set; }

        public string mDescricaoDiagnostico_OP2 { get; set; }

        public string sCodigoDiagnostico_OP3 { get; set; }

        public string sTabelasDiagnostico_OP3 { get; set; }

        public string mDescricaoDiagnostico_OP3 { get; set; }

        public string sCodigoIndicacaoAcidente { get; set; }

        public string sCodigoMotivoSaida { get; set; }

        /// <summary>
        /// The component totals are nullable while cValorTotal_Geral is not, so a null component
        /// cannot be told apart from zero in the general total.
        /// </summary>
        public System.Nullable<decimal> cValorTotal_Servicos { get; set; }

        public System.Nullable<decimal> cValorTotal_Diarias { get; set; }

        public System.Nullable<decimal> cValorTotal_Taxas { get; set; }

        public System.Nullable<decimal> cValorTotal_Materiais { get; set; }

        public System.Nullable<decimal> cValorTotal_Medicamentos { get; set; }

        public System.Nullable<decimal> cValorTotal_Gases { get; set; }

        public System.Nullable<decimal> cValorTotal_OrtesesProteses { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [System.ComponentModel.DisplayName("Total Geral")]
        public decimal cValorTotal_Geral { get; set; }

        public string mObservacao { get; set; }

        public int iControlePRT { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("N° Lote")]
        public System.Nullable<int> iNumeroLote { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Data Cadastro Guia")]
        public System.DateTime dDataCadastroGuia { get; set; }

        public static string nomeGuia {
            get { return Dominio.Utils.Extensoes.EnumExtensions.ToDescription(Dominio.Utils.NomeGuiaTISS.RESUMO); }
        }


        public static System.Type BindRelatorioGuia {
            get {
                {
                    // Same inclusive cut at 30500 as the other guide reports; the form binding
                    // below has no such switch and always opens the 3.01.00 form.
                    if (APCONTA_.Utils.RI._Globais.iVersaoTISS <= 30500) {
                        return typeof(APCONTA_.Forms.TISS_3_01_00.Relatorios.RGuiaResumoInternacao_TISS_3_01_00);
                    }
                    return typeof(APCONTA_.Forms.TISS_4_00_00.Relatorios.RGuiaResumoInternacao_TISS_4_00_00);
                }
            }
        }


        /// <summary>
        /// Always opens the 3.01.00 form regardless of iVersaoTISS; only the report follows the
        /// version switch.
        /// </summary>
        public static System.Type BindFormGuia {
            get { return typeof(APCONTA_.Forms.TISS_3_01_00.GuiaResumoInternacaoForm_TISS_3_01_00); }
        }
    }

    [Dominio.Utils.EntityAttribute(typeof(Dominio.Models.GUIA_GSD_GuiaSADT_TISS_3_02_00))]
    public class GuiaSPSADTDTO_TISS_3_01_00 {
        [Dominio.Utils.DefaultOrderByAttribute]
        [APCONTA_.Utils.PrimaryKey]
        public int iControleGSD { get; set; }

        public string sRegistroANS { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Número Guia Prestador")]
        public string sNumeroGuiaPrestador { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [System.ComponentModel.DisplayName("Número Guia Principal")]
        public string sNumeroGuiaPrincipal { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Número Guia Operadora")]
        public string sNumeroGuiaOperadora { get; set; }

        public System.Nullable<System.DateTime> dDataAutorizacao { get; set; }

        public string sSenhaAutorizacao { get; set; }

        public System.Nullable<System.DateTime> dDataValidadeSenha { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Número Carteira")]
        public string sNumeroCarteira { get; set; }

        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Atendimento à RN")]
        public string sAtendimentoRN { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Nome Beneficiário")]
        public string sNomeBeneficiario { get; set; }

        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Cartão Nacional de Saúde")]
        public string sNumeroCNS { get; set; }

        public string mIdentificadorBeneficiario { get; set; }

        public string sTipoDocumentoContratadoSol { get; set; }

        public string sNumeroDocumentoContratadoSol { get; set; }

        public string sNomeContratadoSol { get; set; }

        public string sNomeProfissionalSol { get; set; }

        public string sCodConselhoProfissionalSol { get; set; }

        public string sNumeroConselhoProfissionalSol { get; set; }

        public string sUFConselhoProfissionalSol { get; set; }

        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("CBOS - Prof. Solicitante")]
        public string sCodigoCBOSProfissionalSol { get; set; }

        public int iControlePRT { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Data da Solicitação")]
        public System.Nullable<System.DateTime> dDataSolicitacao { get; set; }

        public string sCodCareterAtendimento { get; set; }

        public string sIndicacaoClinica { get; set; }

        public string sTipoDocumentoContratadoExec { get; set; }

        public string sNumeroContratadoExec { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [System.ComponentModel.DisplayName("Profissional/Prestador Executante")]
        public string sNomeContratadoExec { get; set; }

        public string sCodCNESContratadoExec { get; set; }

        public string sCodTipoAtendimento { get; set; }

        public string sCodIndicacaoAcidente { get; set; }

        public string sCodTipoConsulta { get; set; }

        public string sCodMotivoSaidaObito { get; set; }

        public System.Nullable<decimal> cValorTotal_Servicos { get; set; }

        public System.Nullable<decimal> cValorTotal_Diarias { get; set; }

        public System.Nullable<decimal> cValorTotal_Taxas { get; set; }

        public System.Nullable<decimal> cValorTotal_Materiais { get; set; }

        public System.Nullable<decimal> cValorTotal_Medicamentos { get; set; }

        public System.Nullable<decimal> cValorTotal_Gases { get; set; }

        public System.Nullable<decimal> cValorTotal_OrtesesProteses { get; set; }

        /// <summary>
        /// Nullable here, unlike the other guides' general totals, so the grid can show an empty
        /// total.
        /// </summary>
        [Dominio.Utils.InsertGridAttribute]
        [System.ComponentModel.DisplayName("Total Geral")]
        public System.Nullable<decimal> cValorTotal_Geral { get; set; }

        public string mObservacao { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("N° Lote")]
        public System.Nullable<int> iNumeroLote { get; set; }

        /// <summary>
        /// Filterable but not a grid column on this guide, although the other guides show it in the
        /// grid.
        /// </summary>
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Data Cadastro Guia")]
        public System.DateTime dDataCadastroGuia { get; set; }

        public static string nomeGuia {
            get { return Dominio.Utils.Extensoes.EnumExtensions.ToDescription(Dominio.Utils.NomeGuiaTISS.SADT); }
        }


        public static System.Type BindFormGuia {
            get { return typeof(APCONTA_.Forms.TISS_3_01_00.GuiaSPSADTForm_TISS_3_01_00); }
        }


        public static System.Type BindRelatorioGuia {
            get {
                {
                    // Same inclusive cut at 30500 as the other guide reports, choosing between the
                    // 3.01.00 and 4.00.00 SP/SADT layouts.
                    if (APCONTA_.Utils.RI._Globais.iVersaoTISS <= 30500) {
                        return typeof(APCONTA_.Forms.TISS_3_01_00.Relatorios.RGuiaSPSADT_TISS_3_01_00);
                    }
                    return typeof(APCONTA_.Forms.TISS_4_00_00.Relatorios.RGuiaSPSADT_TISS_4_00_00);
                }
            }
        }
    }
}
