using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using Dominio.Models;

namespace APCONTA_.Forms
{
    /// <summary>
    /// Atendimento › Faturar Guia de Solicitação on TISS 2.02.03 (the class existed nowhere; written from the menu's
    /// btnFaturarGuiaSolicitacao_ItemClick and its 3.01.00 sibling, whose search screen it is): the logged prestador's
    /// complemented requests not yet billed (sComplementado SIM, sExportarFat NÃO), searched by the DTO's filters;
    /// the ticked ones are turned into guias SP/SADT by BPGuiaSolicitacaoSADT_TISS_2_02_03.ExportarFaturamento, as the
    /// sibling does with the 3.01.00 business process, and keep the number of their guia.
    /// </summary>
    public class FaturarGuiaSolicitacaoForm_TISS_2_02_03 : FaturarGuiaSolicitacaoForm_TISS_3_01_00
    {
        public FaturarGuiaSolicitacaoForm_TISS_2_02_03(Type _tipoDTO, Type _tipoEntity, Dictionary<string, object[]> _ParametrosFiltro)
            : base(_tipoDTO, _tipoEntity, _ParametrosFiltro)
        {
        }

        protected override void btnEnviarFaturamento_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(delegate()
            {
                var grid = (DevExpress.XtraGrid.GridControl)this.Controls.Find("grvMasterPesquisa", true)[0];
                List<GUIA_GSS_GuiaSolicitacaoSADT> _guiasSelecionadas = grid.DataSource as List<GUIA_GSS_GuiaSolicitacaoSADT>;

                _guiasSelecionadas = _guiasSelecionadas != null ? _guiasSelecionadas.Where(t => t.SelecionadoLote).ToList() : null;

                if (_guiasSelecionadas != null && _guiasSelecionadas.Count > 0)
                {
                    _guiasSelecionadas.ForEach(_guia => ConverterEnviarFaturamento(_guia));

                    DevExpress.XtraEditors.XtraMessageBox.Show("Guia(s) enviada(s) para Faturamento com sucesso.", "Guia Enviada", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnPesquisarGuia_Click(null, null);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("É necessário selecionar ao menos uma guia para o envio.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            });
        }

        /// <summary>
        /// The request with its procedures (the authorized ones: those without a motivo de glosa) becomes a guia SP/SADT
        /// of the logged prestador; the request keeps the number of that guia.
        /// </summary>
        private void ConverterEnviarFaturamento(GUIA_GSS_GuiaSolicitacaoSADT _guia)
        {
            int id = _guia.iControleGSS;
            var guia = BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>().FindWithRelationship(t => t.iControleGSS == id,
                t => t.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos.Select(p => p.GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa));
            guia.iControlePRT = _Globais.PrestadorLogado.iControlePRT;
            guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos = guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos
                .Where(t => !t.GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa.Any()).ToList();

            var _sequencialFatutamento = BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>()
                .ExportarFaturamento(guia, _Globais.PrestadorLogado.sTipoDocumento);

            guia.sNumeroGuiaFaturamento = _sequencialFatutamento;
            BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>().UpdateProperty(guia, "sNumeroGuiaFaturamento");
        }
    }
}
