/*
 * Describes procedure rows for the grid screens and is tagged with the
 * TSW_PRC_Procedimentos_TISS_3_02_00 entity type. Its properties carry attributes for default
 * order, grid insertion and filtering, plus DisplayName captions. Two static members give the
 * screen's title and the form type to open.
 */
namespace APCONTA_.DTO.TISS_3_01_00 {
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

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Valor")]
        public string nValor { get; set; }

        /// <summary>
        /// Marked for grid insertion but without IsFiltered or a DisplayName, unlike the four
        /// properties above it; sFaturamentoLiberado is marked the same way.
        /// </summary>
        [Dominio.Utils.InsertGridAttribute]
        public string sAutorizacaoPrevia { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        public string sFaturamentoLiberado { get; set; }

        public static string nomeGuia {
            get { return "Cadastro de Procedimento"; }
        }


        /// <summary>
        /// Returns a Type, so no form is built here.
        /// </summary>
        public static System.Type BindFormGuia {
            get { return typeof(APCONTA_.Forms.CadastroProcedimento_TISS_3_01_00); }
        }
    }
}
