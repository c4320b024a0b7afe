/*
 * Row for one guia named in a cancellation request: its operator and provider guia numbers and its
 * cancellation status, linked to the request by iControleGSCG.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00
    {
        public int iControleGSCGGC { get; set; }
        public string sNumeroGuiaOperadora { get; set; }
        public string sNumeroGuiaPrestador { get; set; }
        public string sStatusCancelamento { get; set; }
        public int iControleGSCG { get; set; }
    }
}
