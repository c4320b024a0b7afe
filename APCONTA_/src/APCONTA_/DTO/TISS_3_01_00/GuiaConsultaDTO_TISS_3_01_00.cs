/*
 * Describes consultation guia rows for the grid screens and is tagged with the
 * GUIA_GCS_GuiaConsulta_TISS_3_02_00 entity type. Properties with InsertGrid, IsFiltered and a
 * DisplayName caption are marked for the grid and its filters; the rest only carry values. Static
 * members give the guia name, the form type and a report type. The report type is chosen on each
 * read from the global TISS version.
 */
namespace APCONTA_.DTO.TISS_3_01_00 {
    [Dominio.Utils.EntityAttribute(typeof(Dominio.Models.GUIA_GCS_GuiaConsulta_TISS_3_02_00))]
    public class GuiaConsultaDTO_TISS_3_01_00 {
        /// <summary>
        /// The only property marked as primary key, and the one marked for default ordering.
        /// </summary>
        [Dominio.Utils.DefaultOrderByAttribute]
        [APCONTA_.Utils.PrimaryKey]
        public int iControleGCS { get; set; }

        public string sRegistroANS { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Número Guia Prestador")]
        public string sNumeroGuiaPrestador { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Número Guia Operadora")]
        public string sNumeroGuiaOperadora { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Número Carteira")]
        public string sNumeroCarteira { get; set; }

        /// <summary>
        /// Filterable with a caption but not marked for grid insertion; sNumeroCNS and
        /// sCodigoCBOSExec are marked the same way.
        /// </summary>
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

        public int iControlePRT { get; set; }

        /// <summary>
        /// Shown in the grid with a caption but not filterable; the council code, number and UF
        /// after it carry no attributes.
        /// </summary>
        [Dominio.Utils.InsertGridAttribute]
        [System.ComponentModel.DisplayName("Profissional/Prestador Executante")]
        public string sNomeProfissionalExec { get; set; }

        public string sCodigoConselhoProfissional { get; set; }

        public string sNumeroConselhoExec { get; set; }

        public string sUFConselhoSiglaExec { get; set; }

        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("CBOS - Executante")]
        public string sCodigoCBOSExec { get; set; }

        public string sCodigoIndicacaoAcidente { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Data de Atendimento")]
        public System.DateTime dDataAtendimento { get; set; }

        public string sCodigoTipoConsulta { get; set; }

        public string sCodigoTabelaProcedimento { get; set; }

        public string sCodigoProcedimento { get; set; }

        /// <summary>
        /// A decimal, so the total is kept as an exact base-10 value; its caption is Total Geral.
        /// </summary>
        [Dominio.Utils.InsertGridAttribute]
        [System.ComponentModel.DisplayName("Total Geral")]
        public decimal cValorProcedimento { get; set; }

        public string mObservacao { get; set; }

        /// <summary>
        /// Nullable, so a row can carry no lote number; both this and dDataCadastroGuia are grid
        /// and filter fields.
        /// </summary>
        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("N° Lote")]
        public System.Nullable<int> iNumeroLote { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Data Cadastro Guia")]
        public System.DateTime dDataCadastroGuia { get; set; }

        public static string nomeGuia {
            // The name is not a literal: it is the text that ToDescription gives for
            // NomeGuiaTISS.CONSULTA.
            get { return Dominio.Utils.Extensoes.EnumExtensions.ToDescription(Dominio.Utils.NomeGuiaTISS.CONSULTA); }
        }


        public static System.Type BindFormGuia {
            get { return typeof(APCONTA_.Forms.TISS_3_01_00.GuiaConsultaForm_TISS_3_01_00); }
        }

        public static System.Type BindRelatorioGuia {
            get {
                {
                    // Checked on every read, so a change to _Globais.iVersaoTISS switches the
                    // report at once: 30500 or below gives RConsulta_TISS_3_01_00, while 30501
                    // gives RConsulta_TISS_4_00_00.
                    if (APCONTA_.Utils.RI._Globais.iVersaoTISS <= 30500) {
                        return typeof(APCONTA_.Forms.TISS_3_01_00.Relatorios.RConsulta_TISS_3_01_00);
                    }
                    return typeof(APCONTA_.Forms.TISS_4_00_00.Relatorios.RConsulta_TISS_4_00_00);
                }
            }
        }
    }
}
