/*
 * Carries one hospitalization summary (resumo de internação) guide row, and its Entity attribute
 * names the GUIA_GRI 3_02_00 model type. The instance properties hold the header, beneficiary,
 * executant, billing period, diagnoses, per-category totals and lote. Some carry DisplayName
 * captions with InsertGrid and IsFiltered markers. Static members give the title from
 * NomeGuiaTISS.RESUMO, the report type chosen by the global iVersaoTISS, and a fixed form type, so
 * callers reach all three without an instance.
 */
namespace APCONTA_.DTO.TISS_3_01_00 {
    /// <summary>
    /// The summary keeps one main diagnosis plus three optional ones (_OP1 to _OP3), each with its
    /// own code, table and description.
    /// </summary>
    [Dominio.Utils.EntityAttribute(typeof(Dominio.Models.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00))]
    public class GuiaResumoInternacaoDTO_TISS_3_01_00 {
        /// <summary>
        /// Key and default ordering column. It is a plain int, so it reads 0 until a value is set.
        /// </summary>
        [Dominio.Utils.DefaultOrderByAttribute]
        [APCONTA_.Utils.PrimaryKey]
        public int iControleGRI { get; set; }

        public string sRegistroANS { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Número Guia Prestador")]
        public string sNumeroGuiaPrestador { get; set; }

        /// <summary>
        /// sNumeroGuiaSolicitacao and sNumeroGuiaOperadora carry no grid or filter attributes,
        /// unlike sNumeroGuiaPrestador above.
        /// </summary>
        public string sNumeroGuiaSolicitacao { get; set; }

        public string sNumeroGuiaOperadora { get; set; }

        /// <summary>
        /// Non-nullable here, while the matching date on the SP/SADT guide is nullable, so an unset
        /// value reads as DateTime.MinValue.
        /// </summary>
        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Data de Autorização")]
        public System.DateTime dDataAutorizacao { get; set; }

        public string sSenhaAutorizacao { get; set; }

        /// <summary>
        /// Nullable, so a password with no validity date holds null.
        /// </summary>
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

        /// <summary>
        /// The billing start and end are each split into a non-nullable DateTime and a separate
        /// string hour. The time is therefore kept apart from the date value, and this type does
        /// not check that it is a valid time.
        /// </summary>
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

        /// <summary>
        /// This type does not add up the component totals; cValorTotal_Geral holds whatever value
        /// it is given. For example, components of 100.00 and 20.00 do not produce 120.00 here
        /// unless a caller sets it.
        /// </summary>
        [Dominio.Utils.InsertGridAttribute]
        [System.ComponentModel.DisplayName("Total Geral")]
        public decimal cValorTotal_Geral { get; set; }

        public string mObservacao { get; set; }

        public int iControlePRT { get; set; }

        /// <summary>
        /// Nullable lote number that is null when no lote is set, unlike dDataCadastroGuia below,
        /// which cannot be null.
        /// </summary>
        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("N° Lote")]
        public System.Nullable<int> iNumeroLote { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Data Cadastro Guia")]
        public System.DateTime dDataCadastroGuia { get; set; }

        /// <summary>
        /// Read each time from EnumExtensions.ToDescription applied to NomeGuiaTISS.RESUMO.
        /// </summary>
        public static string nomeGuia {
            get { return Dominio.Utils.Extensoes.EnumExtensions.ToDescription(Dominio.Utils.NomeGuiaTISS.RESUMO); }
        }


        /// <summary>
        /// For example, iVersaoTISS 30000 or 30500 gives the 3.01.00 report type and 40000 gives
        /// the 4.00.00 type. The global is read on every access.
        /// </summary>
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
}
