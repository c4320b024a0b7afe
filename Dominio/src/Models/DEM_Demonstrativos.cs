/*
 * Top level of a demonstrativo: number, type, sVersaoTISS, issue, processing and due dates, and
 * gross and final totals. It points to its agreement and owns its protocol history rows and its
 * payment dates, each of which refers back to it.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DEM_Demonstrativos
    {
        /// <summary>
        /// Both child collections start empty. DEM_Convenios is a single reference and stays null
        /// until it is set or loaded.
        /// </summary>
        public DEM_Demonstrativos()
        {
            this.DEMA_HistoricosProtocolos = new HashSet<DEMA_HistoricosProtocolos>();
            this.DEMP_PagamentosPorData = new HashSet<DEMP_PagamentosPorData>();
        }

        public DateTime dDataEmissao { get; set; }
        public DateTime dProcessamento { get; set; }
        public DateTime dVencimento { get; set; }
        public int iControleConvenio { get; set; }
        public int iControleDemonstrativo { get; set; }
        public decimal nTotalCreditosDemonstrativo { get; set; }
        public decimal nTotalDebitosDemonstrativo { get; set; }
        /// <summary>
        /// Only the gross glosa total is nullable, so an unset glosa reads as null while every
        /// other total reads as zero.
        /// </summary>
        public decimal? nValorGlosaBruto { get; set; }
        public decimal nValorInformadoBruto { get; set; }
        public decimal nValorLiberadoBruto { get; set; }
        public decimal nValorLiberadoDemonstrativo { get; set; }
        public decimal nValorProcessadoBruto { get; set; }
        public string sNumeroDemonstrativo { get; set; }
        public string sTipoDemonstrativo { get; set; }
        public string sVersaoTISS { get; set; }

        public virtual ICollection<DEMA_HistoricosProtocolos> DEMA_HistoricosProtocolos { get; set; }
        public virtual DEM_Convenios DEM_Convenios { get; set; }
        public virtual ICollection<DEMP_PagamentosPorData> DEMP_PagamentosPorData { get; set; }
    }
}
