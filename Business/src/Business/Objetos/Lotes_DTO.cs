using System;
using System.Collections.Generic;

namespace Business.Objetos
{
    /// <summary>
    /// One claim form line of the batch delivery report (REntregaFaturamento_DTO).
    /// </summary>
    public partial class Guia_DTO
    {
        public string sNumeroGuiaPrestador { get; set; }
        public string sNumeroCarteira { get; set; }
        public string sNomeBeneficiario { get; set; }
        public DateTime? dDataAtendimento { get; set; }
        public int iQtdProcedimentos { get; set; }
        public decimal? cValorTotal { get; set; }
    }

    /// <summary>
    /// Batch delivery report: a JSON copy of the batch (GUIA_LTG_LotesGuias) with its forms and
    /// totals.
    /// </summary>
    public class REntregaFaturamento_DTO
    {
        public int iNumeroLote { get; set; }
        public int iControlePRT { get; set; }
        public string sTipoLote { get; set; }
        public string sVersaoTISS { get; set; }
        public string sSituacaoLote { get; set; }
        public string sDescricao { get; set; }
        public string sNumeroprotocolo { get; set; }
        public DateTime? dDataGeracao { get; set; }
        public DateTime? dDataEnvio { get; set; }
        public int? iQuantidadeGuias { get; set; }
        public List<Guia_DTO> Guias { get; set; }
        public int iQtdGuias { get; set; }
        public decimal? cTotalLote { get; set; }
    }

    /// <summary>
    /// One batch line of the generated batches report (RLotesGerados_DTO).
    /// </summary>
    public class GUIA_LotesGuias_DTO
    {
        public int iNumeroLote { get; set; }
        public DateTime? dDataGeracao { get; set; }
        public int? iQuantidadeGuias { get; set; }
        public string sTipoLote { get; set; }
        public DateTime? dDataEnvio { get; set; }
        public string sNumeroprotocolo { get; set; }
        public string sSituacaoLote { get; set; }
        public decimal? cValorTotal { get; set; }
    }

    /// <summary>
    /// Generated batches report: the batches, their count and the sum of their values.
    /// </summary>
    public class RLotesGerados_DTO
    {
        public List<GUIA_LotesGuias_DTO> Lotes { get; set; }
        public int iQtdLotes { get; set; }
        public decimal? cTotalLote { get; set; }
    }

    /// <summary>
    /// Chart point: batches and forms per batch type.
    /// </summary>
    public class GraficoLote_DTO
    {
        public string TipoLote { get; set; }
        public int Qtd { get; set; }
        public int? QtdGuias { get; set; }
    }

    /// <summary>
    /// Chart point: batches per situation.
    /// </summary>
    public class GraficoLoteSituacao_DTO
    {
        public string SituacaoLote { get; set; }
        public int Qtd { get; set; }
    }

    /// <summary>
    /// Chart point: batches per sending type.
    /// </summary>
    public class GraficoLoteEnvio_DTO
    {
        public string TipoEnvio { get; set; }
        public int Qtd { get; set; }
    }
}
