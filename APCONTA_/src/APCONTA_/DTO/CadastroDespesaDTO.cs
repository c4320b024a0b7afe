/*
 * Describes one row of the TSW_DES_Despesas entity, which the Entity attribute binds it to, as
 * flat properties. The key iControleDES is marked as the default order, and the text columns carry
 * grid, filter and DisplayName attributes. The static nomeGuia and BindFormGuia pair the type with
 * a tab title and with CadastroDespesaForm; being static, they are read from the type itself, not
 * from an instance.
 */
using Dominio.Models;
using System;

namespace APCONTA_.DTO
{
    [Dominio.Utils.Entity(typeof(TSW_DES_Despesas))]
    public class CadastroDespesaDTO
    {
        [Dominio.Utils.DefaultOrderBy]
        public int iControleDES { get; set; }

        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [System.ComponentModel.DisplayName("Código Despesa")]
        public string sCodigoDespesa { get; set; }

        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [System.ComponentModel.DisplayName("Código Tabela")]
        public string sCodigoTabela { get; set; }

        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [System.ComponentModel.DisplayName("Descrição")]
        public string sDescricaoDespesa { get; set; }

        /// <summary>
        /// This field is filterable but not marked for the grid, while its description counterpart
        /// below is marked for the grid but not for filtering.
        /// </summary>
        [Dominio.Utils.IsFiltered]
        [System.ComponentModel.DisplayName("Cód. Tipo de Despesa")]
        public string sCodigoTipoDespesa { get; set; }

        [Dominio.Utils.InsertGrid]
        [System.ComponentModel.DisplayName("Descrição do Cód. da Despesa")]
        public string sDescricaoTipoDespesa { get; set; }

        /// <summary>
        /// Valor is a string rather than a number, so this class does no numeric parsing, range
        /// check or formatting on it.
        /// </summary>
        [Dominio.Utils.IsFiltered]
        [System.ComponentModel.DisplayName("Valor")]
        [Dominio.Utils.InsertGrid]
        public string nValor { get; set; }

        public static string nomeGuia { get { return "Cadastro de Despesa"; } }

        public static Type BindFormGuia { get { return typeof(global::APCONTA_.Forms.CadastroDespesaForm); } }

    }
}
