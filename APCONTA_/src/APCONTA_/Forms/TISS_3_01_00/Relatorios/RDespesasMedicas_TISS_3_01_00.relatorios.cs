/*
 * Gives the report class its private state and helpers that pass the filter's lote settings and
 * code look-ups on to FiltroLoteRelatorio, so the report's own code can call short private names.
 * The two instance helpers read the filter field, while the two static ones need no state at all.
 */
using System.Collections.Generic;
using APCONTA_.Utils.RI;
using Business.Objetos;
using Business.Objetos.Relatorios;

namespace APCONTA_.Forms.TISS_3_01_00.Relatorios
{
    /// <summary>The members RDespesasMedicas_TISS_3_01_00 uses and that existed nowhere (written from their uses).</summary>
    public partial class RDespesasMedicas_TISS_3_01_00
    {
        /// <summary>
        /// Must be set before IsCheckedTipoLote or MontarFiltrosLote runs; both read members of it,
        /// so a null filter throws.
        /// </summary>
        private FiltroRDespesasMedicas_DTO filtroDespesasMedicas;
        private RDespesasMedicas_DTO despesasMedica;
        private ProcedimentoDTO procedimento;
        private string versaoTISS;

        private bool IsCheckedTipoLote(string tipoLote)
        {
            return FiltroLoteRelatorio.IsCheckedTipoLote(filtroDespesasMedicas.lsTiposGuias, tipoLote);
        }

        private List<FilterDTO> MontarFiltrosLote()
        {
            return FiltroLoteRelatorio.MontarFiltrosLote(filtroDespesasMedicas.iNumeroLote, filtroDespesasMedicas.dDataInicial, filtroDespesasMedicas.dDataFinal, filtroDespesasMedicas.lsSituacoes);
        }

        private static string GetUF(string codigo)
        {
            return FiltroLoteRelatorio.GetUF(codigo);
        }

        private static string GetTermo(string codigo)
        {
            return FiltroLoteRelatorio.GetTermo(codigo);
        }
    }
}
