using System;
using System.Linq;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using Dominio.Models;

namespace APCONTA_.Forms.TISS_2_02_03
{
    /// <summary>
    /// "Complementar" of an authorized solicitação (TISS 2.02.03; the class existed nowhere, written from its caller,
    /// btnComplementarGuia_Click, which offers it once the request is authorized, and from what reads the complement:
    /// the request's com_* fields, which BPGuiaSolicitacaoSADT_TISS_2_02_03.ExportarFaturamento copies into the guia
    /// SP/SADT, and sComplementado, which Faturar Guia de Solicitação requires to be SIM). The execution data of the
    /// authorized request: tipo de atendimento and de saída, and per procedure the date, times, técnica, via and
    /// values; Gravar saves them and marks the request complemented.
    /// </summary>
    public class GuiaSolicitacaoSADTComplementoForm_TISS_2_02_03 : GuiaSolicitacaoSADTComplementoFormBase
    {
        private readonly GUIA_GSS_GuiaSolicitacaoSADT guia;

        public GuiaSolicitacaoSADTComplementoForm_TISS_2_02_03(GUIA_GSS_GuiaSolicitacaoSADT guiaOriginal, string titulo)
            : base(typeof(GUIA_GSS_GuiaSolicitacaoSADT), typeof(GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos), new[] {
                "iQtdAutorizada", "com_dDataProcedimento", "com_dHoraInicioProcedimento", "com_dHoraFinalProcedimento",
                "com_sCodigoTecnicaUtilizada", "com_sCodigoViaAcesso", "com_cValorUnitario", "com_cValorTotal" }, titulo)
        {
            guia = guiaOriginal;
            foreach (var proc in guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos)
            {
                if (proc.com_dDataProcedimento == null) proc.com_dDataProcedimento = DateTime.Today;
            }
            this.Name = "GuiaSolicitacaoSADTComplementoForm_TISS_2_02_03";
            Mostrar(guia, guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos.ToList());
        }

        protected override bool TiposInformados()
        {
            return !string.IsNullOrEmpty(guia.com_sCodigoTipoAtendimento) && !string.IsNullOrEmpty(guia.com_sCodigoTipoSaida);
        }

        protected override void GravarProcedimento(object procedimento)
        {
            var proc = (GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos)procedimento;
            // the total of an executed procedure: its authorized quantity at the unit value, unless typed
            if (proc.com_cValorTotal == null && proc.com_cValorUnitario != null)
                proc.com_cValorTotal = proc.com_cValorUnitario * (proc.iQtdAutorizada ?? proc.iQuantidadeSolicitada);
            BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_TISS_2_02_03>().UpdateProperty(proc,
                "com_dDataProcedimento", "com_dHoraInicioProcedimento", "com_dHoraFinalProcedimento", "com_sCodigoTecnicaUtilizada",
                "com_sCodigoViaAcesso", "com_cPercentualRedAcresc", "com_cValorUnitario", "com_cValorTotal");
        }

        protected override void GravarGuia()
        {
            guia.sComplementado = "SIM";
            BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>().UpdateProperty(guia, "com_sCodigoTipoAtendimento", "com_sCodigoTipoSaida", "sComplementado");
        }
    }
}
