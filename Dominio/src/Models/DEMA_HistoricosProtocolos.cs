/*
 * Records a protocol's state under a demonstrativo: lote and protocol numbers, situation, glosa
 * code and text, and the informed, processed, released and optional glosa amounts. It links back
 * to both the protocol and the demonstrativo.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DEMA_HistoricosProtocolos
    {
        public DateTime dDataCadastro { get; set; }
        public int iControleDemonstrativo { get; set; }
        public int iControleHistoricoProtocolo { get; set; }
        public int iControleProtocolo { get; set; }
        /// <summary>
        /// Nullable, unlike the other three amounts, so a missing glosa value stays null instead of
        /// reading as zero.
        /// </summary>
        public decimal? nValorGlosaProtocolo { get; set; }
        public decimal nValorInformadoProtocolo { get; set; }
        public decimal nValorLiberadoProtocolo { get; set; }
        public decimal nValorProcessadoProtocolo { get; set; }
        public string sCodigoGlosa { get; set; }
        public string sDescricaoGlosa { get; set; }
        public string sNumeroLote { get; set; }
        public string sNumeroProtocolo { get; set; }
        public string sSituacaoProtocolo { get; set; }

        // Not columns: kept in memory by the screens and business code only.
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public List<DEMA_HistoricosProtocolos> Historico { get; set; }

        /// <summary>
        /// Virtual, so a lazy-loading proxy can override these references. Historico above has no
        /// initializer and reads as null until code assigns a list.
        /// </summary>
        public virtual DEMA_Protocolos DEMA_Protocolos { get; set; }
        public virtual DEM_Demonstrativos DEM_Demonstrativos { get; set; }
    }
}
