/*
 * Maps TSW_PRC_Procedimentos rows in the same shape as CadastroOPMEDTO. iControlePRC is the
 * default order, and iControlePRT is kept beside it without attributes. Three code and description
 * columns are marked for grid and filter, and two flag strings carry no attributes.
 */
using Dominio.Models;
using System;

namespace APCONTA_.DTO
{    
    [Dominio.Utils.Entity(typeof(TSW_PRC_Procedimentos))]
    public class CadastroProcedimentoDTO
    {
        [Dominio.Utils.DefaultOrderBy]
        public int iControlePRC { get; set; }
        public int iControlePRT { get; set; }
        
        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [System.ComponentModel.DisplayName("Código Procedimento")]
        public string sCodigoProcedimento { get; set; }
        
        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [System.ComponentModel.DisplayName("Código Tabela")]
        public string sCodigoTabela { get; set; }

        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [System.ComponentModel.DisplayName("Descrição do Procedimento")]
        public string sDescricaoProcedimento { get; set; }

        public string sAutorizacaoPrevia { get; set; }

        public string sFaturamentoLiberado { get; set; }

        public static string nomeGuia { get { return "Cadastro de Procedimento"; }}

        /// <summary>
        /// This points to the TISS_2_02_03 procedure form, as the OPME DTO does, instead of a form
        /// in the root Forms namespace.
        /// </summary>
        public static Type BindFormGuia { get { return typeof(global::APCONTA_.Forms.TISS_2_02_03.CadastroProcedimento_TISS_2_02_03); }}
    }
}
