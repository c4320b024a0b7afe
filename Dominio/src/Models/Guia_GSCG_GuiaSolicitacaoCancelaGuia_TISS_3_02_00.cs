/*
 * Guia cancellation request: it holds a protocol number and guia type and links to a provider
 * through iControlePRT and the TSW_PRT_Prestadores navigation. It owns the rows of the guias it
 * cancels, a set that starts empty so rows can be added before the request is saved.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class Guia_GSCG_GuiaSolicitacaoCancelaGuia_TISS_3_02_00
    {
        public Guia_GSCG_GuiaSolicitacaoCancelaGuia_TISS_3_02_00()
        {
            this.Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00 = new HashSet<Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00>();
        }

        public int iControleGSCG { get; set; }
        public int iControlePRT { get; set; }
        public string sNumeroProtocolo { get; set; }
        public string sTipoGuia { get; set; }

        public virtual ICollection<Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00> Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00 { get; set; }
        public virtual TSW_PRT_Prestadores TSW_PRT_Prestadores { get; set; }
    }
}
