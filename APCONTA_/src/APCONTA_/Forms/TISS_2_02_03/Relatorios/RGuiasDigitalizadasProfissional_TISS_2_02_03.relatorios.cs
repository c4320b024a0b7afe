/*
 * Supplies the report's partial class with its filter, result and guia state, plus two helpers
 * that pass the filter's fields to FiltroLoteRelatorio: one tests whether a lot type is among the
 * selected guia types, the other builds the lot filters from lot number, date range and
 * situations.
 */
using System.Collections.Generic;
using APCONTA_.Utils.RI;
using Business.Objetos;
using Business.Objetos.Relatorios;

namespace APCONTA_.Forms.TISS_2_02_03.relatorios
{
    /// <summary>The members RGuiasDigitalizadasProfissional_TISS_2_02_03 uses and that existed nowhere (written from their uses).</summary>
    public partial class RGuiasDigitalizadasProfissional_TISS_2_02_03
    {
        /// <summary>
        /// Both helpers read this filter, so it must be set before either is called; while it is
        /// null they throw.
        /// </summary>
        private FiltroRGuiasDigitalizadas_DTO filtroGuiasDigitalizadas;
        private RGuiasDigitalizadas_DTO guiasDigitalizadas;
        private Guia_DTO guia;
        private string versaoTISS;

        private bool IsCheckedTipoLote(string tipoLote)
        {
            return FiltroLoteRelatorio.IsCheckedTipoLote(filtroGuiasDigitalizadas.lsTiposGuias, tipoLote);
        }

        private List<FilterDTO> MontarFiltrosLote()
        {
            return FiltroLoteRelatorio.MontarFiltrosLote(filtroGuiasDigitalizadas.iNumeroLote, filtroGuiasDigitalizadas.dDataInicial, filtroGuiasDigitalizadas.dDataFinal, filtroGuiasDigitalizadas.lsSituacoes);
        }
    }
}
