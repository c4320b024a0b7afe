/*
 * Orthosis/prosthesis item tagged with iControlePRT: its code, code table and description, plus
 * the prior-authorisation and billing-released flags, which are held as strings.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class TSW_OTP_OrtesesProteses
    {
        public int iControleOTP { get; set; }
        public int iControlePRT { get; set; }
        public string sAutorizacaoPrevia { get; set; }
        public string sCodigoOrteseProtese { get; set; }
        public string sCodigoTabela { get; set; }
        public string sDescricaoOrteseProtese { get; set; }
        public string sFaturamentoLiberado { get; set; }
    }
}
