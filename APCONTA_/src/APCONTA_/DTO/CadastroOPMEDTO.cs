/*
 * Maps rows of TSW_OTP_OrtesesProteses with iControleOTP as the default order. iControlePRT sits
 * beside the key with no attributes. Three code and description columns are marked for grid and
 * filter.
 */
using Dominio.Models;
using System;

namespace APCONTA_.DTO
{    
   [Dominio.Utils.Entity(typeof(TSW_OTP_OrtesesProteses))]
   public class CadastroOPMEDTO
   {
       [Dominio.Utils.DefaultOrderBy]
       public int iControleOTP { get; set; }
       public int iControlePRT { get; set; }
       
       [Dominio.Utils.InsertGrid]
       [Dominio.Utils.IsFiltered]
       [System.ComponentModel.DisplayName("Código OPME")]
       public string sCodigoOrteseProtese { get; set; }
       
       [Dominio.Utils.InsertGrid]
       [Dominio.Utils.IsFiltered]
       [System.ComponentModel.DisplayName("Código Tabela")]
       public string sCodigoTabela { get; set; }

       [Dominio.Utils.InsertGrid]
       [Dominio.Utils.IsFiltered]
       [System.ComponentModel.DisplayName("Descrição")]
       public string sDescricaoOrteseProtese { get; set; }
       
       /// <summary>
       /// These two flag strings, like iControlePRT, carry no grid, filter or DisplayName
       /// attribute.
       /// </summary>
       public string sAutorizacaoPrevia { get; set; }
       public string sFaturamentoLiberado { get; set; }

        public static string nomeGuia { get { return "Cadastro de Órtese e Prótese"; } }

        /// <summary>
        /// Like CadastroProcedimentoDTO, this takes its form from the TISS_2_02_03 forms namespace
        /// rather than from the root Forms namespace.
        /// </summary>
        public static Type BindFormGuia { get { return typeof(global::APCONTA_.Forms.TISS_2_02_03.CadastroOPM_TISS_2_02_03); } }
   }
}
