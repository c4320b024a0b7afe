/*
 * Holds a cancellation request and its cancelled guide entries as two DTOs linked both ways. The
 * request owns a list of child entries, and each child points back to its request and carries the
 * same iControleGSCG. The request's constructor creates an empty child list, so entries can be
 * appended at once. Each child turns its numeric status code into a description by looking it up
 * in StatusCancelamento.GetLista().
 */
using APCONTA_.DTO.NOVA_ESTRUTURA._BASE;
using APCONTA_.Forms;
using APCONTA_.Forms.TISS_3_01_00;
using APCONTA_.Utils.Enuns;
using Dominio.Models;
using Dominio.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using FENTETIA.Fendarix.TISS_3_02_01;
using FENTETIA.Fendarix.TISS_3_02_01.Dominios;

namespace APCONTA_.DTO.NOVA_ESTRUTURA._CANCELAMENTO_GUIA
{
    public class GuiaSolicitacaoCancelaGuia_DTO : DTO<GuiaSolicitacaoCancelaGuia_DTO>
    {
        public GuiaSolicitacaoCancelaGuia_DTO() : base()
        {
            // Starting with an empty list means code that reads or appends to a freshly built
            // request needs no null check.
            Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00 = new List<GuiaSolicitacaoCancelaGuia_GuiasCanceladas_DTO>();
        }
        public int iControleGSCG { get; set; }
        public string sTipoGuia { get; set; }
        public int iControlePRT { get; set; }
        public string sNumeroProtocolo { get; set; }
        public string sVersaoTISS { get; set; }
        public DateTime dDataCadastro { get; set; }
        public string sNumeroGuiaOperadora { get; set; }

        public string sNumeroGuiaPrestador { get; set; }

        public virtual TSW_PRT_Prestadores TSW_PRT_Prestadores { get; set; }

        public virtual List<GuiaSolicitacaoCancelaGuia_GuiasCanceladas_DTO> Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00 { get; set; }
    }

    public class GuiaSolicitacaoCancelaGuia_GuiasCanceladas_DTO : DTO<GuiaSolicitacaoCancelaGuia_GuiasCanceladas_DTO>
    {
        public int iControleGSCGGC { get; set; }

        public string sNumeroGuiaPrestador { get; set; }

        public string sNumeroGuiaOperadora { get; set; }

        public int sStatusCancelamento { get; set; }

        public int iControleGSCG { get; set; }


        public virtual GuiaSolicitacaoCancelaGuia_DTO Guia_GSCG_GuiaSolicitacaoCancelaGuia_TISS_3_02_00 { get; set; }

        public string sStatusDescricao
        {
            get
            {
                // Zero means no status, and the getter returns null without reading the list.
                // Otherwise the int is turned into its decimal string, so 3 becomes "3", and
                // compared with each entry's Codigo. The first match supplies Descricao.
                if (sStatusCancelamento == 0)
                    return null;
                return StatusCancelamento.GetLista().FirstOrDefault(t => t.Codigo.Equals(sStatusCancelamento.ToString())).Descricao;
            }
        }
    }
}
