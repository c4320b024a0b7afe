/*
 * One debit or credit line of a payment date, with amount, description, type and indicator, tied
 * to the payment by iControlePagamentoPorData.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DEMP_DebitosCreditosPorData
    {
        public decimal nValorDebitoCredito { get; set; }
        public string sDescricaoDebitoCredito { get; set; }
        public string sIndicador { get; set; }
        public string sTipoDebitoCredito { get; set; }
        public int iControleDebitoCredito { get; set; }
        public int iControlePagamentoPorData { get; set; }
    }
}
