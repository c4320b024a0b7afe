/*
 * Maps TSW_PRF_Profissionais rows with iControlePRF as the default order. Every column has a
 * label, but only the name and CPF are tagged for grid and filter. The council fields and the CBOS
 * code carry only DisplayName.
 */
using Dominio.Models;
using System;

namespace APCONTA_.DTO
{
    [Dominio.Utils.Entity(typeof(TSW_PRF_Profissionais))]
    public class CadastroProfissionalDTO
    {
        [Dominio.Utils.DefaultOrderBy]
        public int iControlePRF { get; set; }

        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [System.ComponentModel.DisplayName("Nome do Profissional")]
        public string sNomeProfissionais { get; set; }

        /// <summary>
        /// Council sigla, number and UF are three separate strings, and nothing in this class ties
        /// them together beyond being on the same record.
        /// </summary>
        [System.ComponentModel.DisplayName("Conselho Sigla")]
        public string sSiglaCodConselho { get; set; }

        [System.ComponentModel.DisplayName("N° do Conselho")]
        public string sNumeroConselho { get; set; }

        [System.ComponentModel.DisplayName("UF Conselho")]
        public string sUFSigla { get; set; }

        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [System.ComponentModel.DisplayName("CPF")]
        public string sCPF { get; set; }

        [System.ComponentModel.DisplayName("Cód. CBOS")]
        public string sCodigoCBOS { get; set; }

        public static string nomeGuia { get { return "Cadastro de Profissional"; } }

        public static Type BindFormGuia { get { return typeof(global::APCONTA_.Forms.CadastroProfissionalForm); } }
    }
}
