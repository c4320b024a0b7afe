/*
 * Handles the authorization service's reply to an SP/SADT guide request and resets the form for a
 * new request. TratarRetornoSolicitacaoProcedimento400 moves onto the UI thread, copies the bound
 * procedures and applies the reply to guide and procedure rows in one of three ways: a whole-guide
 * denial, a denial or authorization per procedure, or a password or parsed status. Each change is
 * saved through BPMasterManter and the grids are rebound. An error object or any exception goes to
 * AtualizaStatusErro, which marks every procedure as failed and shows a message.
 * AtualizaStatusGuia turns a status into the label's image, its text and which buttons are
 * visible. The new-request button either clones the current guide through a JSON round trip in
 * ClonarGuia or starts a blank guide, then uses AtualizaStatusGuia followed by SetButtonsDefaults.
 */
using APCONTA_.Utils;
using APCONTA_.Utils.Async;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using Dominio.Models;
using Dominio.Utils;
using Newtonsoft.Json;
using RotinasExternas;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Windows.Forms;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using AutorizacaoProcedimento = FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento;
using TelleVan;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaSolicitacaoSADTForm_TISS3_01_00 : Form
    {
        /// <summary>
        /// Applies an authorization reply to _Guia, or to the current bound guide when _Guia is
        /// null. A non-null erro means the call itself failed and the reply is not read. A reply
        /// with erro null and no AutorizacaoServico changes nothing.
        /// </summary>
        private void TratarRetornoSolicitacaoProcedimento400(AutorizacaoProcedimento autorizacao, ErroTiss erro, GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 _Guia = null)
        {
            // Declared outside the try so both catch blocks can pass it to AtualizaStatusErro; it
            // is still null if the failure happens before the bound list is copied.
            List<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00> lstProcedimentos = null;
            try
            {
                // Called from another thread, the method re-enters itself on the UI thread through
                // Invoke with the same three arguments and does no work of its own on the calling
                // thread; Invoke blocks until that pass ends.
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action<AutorizacaoProcedimento, ErroTiss, GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00>(TratarRetornoSolicitacaoProcedimento400), new object[] { autorizacao, erro, _Guia });
                }
                else
                {
                    // Copies the list but not the rows: the procedure objects are the bound ones,
                    // so edits below reach the grid, and this list is later bound back as the
                    // grid's data source.
                    lstProcedimentos = (bsProcedimentos.List as IList<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00>).ToList();
                    try
                    {
                        // Glosa 3040 in the reply's error message is turned into an exception so
                        // that it takes the inner catch path, which marks every procedure as an
                        // authorization error.
                        if (autorizacao.MensagemErro != null && autorizacao.MensagemErro.CodigoGlosa.Equals("3040"))
                        {
                            throw new Exception("Erro interno no serviço de autorização.\nGlosa: 3040\nMensagem:  " + autorizacao.MensagemErro.DescricaoGlosa);
                        }

                        GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 _guia = _Guia == null ? bsGuiaSolicitacaoProcedimentos.Current as GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 : _Guia;
                        if (erro == null)
                        {
                            if (autorizacao.AutorizacaoServico != null)
                            {
                                StatusSolicitacaoProcedimento statusServico;
                                // TryParse reads the service's status text as an enum member name
                                // or number. The result is only used further down, when no
                                // password comes back, and null or unknown text gives false, which
                                // there means Negado.
                                bool DefinirStatusServico = Enum.TryParse(autorizacao.AutorizacaoServico.StatusSolicitacao, out statusServico);
                                // Guide-level reasons deny the whole request, whatever
                                // ServicosAutorizados holds. Example: two procedures and three
                                // reasons give three guide reason rows and six procedure reason
                                // rows.
                                if (autorizacao.AutorizacaoServico.MotivosNegativa != null && autorizacao.AutorizacaoServico.MotivosNegativa.Count > 0)
                                {
                                    _guia.sStatusSolicitacao = StatusSolicitacaoProcedimento.Negado.GetHashCode().ToString();
                                    if (_guia.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00 == null)
                                    {
                                        _guia.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00 =
                                            new List<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00>();
                                    }

                                    // One row is inserted and added to the guide per reason.
                                    autorizacao.AutorizacaoServico.MotivosNegativa.ForEach((motivoNegativa) => {
                                        GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00 glosaMotivoNegativa = new GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00()
                                        {
                                            iControleGSS = _guia.iControleGSS,
                                            iStatusSolicitacaoGlosa = StatusSolicitacaoProcedimento.Negado.GetHashCode(),
                                            sCodigoGlosa = motivoNegativa.CodigoGlosa,
                                            sDescricaoGlosa = motivoNegativa.DescricaoGlosa
                                        };
                                        // Each guide-level reason row is stored first, then kept
                                        // in the guide's collection, which feeds the reasons grid
                                        // below.
                                        BPMasterManter.Using<BPGuiaSolicitacaoSADT_MotivoNegativa_TISS_3_01_00>().Insert(glosaMotivoNegativa);
                                        _guia.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00.Add(glosaMotivoNegativa);
                                    });

                                    // Every procedure is denied with zero authorized quantity,
                                    // saved, and given its own stored copy of each guide-level
                                    // reason.
                                    lstProcedimentos.ForEach((procedimento) =>
                                    {
                                        procedimento.iStatusSolicitacaoProc = StatusSolicitacaoProcedimento.Negado.GetHashCode();
                                        procedimento.iQuantidadeAutorizada = 0;
                                

                                        BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_TISS_3_01_00>().Update(procedimento);

                                        autorizacao.AutorizacaoServico.MotivosNegativa.ForEach((motivoNegativa) =>
                                        {
                                            GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 glosaProcedimento =
                                            new GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00()
                                            {
                                                iControleGSSPC = procedimento.iControleGSSPC,
                                                sCodigoGlosa = motivoNegativa.CodigoGlosa,
                                                sDescricaoGlosa = motivoNegativa.DescricaoGlosa
                                            };
                                            procedimento.GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00.Add(glosaProcedimento);
                                            BPMasterManter.Using<BPProcedimentoSolicitacaoMotivoNegativa>().Insert(glosaProcedimento);
                                        });
                                    });

                                    // Both switches are static, so they turn off the DevExpress
                                    // and WinForms cross-thread checks for the whole process, not
                                    // only this form, before the grids are rebound.
                                    CurrencyDataController.DisableThreadingProblemsDetection = true;
                                    Control.CheckForIllegalCrossThreadCalls = false;

                                    // Rebinding to the same list and to a fresh copy of the
                                    // guide's reasons makes both grids show the new statuses and
                                    // rows.
                                    bsProcedimentos.DataSource = lstProcedimentos;
                                    bsGlosasGuia.DataSource = _guia.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00.ToList();
                                    webAsyn.RefreshGridViewDatasource(grvMotivosNegativa);
                                    webAsyn.RefreshGridViewDatasource(grvProcedimentos);

                                    // Replaces the numeric text set at the start of this branch,
                                    // so the enum name is what UpdateProperty writes; only that
                                    // column of the guide is saved.
                                    _guia.sStatusSolicitacao = StatusSolicitacaoProcedimento.Negado.ToString();
                                    BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().UpdateProperty(_guia, "sStatusSolicitacao");

                                    AtualizaStatusGuia(StatusSolicitacaoProcedimento.Negado);
                                }
                                else
                                {
                                    // Without guide-level reasons, each returned service is
                                    // matched to procedures by code, ignoring case under the
                                    // current culture. Every procedure with that code is updated,
                                    // so duplicates all get the same result, and a procedure that
                                    // no service names keeps its current status and quantity.
                                    autorizacao.AutorizacaoServico.ServicosAutorizados.ForEach((servicoAutorizado) =>
                                    {
                                        
                                        // A service with its own reasons denies only its matching
                                        // procedures: status Negado, quantity 0, and one stored
                                        // reason row per reason.
                                        if (servicoAutorizado.MotivosNegativa != null && servicoAutorizado.MotivosNegativa.Count > 0)
                                        {
                                            foreach (var proc in lstProcedimentos)
                                            {
                                                if (proc.sCodigoProcedimento.Equals(servicoAutorizado.CodigoProcedimento, StringComparison.CurrentCultureIgnoreCase))
                                                {
                                                    servicoAutorizado.MotivosNegativa.ForEach((motivoNegativa) =>
                                                    {
                                                        proc.iStatusSolicitacaoProc = StatusSolicitacaoProcedimento.Negado.GetHashCode();
                                                        proc.iQuantidadeAutorizada = 0;
                                                        GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 glosaProcedimento =
                                                       new GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00()
                                                       {
                                                           iControleGSSPC = proc.iControleGSSPC,
                                                           sCodigoGlosa = motivoNegativa.CodigoGlosa,
                                                           sDescricaoGlosa = motivoNegativa.DescricaoGlosa
                                                       };
                                                        proc.GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00.Add(glosaProcedimento);

                                                        BPMasterManter.Using<BPProcedimentoSolicitacaoMotivoNegativa>().Insert(glosaProcedimento);
                                                    });

                                                    // The procedure row is saved once, after all of its
                                                    // reason rows have been inserted.
                                                    BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_TISS_3_01_00>().Update(proc);
                                                }
                                            }
                                            
                                        }
                                        else
                                        {
                                            foreach (GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00 proc in lstProcedimentos)
                                            {
                                                if (proc.sCodigoProcedimento.Equals(servicoAutorizado.CodigoProcedimento, StringComparison.CurrentCultureIgnoreCase))
                                                {
                                                    // The authorized quantity is cast to int, and the
                                                    // procedure date takes the guide's request date.
                                                    proc.iQuantidadeAutorizada = (int)servicoAutorizado.QuantidadeAutorizada;
                                                    proc.iStatusSolicitacaoProc = StatusSolicitacaoProcedimento.Autorizado.GetHashCode();
                                                    proc.dDataProcedimento = _guia.dDataSolicitacao;

                                                    BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_TISS_3_01_00>().Update(proc);
                                                }
                                            }
                                        }
                                    });

                                    // Only the DevExpress check is switched off on this path
                                    // before the procedures grid is rebound.
                                    CurrencyDataController.DisableThreadingProblemsDetection = true;

                                    bsProcedimentos.DataSource = lstProcedimentos;
                                    webAsyn.RefreshGridViewDatasource(grvProcedimentos);

                                    // A non-empty password means authorized, whatever status was
                                    // parsed. The guide gets the password and dates, plus the
                                    // operator's guide number when there is one, and is saved in
                                    // full with Update rather than UpdateProperty.
                                    if (!string.IsNullOrEmpty(autorizacao.AutorizacaoServico.Senha))
                                    {
                                        if (!string.IsNullOrEmpty(autorizacao.AutorizacaoServico.NumeroGuiaOperadora))
                                        {
                                            _guia.sNumeroGuiaOperadora = autorizacao.AutorizacaoServico.NumeroGuiaOperadora;
                                        }
                                        _guia.sStatusSolicitacao = StatusSolicitacaoProcedimento.Autorizado.ToString();
                                        _guia.sSenha = autorizacao.AutorizacaoServico.Senha;
                                        _guia.dDataAutorizacao = autorizacao.AutorizacaoServico.DataAutorizacao;
                                        _guia.dDataValidadeSenha = autorizacao.AutorizacaoServico.DataValidadeSenha;
                                        webAsyn.SetTextEdit(txtSenhaAutorizacao, autorizacao.AutorizacaoServico.Senha);
                                        // The validity date is optional, so the field is left
                                        // empty when the reply carries a password without it.
                                        webAsyn.SetTextEdit(txtValidadeSenha, autorizacao.AutorizacaoServico.DataValidadeSenha.HasValue ? autorizacao.AutorizacaoServico.DataValidadeSenha.Value.ToShortDateString() : string.Empty);
                                        BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().Update(_guia);

                                        AtualizaStatusGuia(StatusSolicitacaoProcedimento.Autorizado);
                                    }
                                    else
                                    {
                                        // Without a password, the status parsed from the reply is
                                        // shown and saved, and text that did not parse falls back
                                        // to Negado. A parsed value with no case in
                                        // AtualizaStatusGuia leaves the label as it was.
                                        if (DefinirStatusServico)
                                        {
                                            _guia.sStatusSolicitacao = statusServico.ToString();
                                            AtualizaStatusGuia(statusServico);

                                        }
                                        else
                                        {
                                            _guia.sStatusSolicitacao = StatusSolicitacaoProcedimento.Negado.ToString();
                                            AtualizaStatusGuia(StatusSolicitacaoProcedimento.Negado);
                                        }

                                        
                                        // Only the status column is written here; the guide's
                                        // password and dates stay as stored.
                                        BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().UpdateProperty(_guia, "sStatusSolicitacao");
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A failed call is reported with its description and message, together
                            // with hints about connectivity, the web service address parameter and
                            // the computer's clock.
                            AtualizaStatusErro(erro.Descricao + Environment.NewLine + "Verifique se você está conectado a internet ou se o paramêtro de Autorização está ativo em aba Sistema -> Paramêtros do Sistema -> Endereço do webservice de autorização de SP/SADT ou se a Data/Hora do computador estão corretas." + Environment.NewLine + erro.Message, ref lstProcedimentos);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception in the processing above ends here, the 3040 case included,
                        // and the inner exception's message is appended when there is one.
                        var innerException = ex.InnerException != null ? ex.InnerException.Message : string.Empty;
                        AtualizaStatusErro("Erro ao realizar operação, verifique a conectividade com a internet e tente novamente"
                            + "\nse o erro persistir entre em contato com a operadora.\nDetalhes: " + ex.Message + Environment.NewLine + innerException, ref lstProcedimentos);
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the inner block, such as in Invoke or when copying the
                // bound list; lstProcedimentos may still be null at that point.
                var innerException = ex.InnerException != null ? ex.InnerException.Message : string.Empty;
                AtualizaStatusErro("Erro ao realizar operação, verifique a conectividade com a internet e tente novamente"
                    + "\nse o erro persistir entre em contato com a operadora.\nDetalhes: " + ex.Message + Environment.NewLine + innerException, ref lstProcedimentos);
            }
        }

        /// <summary>
        /// Maps a status to the label's image and text and to which action buttons are visible.
        /// Visibility goes through webAsyn, while the enabled state is set directly.
        /// </summary>
        private void AtualizaStatusGuia(StatusSolicitacaoProcedimento _status)
        {
            // The designer starts the action buttons disabled; a status shown makes them usable (SetButtonsDefaults disables them again).
            btnComplementarGuia.Enabled = btnConsultarStatus.Enabled = btnNovaSolicitacao.Enabled = btnImprimirSolicitacao.Enabled = true;
            // A status with no case changes nothing beyond the enabling above. ComprovanteAnalise
            // leaves the visibility of btnNovaSolicitacao and btnConsultarStatus as it was.
            switch (_status)
            {

                case StatusSolicitacaoProcedimento.SolicitadoAnalise:
                    webAsyn.ChangeLabelImagemEvent(lblStatusSolicitacao,
                                    Properties.Resources.ResourceManager.GetObject("PENDENTE_AUTORIZACAO_24") as Image);
                    webAsyn.SetTextEdit(lblStatusSolicitacao, StatusSolicitacaoProcedimento.SolicitadoAnalise.ToString());
                    webAsyn.SetItemVisible(btnConsultarStatus, false);
                    webAsyn.SetItemVisible(btnImprimirSolicitacao, false);
                    webAsyn.SetItemVisible(btnComplementarGuia, false);
                    webAsyn.SetItemVisible(btnNovaSolicitacao, true);
                    webAsyn.SetItemVisible(btnCancelar, false);
                    break;
                case StatusSolicitacaoProcedimento.Autorizado:
                    webAsyn.ChangeLabelImagemEvent(lblStatusSolicitacao,
                                     Properties.Resources.ResourceManager.GetObject("AUTORIZADO") as Image);
                    webAsyn.SetTextEdit(lblStatusSolicitacao, StatusSolicitacaoProcedimento.Autorizado.ToString());
                    webAsyn.SetItemVisible(btnNovaSolicitacao, true);
                    webAsyn.SetItemVisible(btnConsultarStatus, false);
                    webAsyn.SetItemVisible(btnImprimirSolicitacao, true);
                    webAsyn.SetItemVisible(btnComplementarGuia, true);
                    webAsyn.SetItemVisible(btnCancelar, true);
                    break;
                case StatusSolicitacaoProcedimento.ComprovanteAnalise:
                    webAsyn.ChangeLabelImagemEvent(lblStatusSolicitacao,
                                    Properties.Resources.ResourceManager.GetObject("EM_ANALISE_24") as Image);
                    webAsyn.SetTextEdit(lblStatusSolicitacao, StatusSolicitacaoProcedimento.ComprovanteAnalise.ToString());
                    webAsyn.SetItemVisible(btnImprimirSolicitacao, false);
                    webAsyn.SetItemVisible(btnComplementarGuia, false);
                    webAsyn.SetItemVisible(btnCancelar, false);
                    break;
                // Returned, invalidated, under glosa, awaiting justification and denied all show
                // the NEGADO image and the text Negado, so the label cannot tell them apart.
                case StatusSolicitacaoProcedimento.Devolvido:
                case StatusSolicitacaoProcedimento.Invalidado:
                case StatusSolicitacaoProcedimento.EmGlosa:
                case StatusSolicitacaoProcedimento.AguardandoJustificativa:
                case StatusSolicitacaoProcedimento.Negado:
                    webAsyn.ChangeLabelImagemEvent(lblStatusSolicitacao,
                                    Properties.Resources.ResourceManager.GetObject("NEGADO") as Image);
                    webAsyn.SetTextEdit(lblStatusSolicitacao, StatusSolicitacaoProcedimento.Negado.ToString());
                    webAsyn.SetItemVisible(btnNovaSolicitacao, true);
                    webAsyn.SetItemVisible(btnConsultarStatus, true);
                    webAsyn.SetItemVisible(btnImprimirSolicitacao, false);
                    webAsyn.SetItemVisible(btnComplementarGuia, false);
                    webAsyn.SetItemVisible(btnCancelar, false);
                    break;
                // The error state keeps the new-request and status-query buttons visible and hides
                // print, complement and cancel.
                case StatusSolicitacaoProcedimento.ErroAguardandoAutorizacao:
                    webAsyn.ChangeLabelImagemEvent(lblStatusSolicitacao,
                                    Properties.Resources.ResourceManager.GetObject("ERRO_AUTORIZACAO_24") as Image);
                    webAsyn.SetTextEdit(lblStatusSolicitacao, StatusSolicitacaoProcedimento.ErroAguardandoAutorizacao.ToString());
                    webAsyn.SetItemVisible(btnNovaSolicitacao, true);
                    webAsyn.SetItemVisible(btnConsultarStatus, true);
                    webAsyn.SetItemVisible(btnImprimirSolicitacao, false);
                    webAsyn.SetItemVisible(btnComplementarGuia, false);
                    webAsyn.SetItemVisible(btnCancelar, false);
                    break;
                case StatusSolicitacaoProcedimento.Cancelado:
                    webAsyn.ChangeLabelImagemEvent(lblStatusSolicitacao,
                                    Properties.Resources.ResourceManager.GetObject("cancel_24") as Image);
                    webAsyn.SetTextEdit(lblStatusSolicitacao, StatusSolicitacaoProcedimento.Cancelado.ToString());
                    webAsyn.SetItemVisible(btnNovaSolicitacao, true);
                    webAsyn.SetItemVisible(btnConsultarStatus, false);
                    webAsyn.SetItemVisible(btnImprimirSolicitacao, false);
                    webAsyn.SetItemVisible(btnComplementarGuia, false);
                    webAsyn.SetItemVisible(btnCancelar, false);
                    break;
            }
        }

        /// <summary>
        /// Marks the request as failed: every procedure in the list gets ErroAguardandoAutorizacao
        /// with quantity 0, the current guide's status is saved, and the message is shown in a
        /// dialog.
        /// </summary>
        private void AtualizaStatusErro(string _messageError, ref List<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00> lstProcedimentos)
        {
            // The try covers only Invoke and the scheduling of the task; an exception raised
            // inside the task body is not caught here and stays on the task.
            try
            {
                if (this.InvokeRequired)
                {
                    // Off the UI thread, the call is re-posted through Invoke using the
                    // dAtualizaStatusErro delegate field, with the same message and list.
                    dAtualizaStatusErro = new AtualizaStatusErroEv(AtualizaStatusErro);
                    this.Invoke(dAtualizaStatusErro, new object[] { _messageError, lstProcedimentos });
                }
                else
                {
                    // Copied into a local because a ref parameter cannot be captured by the lambda
                    // below.
                    var lst = lstProcedimentos;
                    // A scheduler taken from the current synchronization context runs the task on
                    // the UI thread, queued behind the current message instead of at once.
                    System.Threading.Tasks.TaskScheduler ui = System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext();
                    System.Threading.Tasks.Task.Factory.StartNew(() =>
                    {
                        lst.ForEach((proc) =>
                        {
                            proc.iStatusSolicitacaoProc = StatusSolicitacaoProcedimento.ErroAguardandoAutorizacao.GetHashCode();
                            proc.iQuantidadeAutorizada = 0;
                            BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_TISS_3_01_00>().Update(proc);
                        });

                        CurrencyDataController.DisableThreadingProblemsDetection = true;

                        bsProcedimentos.DataSource = lst;
                        AtualizaStatusGuia(StatusSolicitacaoProcedimento.ErroAguardandoAutorizacao);

                        

                        webAsyn.RefreshGridViewDatasource(grvProcedimentos);

                        // The guide is the binding source's current item, not any _Guia that was
                        // passed to the reply handler.
                        GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 _guia = bsGuiaSolicitacaoProcedimentos.Current as GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00;
                        _guia.sStatusSolicitacao = StatusSolicitacaoProcedimento.ErroAguardandoAutorizacao.ToString();
                        BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().UpdateProperty(_guia, "sStatusSolicitacao");

                        XtraMessageBox.Show("Erro ao realizar operação.\nDetalhes: " + _messageError, "Erro",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error);

                        
                    }, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, ui);
                }
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts a new request. Yes copies the current guide into an unsaved clone; No clears all
        /// three binding sources and adds a blank guide.
        /// </summary>
        private void btnNovaSolicitacao_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                if (XtraMessageBox.Show("Deseja replicar os dados da solicitação ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The clone comes with its procedures, and the guide-level reasons grid is
                    // emptied because the clone has no reasons.
                    GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 _guiaClonada = ClonarGuia(bsGuiaSolicitacaoProcedimentos.Current as GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00);

                    bsGuiaSolicitacaoProcedimentos.DataSource = _guiaClonada;
                    bsProcedimentos.DataSource = _guiaClonada.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00;
                    bsGlosasGuia.DataSource = null;
                    this.Refresh();
                }
                else
                {
                    bsGuiaSolicitacaoProcedimentos.Clear();
                    bsGlosasGuia.Clear();
                    bsProcedimentos.Clear();

                    // AddNew makes a new blank guide the current item before SetDefauts runs.
                    bsGuiaSolicitacaoProcedimentos.AddNew();

                    SetDefauts();

                    bsGuiaSolicitacaoProcedimentos.CurrencyManager.Refresh();
                   

                }

                // Adding rows is allowed again on all three sources, whichever path ran.
                if (!bsGuiaSolicitacaoProcedimentos.AllowNew)
                {
                    bsGuiaSolicitacaoProcedimentos.AllowNew = true;
                }

                if (!bsProcedimentos.AllowNew)
                {
                    bsProcedimentos.AllowNew = true;
                }

                if (!bsGlosasGuia.AllowNew)
                {
                    bsGlosasGuia.AllowNew = true;
                }

                TabControlPrincipal.SelectedTabPageIndex = 0;
                // Order matters: AtualizaStatusGuia enables the four action buttons and
                // SetButtonsDefaults then disables them, so the new request starts with the
                // SolicitadoAnalise visibility but with those buttons unusable.
                AtualizaStatusGuia(StatusSolicitacaoProcedimento.SolicitadoAnalise);
                SetButtonsDefaults();
            });
        }

        /// <summary>
        /// Builds a detached copy of a guide by writing the stored guide and its procedures to JSON
        /// and reading it back. ReferenceLoopHandling.Ignore drops back-references so serialization
        /// does not loop; the indentation has no effect on the result.
        /// </summary>
        private GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 ClonarGuia(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 _OriginalGuia)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings()
            {
                Formatting = Newtonsoft.Json.Formatting.Indented,
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore
            };

            // The guide is looked up again by iControleGSS with its procedures loaded, so the copy
            // reflects what that lookup returns rather than the bound object.
            GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 _guiaClonada = JsonConvert.DeserializeObject<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00>(
                JsonConvert.SerializeObject(BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().FindWithRelationship(t => t.iControleGSS == _OriginalGuia.iControleGSS,
                t => t.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00), settings), settings);

            // ToList copies only the list; the procedure objects are the clone's own, so the reset
            // applies to them. Each one keeps its code and any field not listed, but restarts with
            // key 0, requested quantity 1, status SolicitadoAnalise, no values, dates or times,
            // and no reason rows.
            _guiaClonada.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00.ToList().ForEach((proc) =>
            {
                proc.iControleGSSPC = 0;
                proc.iQuantidadeAutorizada = null;
                proc.iQuantidadeSolicitada = 1;
                proc.iStatusSolicitacaoProc = StatusSolicitacaoProcedimento.SolicitadoAnalise.GetHashCode();
                proc.sAutorizacaoFuncionamento = null;
                proc.sCodigoTecnicaUtilizada = null;
                proc.sCodigoViaAcesso = null;
                proc.sHoraFinalProcedimento = null;
                proc.sHoraInicioProcedimento = null;
                proc.sOpcaoFabricante = null;
                proc.sRegistroANVISA = null;
                proc.sTipoDeProcedimento = null;
                proc.dDataProcedimento = null;
                proc.cValorAutorizado = null;
                proc.cValorSolicitado = null;
                proc.cValorTotal = null;
                proc.cValorUnitario = null;
                proc.cPercentualRedAcresc = null;
                proc.GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 =
                                 new List<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00>();

                

            });

            _guiaClonada.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00 =
                                    new List<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00>();

            // The guide is reset the same way: key 0, request date now, no password or
            // authorization dates, an empty provider guide number, and the export and complement
            // flags set to NÃO.
            _guiaClonada.iControleGSS = 0;
            _guiaClonada.dDataValidadeSenha = null;
            _guiaClonada.dDataAutorizacao = null;
            _guiaClonada.dDataSolicitacao = DateTime.Now;
            _guiaClonada.sStatusSolicitacao = StatusSolicitacaoProcedimento.SolicitadoAnalise.ToString();
            _guiaClonada.sSenha = null;
            _guiaClonada.sNumeroGuiaPrestador = "";
            _guiaClonada.sExportarFat = "NÃO";
            _guiaClonada.sComplementado = "NÃO";

            _guiaClonada.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00 =
                                    new List<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00>();
            // The billing guide number and the accident, attendance type and exit type codes are
            // cleared as well.
            _guiaClonada.sNumeroGuiaFaturamento = null;
            _guiaClonada.com_sCodigoIndicadorAcidente = null;
            _guiaClonada.com_sCodigoTipoAtendimento = null;
            _guiaClonada.com_sCodigoTipoSaida = null;

            return _guiaClonada;
        }

        /// <summary>
        /// Disables the four action buttons that AtualizaStatusGuia enables; btnCancelar is not
        /// touched.
        /// </summary>
        private void SetButtonsDefaults()
        {
            btnComplementarGuia.Enabled = false;
            btnConsultarStatus.Enabled = false;
            btnNovaSolicitacao.Enabled = false;
            btnImprimirSolicitacao.Enabled = false;
        }
    }
}
