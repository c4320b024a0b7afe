using System;
using System.Collections.Generic;
using System.Linq;
using Business.Objetos;
using DevExpress.XtraEditors;
using FENTETIA.Fendarix.TISS_3_02_00.Dominios;

namespace APCONTA_.Utils.RI
{
    /// <summary>
    /// What the Despesas Médicas and Guias Digitadas reports ask of their filter and call on themselves and exist
    /// nowhere (IsCheckedTipoLote, MontarFiltrosLote): whether a guia type was chosen and the lote query of the
    /// lote mode, for BPLotes.GetFilterResult; and the acronyms of the TISS UF and council codes the guias keep (GetUF, GetTermo).
    /// </summary>
    internal static class FiltroLoteRelatorio
    {
        /// <summary>Whether the screen's box of that guia type (its caption) was checked.</summary>
        public static bool IsCheckedTipoLote(List<CheckEdit> tiposGuias, string tipoLote)
        {
            return tiposGuias != null && tiposGuias.Any(c => string.Equals(c.Text, tipoLote, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The logged prestador's lotes of the current TISS version: the lote chosen, or those generated in the period in
        /// one of the situations checked (the situations, OR-joined, close the query).
        /// </summary>
        public static List<FilterDTO> MontarFiltrosLote(int iNumeroLote, DateTime dDataInicial, DateTime dDataFinal, List<CheckEdit> situacoes)
        {
            var filtros = new List<FilterDTO>();
            filtros.Add(new FilterDTO("iControlePRT", "=", _Globais.PrestadorLogado.iControlePRT, "AND"));
            filtros.Add(new FilterDTO("sVersaoTISS", "=", _Globais._sVersaoTISS, "AND"));
            if (iNumeroLote > 0)
            {
                filtros.Add(new FilterDTO("iNumeroLote", "=", iNumeroLote, ""));
                return filtros;
            }
            filtros.Add(new FilterDTO("dDataGeracao", ">=", dDataInicial.Date, "AND"));
            filtros.Add(new FilterDTO("dDataGeracao", "<=", dDataFinal.Date.AddDays(1).AddSeconds(-1), situacoes.Count > 0 ? "AND" : ""));
            for (int i = 0; i < situacoes.Count; i++)
                filtros.Add(new FilterDTO((i == 0 ? "(" : "") + "sSituacaoLote", "Equals", situacoes[i].Text, i == situacoes.Count - 1 ? ")" : "OR"));
            return filtros;
        }

        /// <summary>The UF's acronym of a TISS UF code (the code itself when the domain does not hold it).</summary>
        public static string GetUF(string codigo)
        {
            var uf = UF.GetLista().FirstOrDefault(x => x.Codigo == codigo);
            return uf != null ? uf.Termo : codigo;
        }

        /// <summary>The council's acronym of a TISS council code (the code itself when the domain does not hold it).</summary>
        public static string GetTermo(string codigo)
        {
            var conselho = ConselhoProfissional.GetLista().FirstOrDefault(x => x.Codigo == codigo);
            return conselho != null ? conselho.Termo : codigo;
        }
    }
}
