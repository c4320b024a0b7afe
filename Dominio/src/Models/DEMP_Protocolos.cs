/*
 * One protocol paid on a payment date, with lote and protocol numbers, date and amounts.
 * nValorGlosa is nullable, so an absent glosa is null, not zero.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DEMP_Protocolos
    {
        public DateTime dDataProtocolo { get; set; }
        public decimal? nValorGlosa { get; set; }
        public decimal nValorInformado { get; set; }
        public decimal nValorLiberado { get; set; }
        public decimal nValorProcessado { get; set; }
        public string sNumeroLote { get; set; }
        public string sNumeroProtocolo { get; set; }
        public int iControleProtocolo { get; set; }
        public int iControlePagamentoPorData { get; set; }
    }
}
