/*
 * Describes one row of the billing delivery report. Like the lot DTO it maps onto
 * GUIA_LTG_LotesGuias, but it exposes only the lot number, lot type and generation date. Static
 * members give the report title and report type.
 */
using APCONTA_.Utils;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using System;
using System.ComponentModel;

namespace APCONTA_.DTO
{
    [EntityAttribute(typeof(GUIA_LTG_LotesGuias))]
    public class REntregaFaturamentoDTO
    {
        [DefaultOrderBy]
        public int iNumeroLote { get; set; }
        [InsertGrid, IsFiltered, DisplayName("Tipo do Lote")]
        public string sTipoLote { get; set; }
        [InsertGrid, IsFiltered, DisplayName("Data Geração")]
        public DateTime dDataGeracao { get; set; }

        public static string nomeGuia => "Relatório Entrega Faturamento";

        public static Type BindRelatorioGuia => typeof(Forms.Relatorios.REntregaFaturamento);
    }
}
