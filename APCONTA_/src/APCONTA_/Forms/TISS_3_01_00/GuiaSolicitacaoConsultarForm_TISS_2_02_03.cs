using System;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using Dominio.Models;
using Dominio.Utils;

namespace APCONTA_.Forms.TISS_3_01_00
{
    /// <summary>
    /// Atendimento › Consultar Guia de Solicitação on TISS 2.02.03 (the class existed nowhere; written from the menu's
    /// btnConsultarGuiaSolicitacao_ItemClick, which opens it from this namespace, and from the query its business
    /// process holds for it: BPGuiaSolicitacaoSADT_TISS_2_02_03.List(data inicial, data final, situação, complementado,
    /// faturado, prestador)). Lists the logged prestador's requests with their status; Abrir (or a double click) opens
    /// the chosen one in the request screen with its answer (GuiaSolicitacaoSADTForm_TISS_2_02_03, detalhada), where its
    /// status can be asked again, it can be printed, complemented or replicated.
    /// </summary>
    public class GuiaSolicitacaoConsultarForm_TISS_2_02_03 : GuiaSolicitacaoConsultarFormBase
    {
        public GuiaSolicitacaoConsultarForm_TISS_2_02_03()
            : base(typeof(StatusSolicitacaoProcedimento_TISS_2_02_03), "dDataHoraSolicitacao", "Data/Hora da Solicitação", "sSenhaAutorizacao")
        {
            this.Name = "GuiaSolicitacaoConsultarForm_TISS_2_02_03";
        }

        protected override object Pesquisar(DateTime inicial, DateTime final, string situacao, string faturada)
        {
            // the final day counts whole (the query's bounds are exclusive)
            return BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>()
                .List(inicial, final.AddDays(1), situacao, null, faturada, _Globais.PrestadorLogado.iControlePRT)
                .OrderByDescending(t => t.dDataHoraSolicitacao).ToList();
        }

        protected override Form Abrir(object linha)
        {
            int id = ((GUIA_GSS_GuiaSolicitacaoSADT)linha).iControleGSS;
            var guia = BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>().FindWithRelationship(t => t.iControleGSS == id,
                t => t.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos, t => t.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa);
            var form = new TISS_2_02_03.GuiaSolicitacaoSADTForm_TISS_2_02_03(guia, true);
            form.Text = form.Text + " - Nº " + guia.sNumeroGuiaPrestador;
            return form;
        }
    }
}
