using System;
using System.Linq;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Dominio.Models;

namespace APCONTA_.Forms.TISS_3_01_00
{
    /// <summary>
    /// "Complementar" of an authorized solicitação, TISS 3.x (the class existed nowhere, written from its caller,
    /// GuiaSolicitacaoSADTForm_TISS3_01_00.btnComplementarGuia_Click, and its 2.02.03 sibling): the execution data that
    /// BPGuiaSolicitacaoProcedimento_TISS_3_01_00.ExportarFaturamento copies into the guia SP/SADT (tipo de
    /// atendimento, de saída, indicação de acidente, from the TISS domain list the guias 3.x use, and per procedure the
    /// date, times, técnica, via and values); Gravar requires the three and saves them, and marks the request
    /// complemented (sComplementado SIM), which Faturar Guia de Solicitação requires.
    /// </summary>
    public class GuiaSolicitacaoSADTComplementoForm_TISS_3_01_00cs : GuiaSolicitacaoSADTComplementoFormBase
    {
        private readonly GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 guia;

        public GuiaSolicitacaoSADTComplementoForm_TISS_3_01_00cs(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 guiaOriginal, string titulo)
            : base(typeof(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00), typeof(GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00), new[] {
                "iQuantidadeAutorizada", "dDataProcedimento", "sHoraInicioProcedimento", "sHoraFinalProcedimento",
                "sCodigoTecnicaUtilizada", "sCodigoViaAcesso", "cValorUnitario", "cValorTotal" }, titulo, "com_sCodigoIndicadorAcidente")
        {
            DM_IndicacaoAcidente.DataSource = _RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.IndicadorAcidente>();
            guia = guiaOriginal;
            foreach (var proc in guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00)
            {
                if (proc.dDataProcedimento == null) proc.dDataProcedimento = DateTime.Today;
            }
            this.Name = "GuiaSolicitacaoSADTComplementoForm_TISS_3_01_00cs";
            Mostrar(guia, guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00.ToList());
        }

        protected override bool TiposInformados()
        {
            return !string.IsNullOrEmpty(guia.com_sCodigoTipoAtendimento) && !string.IsNullOrEmpty(guia.com_sCodigoTipoSaida)
                && !string.IsNullOrEmpty(guia.com_sCodigoIndicadorAcidente);
        }

        protected override string MensagemTiposNaoInformados
        {
            get { return "Campos obrigatórios não preenchidos."; }
        }

        protected override void GravarProcedimento(object procedimento)
        {
            var proc = (GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00)procedimento;
            // the total of an executed procedure: its authorized quantity at the unit value, unless typed
            if (proc.cValorTotal == null && proc.cValorUnitario != null)
                proc.cValorTotal = proc.cValorUnitario * (proc.iQuantidadeAutorizada ?? proc.iQuantidadeSolicitada);
            BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_TISS_3_01_00>().UpdateProperty(proc,
                "dDataProcedimento", "sHoraInicioProcedimento", "sHoraFinalProcedimento", "sCodigoTecnicaUtilizada",
                "sCodigoViaAcesso", "cPercentualRedAcresc", "cValorUnitario", "cValorTotal");
        }

        protected override void GravarGuia()
        {
            guia.sComplementado = "SIM";
            BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().UpdateProperty(guia, "com_sCodigoTipoAtendimento", "com_sCodigoTipoSaida", "com_sCodigoIndicadorAcidente", "sComplementado");
        }
    }
}
