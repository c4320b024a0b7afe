/*
 * Exposes TSW_PRT_Prestadores rows, with iControlePRT as the default order. All five text fields
 * are marked for grid and filter and have labels. The same iControlePRT name also appears on the
 * OPME, procedure and guide DTOs in this folder.
 */
using Dominio.Models;
using System;

namespace APCONTA_.DTO
{
    [Dominio.Utils.Entity(typeof(TSW_PRT_Prestadores))]
    public class CadastroPrestadorDTO
    {
        [Dominio.Utils.DefaultOrderBy]
        public int iControlePRT { get; set; }

        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [System.ComponentModel.DisplayName("Nome Contratado")]
        public string sNomeContratado { get; set; }

        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [System.ComponentModel.DisplayName("Código CNES")]
        public string sCodigoCNES { get; set; }

        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [System.ComponentModel.DisplayName("UF")]
        public string sUF { get; set; }

        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [System.ComponentModel.DisplayName("CEP")]
        public string sCEP { get; set; }

        /// <summary>
        /// CPF and CNPJ values share one string, so both formats land in the same field, and no
        /// length or digit check is made here.
        /// </summary>
        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [System.ComponentModel.DisplayName("CPF/CNPJ")]
        public string sCPF_CNPJ { get; set; }

        public static string nomeGuia { get { return "Cadastro de Prestador"; } }

        public static Type BindFormGuia { get { return typeof(global::APCONTA_.Forms.CadastroPrestadorForm); } }
    }
}
