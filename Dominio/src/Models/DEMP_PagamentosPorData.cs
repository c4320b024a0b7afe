/*
 * Summarizes one payment date of a demonstrativo: bank, agency, account, payment form and hash,
 * plus totals informed, processed, released, glosa, debits, credits and net. It owns its
 * debit/credit lines and its protocols and points back to the demonstrativo.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DEMP_PagamentosPorData
    {
        /// <summary>
        /// Starts both child collections empty, so lines and protocols can be added before the
        /// object is saved.
        /// </summary>
        public DEMP_PagamentosPorData()
        {
            this.DEMP_DebitosCreditosPorData = new HashSet<DEMP_DebitosCreditosPorData>();
            this.DEMP_Protocolos = new HashSet<DEMP_Protocolos>();
        }

        public DateTime dDataPagamento { get; set; }
        public int iControleDemonstrativo { get; set; }
        /// <summary>
        /// These totals are stored as assigned; nothing in this class derives them from the child
        /// lines or protocols.
        /// </summary>
        public decimal nLiquidoPorData { get; set; }
        public decimal nTotalCreditosPorData { get; set; }
        public decimal nTotalDebitosPorData { get; set; }
        public decimal nTotalGlosaPorData { get; set; }
        public decimal nTotalInformadoPorData { get; set; }
        public decimal nTotalLiberadoPorData { get; set; }
        public decimal nTotalProcessadoPorData { get; set; }
        public string sAgencia { get; set; }
        public string sBanco { get; set; }
        public string sFormaPagamento { get; set; }
        public string sHash { get; set; }
        public string sNumeroContaChegue { get; set; }
        public int iControlePagamentoPorData { get; set; }

        public virtual ICollection<DEMP_DebitosCreditosPorData> DEMP_DebitosCreditosPorData { get; set; }
        public virtual ICollection<DEMP_Protocolos> DEMP_Protocolos { get; set; }
        public virtual DEM_Demonstrativos DEM_Demonstrativos { get; set; }
    }
}
