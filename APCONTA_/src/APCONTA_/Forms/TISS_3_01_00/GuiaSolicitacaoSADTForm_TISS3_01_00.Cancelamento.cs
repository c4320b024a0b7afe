/*
 * Lets the user cancel the guide selected in the form. After confirmation, btnCancelar_Click
 * builds a cancellation request from the provider and operator guide numbers and opens a
 * SolicitarCancelamentoDeGuia dialog with it. When that dialog raises RespostaEvent,
 * TratamentoRespostaSolicitacao reloads the guide and its procedures for the logged-in provider.
 * If the stored status is now Cancelado, it updates the status and refreshes every procedure grid.
 * AtualizarParametrosCabecalho fills the web service header from _RI parameters.
 */
using APCONTA_.DTO.NOVA_ESTRUTURA._CANCELAMENTO_GUIA;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using DevExpress.XtraEditors;
using Dominio.Models;
using Dominio.Utils;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaSolicitacaoSADTForm_TISS3_01_00 : Form
    {
        private void TratamentoRespostaSolicitacao()
        {
            // The "as" cast yields null if Current is missing or of another type, and reading
            // iControleGSS then throws.
            int IControleGSS = (bsGuiaSolicitacaoProcedimentos.Current as GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00).iControleGSS;
            int prestador = _Globais.PrestadorLogado.iControlePRT;

            // Both queries also filter by the logged-in provider, so a guide with the same control
            // number from another provider is not matched.
            GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00_P = BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().FindBy(t => t.iControleGSS.Equals(IControleGSS) && t.iControlePRT.Equals(prestador));
            List<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00> procedimentos = BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_TISS_3_01_00>().List(t => t.iControleGSS.Equals(IControleGSS) && t.GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00.iControlePRT.Equals(prestador));
            // The procedure list is rebound before the status check, so it is reloaded even when
            // the guide was not cancelled.
            bsProcedimentos.DataSource = procedimentos;

            // Compares against the enum's name, so the stored text must be exactly "Cancelado".
            if (GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00_P.sStatusSolicitacao == StatusSolicitacaoProcedimento.Cancelado.ToString())
            {
                AtualizaStatusGuia(StatusSolicitacaoProcedimento.Cancelado);

                // Forces bound controls to re-read the new list before the grids redraw.
                bsProcedimentos.CurrencyManager.Refresh();

                GridView_procedimentos.RefreshData();
                gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl.RefreshDataSource();
                webAsyn.RefreshGridViewDatasource(grvProcedimentos);
            }
        }

        private void AtualizarParametrosCabecalho()
        {
            parametrosCabecalho.LoginWebService = _RI.GetParametro(TipoInformacaoParametro.LOGIN_WEBSERVICE, null) as string;
            parametrosCabecalho.SenhaWebService = _RI.GetParametro(TipoInformacaoParametro.SENHA_WEBSERVICE, null) as string;
            // An empty or missing parameter turns authentication on. Otherwise only the exact text
            // "SIM" does, so "sim" or "NAO" give false.
            parametrosCabecalho.UsarAutenticacao = string.IsNullOrEmpty((_RI.GetParametro(TipoInformacaoParametro.UsarAutenticacaoWSGuias, null) as string)) ? true : (_RI.GetParametro(TipoInformacaoParametro.UsarAutenticacaoWSGuias, null) as string).Equals("SIM");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Deseja realmente cancelar a guia?", 
                                        "Aetenção", 
                                        MessageBoxButtons.OKCancel, 
                                        MessageBoxIcon.Question) == DialogResult.OK)
            {
                Tratamento.ExecuteWithTryCath(() =>
                {
                    // The provider number comes from the text box, which the user may have edited.
                    // The operator number comes from the bound record.
                    string NumeroGuiaPrestador = txtNumeroGuiaPrestador.Text;
                    string NumeroGuiaOperadora = (bsGuiaSolicitacaoProcedimentos.Current as GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00).sNumeroGuiaOperadora;

                    GuiaSolicitacaoCancelaGuia_GuiasCanceladas_DTO cancDto = new GuiaSolicitacaoCancelaGuia_GuiasCanceladas_DTO()
                    {
                        sNumeroGuiaOperadora = NumeroGuiaOperadora,
                        sNumeroGuiaPrestador = NumeroGuiaPrestador
                    };

                    // The request carries a list, but each click sends exactly one guide.
                    List<GuiaSolicitacaoCancelaGuia_GuiasCanceladas_DTO> lGsc = new List<GuiaSolicitacaoCancelaGuia_GuiasCanceladas_DTO>();
                    lGsc.Add(cancDto);

                    GuiaSolicitacaoCancelaGuia_DTO dto = new GuiaSolicitacaoCancelaGuia_DTO()
                    {
                        iControlePRT = _Globais.PrestadorLogado.iControlePRT,
                        sTipoGuia = "1",
                        sVersaoTISS = _Globais._sVersaoTISS,
                        Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00 = lGsc
                    };

                    SolicitarCancelamentoDeGuia sgs = new SolicitarCancelamentoDeGuia(cancDto, dto);
                    // Subscribed before ShowDialog, which blocks until the dialog closes, so a
                    // response raised while it is open reaches this form.
                    sgs.RespostaEvent += TratamentoRespostaSolicitacao;
                    sgs.ShowDialog();
                    sgs.Dispose();
                });
            }
        }
    }
}
