/*
 * Carries one individual fee (honorário) guide row, and its Entity attribute names the GUIA_GHI
 * 3_02_00 model type. The instance properties hold the guide's fields. Some of them also carry
 * DisplayName captions with InsertGrid and IsFiltered markers. Three static properties let callers
 * use the guide type without an instance: nomeGuia gives its title, BindFormGuia gives the form
 * type and BindRelatorioGuia gives the report type, which is picked from the global iVersaoTISS on
 * each read.
 */
namespace APCONTA_.DTO.TISS_3_01_00 {
    [Dominio.Utils.EntityAttribute(typeof(Dominio.Models.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00))]
    public class GuiaHonorarioIndividualDTO_TISS_3_01_00 {
        /// <summary>
        /// iControleGHI is the key and the default ordering column. As a plain int it reads 0 on an
        /// object that has not been given a value.
        /// </summary>
        [Dominio.Utils.DefaultOrderByAttribute]
        [APCONTA_.Utils.PrimaryKey]
        public int iControleGHI { get; set; }

        public string sRegistroANS { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Número Guia Prestador")]
        public string sNumeroGuiaPrestador { get; set; }

        /// <summary>
        /// Non-nullable, so an unset emission date reads as DateTime.MinValue rather than null.
        /// </summary>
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

        /// <summary>
        /// Nullable, unlike the key and iControlePRT, so a guide with no lote number holds null
        /// here instead of 0.
        /// </summary>
        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("N° Lote")]
        public System.Nullable<int> iNumeroLote { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Data Cadastro Guia")]
        public System.DateTime dDataCadastroGuia { get; set; }

        public int iControlePRT { get; set; }

        /// <summary>
        /// Computed on each read by passing the HONORARIO member of NomeGuiaTISS to
        /// EnumExtensions.ToDescription, so the title follows that enum member.
        /// </summary>
        public static string nomeGuia {
            get { return Dominio.Utils.Extensoes.EnumExtensions.ToDescription(Dominio.Utils.NomeGuiaTISS.HONORARIO); }
        }


        /// <summary>
        /// Yields a Type rather than a form, so the caller builds the form itself. Unlike the
        /// report selector, it does not look at iVersaoTISS.
        /// </summary>
        public static System.Type BindFormGuia {
            get { return typeof(APCONTA_.Forms.TISS_3_01_00.GuiaHonorarioIndividualForm_TISS_3_01_00); }
        }

        /// <summary>
        /// For example, iVersaoTISS 30500 returns the 3.01.00 report and 30501 returns the 4.00.00
        /// one. The global is read on every access, so a version change takes effect on the next
        /// read.
        /// </summary>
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
