using System;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Dominio.Models;
using Dominio.Utils;

namespace APCONTA_.Forms.TISS_3_01_00
{
    /// <summary>
    /// Atendimento › Consultar Guia de Solicitação on TISS 3.x (the class existed nowhere; written from the menu's
    /// btnConsultarGuiaSolicitacao_ItemClick and its 2.02.03 sibling, with the query its business process holds for it:
    /// BPGuiaSolicitacaoProcedimento_TISS_3_01_00.List(data inicial, data final, situação, complementado, faturado,
    /// prestador)). Lists the logged prestador's requests of the current TISS version with their status; Abrir (or a
    /// double click) opens the chosen one in the request screen with its answer (GuiaSolicitacaoSADTForm_TISS3_01_00,
    /// detalhada).
    /// </summary>
    public class GuiaSolicitacaoConsultarForm_TISS_3_01_00 : GuiaSolicitacaoConsultarFormBase
    {
        public GuiaSolicitacaoConsultarForm_TISS_3_01_00()
            : base(typeof(StatusSolicitacaoProcedimento), "dDataSolicitacao", "Data da Solicitação", "sSenha")
        {
            this.Name = "GuiaSolicitacaoConsultarForm_TISS_3_01_00";
        }

        protected override object Pesquisar(DateTime inicial, DateTime final, string situacao, string faturada)
        {
            string versao = _Globais._sVersaoTISS;
            return BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>()
                .List(inicial, final, situacao, null, faturada, _Globais.PrestadorLogado.iControlePRT,
                      new System.Linq.Expressions.Expression<Func<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00, bool>>[] { t => t.sVersaoTISS == versao })
                .OrderByDescending(t => t.dDataSolicitacao).ToList();
        }

        protected override Form Abrir(object linha)
        {
            int id = ((GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00)linha).iControleGSS;
            var guia = BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().FindWithRelationship(t => t.iControleGSS == id,
                t => t.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00, t => t.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00);
            var form = new GuiaSolicitacaoSADTForm_TISS3_01_00(guia, true);
            form.Text = form.Text + " - Nº " + guia.sNumeroGuiaPrestador;
            return form;
        }
    }
}
