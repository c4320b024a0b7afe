/*
 * Exposes TSW_OPR_Operadoras rows as a flat record, with the key iControleOPR as the default
 * order. Each of the seven text columns is tagged for both grid and filter and has its own
 * DisplayName label, which System.ComponentModel exposes as the property's display name. The
 * static nomeGuia and BindFormGuia tie the type to a tab title and to CadastroOperadoraForm
 * without needing an instance.
 */
using Dominio.Models;
using System;

namespace APCONTA_.DTO
{
    [Dominio.Utils.Entity(typeof(TSW_OPR_Operadoras))]
    public class CadastroOperadoraDTO
    {
        [Dominio.Utils.DefaultOrderBy]
        public int iControleOPR { get; set; }

        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [System.ComponentModel.DisplayName("Tipo Fonte Pagadora")]
        public string sTipoFontePagadora { get; set; } 

        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [System.ComponentModel.DisplayName("Cód. Fonte Pagadora")]
        public string sCodFontePagadora { get; set; }

        /// <summary>
        /// Document type and number are two independent strings, and this class does not check that
        /// they agree with each other or follow any format.
        /// </summary>
        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [System.ComponentModel.DisplayName("Tipo Documento")]
        public string sTipoDocumento { get; set; }

        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [System.ComponentModel.DisplayName("N° Documento")]
        public string sNumeroDocumento { get; set; }

        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [System.ComponentModel.DisplayName("Nome")]
        public string sNomeOperadora { get; set; }

        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [System.ComponentModel.DisplayName("UF")]
        public string sUF { get; set; }

        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [System.ComponentModel.DisplayName("Código IBG")]
        public string sCodigoIBGE { get; set; }

        public static string nomeGuia { get { return "Cadastro de Operadora"; } }

        public static Type BindFormGuia { get { return typeof(global::APCONTA_.Forms.CadastroOperadoraForm); } }
    }
}
