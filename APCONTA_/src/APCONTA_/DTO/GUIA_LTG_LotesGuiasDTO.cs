/*
 * Describes one row of the generated-lots report: the properties copy fields of
 * GUIA_LTG_LotesGuias, the type named in EntityAttribute. The attributes on each property choose
 * which fields get a DisplayName label, a grid column, a filter and the default sort. nomeGuia is
 * static, so the report title can be read from the type without an instance.
 */
using APCONTA_.Forms;
using APCONTA_.Utils;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using System;
using System.ComponentModel;

namespace APCONTA_.DTO
{
    [EntityAttribute(typeof(GUIA_LTG_LotesGuias))]
    [GetAllAnnotations]
    public class GUIA_LTG_LotesGuiasDTO
    {
        [InsertGrid, DisplayName("Nº Lote"), IsFiltered, DefaultOrderBy]
        public int iNumeroLote { get; set; }
        public int iControlePRT { get; set; }
        public string sTipoLote { get; set; }
        public string sDescricao { get; set; }
        [InsertGrid, DisplayName("Data da Geração"), IsFiltered]
        public DateTime dDataGeracao { get; set; }
        [InsertGrid, DisplayName("N° Protocolo"), IsFiltered]
        public string sNumeroprotocolo { get; set; }
        /// <summary>
        /// Nullable, so an unset send time holds null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? dDataEnvio { get; set; }
        public int iQuantidadeGuias { get; set; }
        [InsertGrid, IsFiltered, DisplayName("Tipo Envio")]
        public string sTipoEnvio { get; set; }
        [InsertGrid, IsFiltered, DisplayName("Situação")]
        public string sSituacaoLote { get; set; }
        public string sVersaoTISS { get; set; }

        public static string nomeGuia => "Relatório de Lotes Gerados";
    }
}
