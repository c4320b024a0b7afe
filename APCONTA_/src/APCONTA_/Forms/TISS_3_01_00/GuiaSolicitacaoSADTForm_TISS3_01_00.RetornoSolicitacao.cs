/*
 * Handles an operator's reply to an SP/SADT procedure authorization request on the guide form. Two
 * near-identical handlers do this and differ only in the reply type they accept. Each handler
 * first moves onto the UI thread and copies the procedure rows bound to bsProcedimentos. If the
 * reply lists denial reasons for the whole guide, every procedure is denied; otherwise each
 * authorized service is matched by procedure code to deny or authorize those rows. Changes are
 * saved through BPMasterManter, the grids are rebound, and the guide status is set, saved and
 * shown. A non-null erro, glosa 3040 or any thrown exception ends in AtualizaStatusErro.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;

using DevExpress.Data;

using Dominio.Models;
using Dominio.Utils;

using FENTETIA;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaSolicitacaoSADTForm_TISS3_01_00 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Applies one TISS 3.02.00 authorization reply to a guide. When _Guia is given it is the
        /// guide to update; when it is null, the current row of bsGuiaSolicitacaoProcedimentos is
        /// used. A non-null erro skips the reply content entirely and reports erro's description
        /// and message instead.
        /// </summary>
        private void TratarRetornoSolicitacaoProcedimento(FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoProcedimento.AutorizacaoProcedimento autorizacao, FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss erro, GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 _Guia = null)
        {
            // Declared outside both try blocks so either catch can pass it to AtualizaStatusErro;
            // it is still null if the failure happens before the rows are copied.
            List<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00> lstProcedimentos = null;

            try
            {
                //Caso instancia esteja em outra thread
                if (this.InvokeRequired)
                {
                    // The delegate is stored in a form field and points back at this same method,
                    // so the second pass runs the whole body on the UI thread.
                    DelegateRetornoSolicitacao_Event = new DRetornoSolicitacao_Event(TratarRetornoSolicitacaoProcedimento);
                    // Invoke blocks until the UI-thread pass ends. That pass catches its own
                    // exceptions, so only a failure of Invoke itself reaches the outer catch from
                    // here.
                    this.Invoke(DelegateRetornoSolicitacao_Event, new object[] { autorizacao, erro, _Guia });

                    // Returns so the body does not run a second time on the calling thread.
                    return;
                }

                // Copies the bound rows into a new List so ForEach can be used and the list can
                // later be rebound as a fresh data source. If the bound list is not of this row
                // type, the cast yields null and ToList throws ArgumentNullException. The outer
                // catch then reports it with lstProcedimentos still null.
                lstProcedimentos = (bsProcedimentos.List as IList<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00>).ToList();

                try
                {

                    // Checked before erro, so glosa 3040 is reported even when erro is also set.
                    // The exception is caught by the inner catch, and the user sees the generic
                    // failure text followed by "Detalhes:", this message and the glosa
                    // description.
                    if (autorizacao.MensagemErro != null && autorizacao.MensagemErro.CodigoGlosa.Equals("3040"))
                    {
                        throw new Exception("Erro interno no serviço de autorização.\nGlosa: 3040\nMensagem:  " + autorizacao.MensagemErro.DescricaoGlosa);
                    }

                    // An explicit _Guia lets a caller update a guide that is not the selected row.
                    GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 _guia = (_Guia == null) ? (bsGuiaSolicitacaoProcedimentos.Current as GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00) : _Guia;

                    if (erro == null)
                    {
                        // A reply with no error and no AutorizacaoServico changes nothing and
                        // shows nothing.
                        if (autorizacao.AutorizacaoServico != null)
                        {
                            //Caso motivo de negativa seja informado o status da guia deve ser 3
                            StatusSolicitacaoProcedimento StatusSolicitacao;
                            // Parsed here but used only when no password comes back. Enum.TryParse
                            // accepts a member name (case-sensitive) or a numeric string, and
                            // returns false for null or unknown text.
                            Boolean ParseStatusSolicitacao = Enum.TryParse(autorizacao.AutorizacaoServico.StatusSolicitacao, out StatusSolicitacao);

                            // Guide-level denial reasons take priority: in this branch
                            // ServicosAutorizados is never read.
                            if (autorizacao.AutorizacaoServico.MotivosNegativa != null && autorizacao.AutorizacaoServico.MotivosNegativa.Count > 0)
                            {
                                // For an int-based enum, GetHashCode returns the underlying value,
                                // so this stores the numeric code as text. The field is replaced
                                // by the member name before it is saved.
                                _guia.sStatusSolicitacao = StatusSolicitacaoProcedimento.Negado.GetHashCode().ToString();

                                // Creates the collection on first use so the Add calls below and
                                // the later ToList for bsGlosasGuia have a list to work on.
                                if (_guia.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00 == null)
                                    _guia.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00 = new List<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00>();

                                autorizacao.AutorizacaoServico.MotivosNegativa.ForEach(motivoNegativa =>
                                {
                                    GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00 motivo = new GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00
                                    {
                                        iControleGSS = _guia.iControleGSS,
                                        iStatusSolicitacaoGlosa = StatusSolicitacaoProcedimento.Negado.GetHashCode(),
                                        sCodigoGlosa = motivoNegativa.CodigoGlosa,
                                        sDescricaoGlosa = motivoNegativa.DescricaoGlosa
                                    };
                                    // Each reason is inserted as its own row keyed by iControleGSS
                                    // and also kept on the guide in memory, so the grid can show
                                    // it without reloading. Two reasons with the same code give
                                    // two rows.
                                    BPMasterManter.Using<BPGuiaSolicitacaoSADT_MotivoNegativa_TISS_3_01_00>().Insert(motivo);
                                    _guia.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00.Add(motivo);
                                });

                                //Atualiza Procedimentos Negados
                                lstProcedimentos.ForEach(procedimento =>
                                {
                                    // Every procedure on the guide is denied whatever its previous
                                    // status, and its authorized quantity is cleared.
                                    procedimento.iStatusSolicitacaoProc = StatusSolicitacaoProcedimento.Negado.GetHashCode();
                                    procedimento.iQuantidadeAutorizada = 0;
                                    // The procedure row is saved before its glosa rows exist; the
                                    // glosa rows are inserted separately just below.
                                    BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_TISS_3_01_00>().Update(procedimento);

                                    // The guide's reasons are copied onto every procedure: with 3
                                    // procedures and 2 reasons, 6 procedure-glosa rows are
                                    // inserted.
                                    autorizacao.AutorizacaoServico.MotivosNegativa.ForEach(motivoNegativa =>
                                    {
                                        GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 motivo = new GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00
                                        {
                                            iControleGSSPC = procedimento.iControleGSSPC,
                                            sCodigoGlosa = motivoNegativa.CodigoGlosa,
                                            sDescricaoGlosa = motivoNegativa.DescricaoGlosa
                                        };

                                        procedimento.GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00.Add(motivo);
                                        BPMasterManter.Using<BPProcedimentoSolicitacaoMotivoNegativa>().Insert(motivo);
                                    });
                                });

                                //Para não a duplicar linhas                               
                                CurrencyDataController.DisableThreadingProblemsDetection = true;
                                // This is a static setting, so from here on it applies to every
                                // control in the process, not just this form.
                                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
                                // Rebinding to the modified copy makes the grid show the new
                                // statuses; the two refresh calls below redraw the grids through
                                // webAsyn.
                                bsProcedimentos.DataSource = lstProcedimentos;
                                // ToList gives the grid a snapshot of all the guide's reasons: any
                                // it already held plus the ones just added.
                                bsGlosasGuia.DataSource = _guia.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00.ToList();
                                webAsyn.RefreshGridViewDatasource(grvMotivosNegativa);
                                webAsyn.RefreshGridViewDatasource(grvProcedimentos);
                                _guia.sStatusSolicitacao = StatusSolicitacaoProcedimento.Negado.ToString();
                                // Only sStatusSolicitacao is written. The property name is passed
                                // as a string, so renaming the property means changing this
                                // literal too.
                                BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().UpdateProperty(_guia, "sStatusSolicitacao");
                                AtualizaStatusGuia(StatusSolicitacaoProcedimento.Negado);
                            }
                            else
                            {
                                // Each service in the reply is handled on its own. Procedures
                                // whose code appears in no service keep the status they had.
                                autorizacao.AutorizacaoServico.ServicosAutorizados.ForEach(servicoAutorizado =>
                                {
                                    // A service that carries its own denial reasons denies the
                                    // matching procedures; a service without reasons authorizes
                                    // them.
                                    if (servicoAutorizado.MotivosNegativa != null && servicoAutorizado.MotivosNegativa.Count > 0)
                                    {
                                        foreach (var proc in lstProcedimentos)
                                        {
                                            // Matching ignores case under the current culture.
                                            // Every procedure with the same code is updated, and a
                                            // service whose code matches no procedure has no
                                            // effect. A null sCodigoProcedimento throws here and
                                            // ends in the inner catch.
                                            if (proc.sCodigoProcedimento.Equals(servicoAutorizado.CodigoProcedimento, StringComparison.CurrentCultureIgnoreCase))
                                            {
                                                servicoAutorizado.MotivosNegativa.ForEach(motivoNegativa =>
                                                {
                                                    // Status and quantity are set again for each reason
                                                    // with the same values, while each reason adds its
                                                    // own glosa row for this procedure.
                                                    proc.iStatusSolicitacaoProc = StatusSolicitacaoProcedimento.Negado.GetHashCode();
                                                    proc.iQuantidadeAutorizada = 0;
                                                    GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 motivo = new GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00
                                                    {
                                                        iControleGSSPC = proc.iControleGSSPC,
                                                        sCodigoGlosa = motivoNegativa.CodigoGlosa,
                                                        sDescricaoGlosa = motivoNegativa.DescricaoGlosa
                                                    };
                                                    proc.GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00.Add(motivo);
                                                    // Inserted per reason. The procedure row itself is
                                                    // saved once after all its reasons are added.
                                                    BPMasterManter.Using<BPProcedimentoSolicitacaoMotivoNegativa>().Insert(motivo);
                                                });
                                                //Atualiza Procedimentos Negados
                                                BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_TISS_3_01_00>().Update(proc);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        foreach (var proc in lstProcedimentos)
                                        {
                                            if (proc.sCodigoProcedimento.Equals(servicoAutorizado.CodigoProcedimento, StringComparison.CurrentCultureIgnoreCase))
                                            {
                                                // The authorized quantity comes from the reply
                                                // through an explicit Int32 cast. The procedure date
                                                // takes the guide's request date.
                                                proc.iQuantidadeAutorizada = (Int32)servicoAutorizado.QuantidadeAutorizada;
                                                proc.iStatusSolicitacaoProc = StatusSolicitacaoProcedimento.Autorizado.GetHashCode();
                                                proc.dDataProcedimento = _guia.dDataSolicitacao;
                                                // Saved once per matching procedure. If two services
                                                // carry the same code, the later one in the reply
                                                // overwrites the earlier result.
                                                BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_TISS_3_01_00>().Update(proc);
                                            }
                                        }
                                    }
                                });

                                //Para não a duplicar linhas
                                CurrencyDataController.DisableThreadingProblemsDetection = true;
                                // Rebound after all services are applied, so the grid is refreshed
                                // once for the whole reply.
                                bsProcedimentos.DataSource = lstProcedimentos;
                                webAsyn.RefreshGridViewDatasource(grvProcedimentos);

                                // A non-empty Senha marks the guide authorized even if some
                                // services were denied above. For example, two services, one
                                // denied and one authorized, with Senha set, give guide status
                                // Autorizado with one procedure Negado.
                                if (!String.IsNullOrEmpty(autorizacao.AutorizacaoServico.Senha))
                                {
                                    // An empty operator guide number keeps the value the guide
                                    // already has.
                                    if (!String.IsNullOrEmpty(autorizacao.AutorizacaoServico.NumeroGuiaOperadora))
                                    {
                                        _guia.sNumeroGuiaOperadora = autorizacao.AutorizacaoServico.NumeroGuiaOperadora;
                                    }
                                    _guia.sStatusSolicitacao = StatusSolicitacaoProcedimento.Autorizado.ToString();
                                    _guia.sSenha = autorizacao.AutorizacaoServico.Senha;
                                    // Both dates are copied as given; DataValidadeSenha may be
                                    // null and is stored that way.
                                    _guia.dDataAutorizacao = autorizacao.AutorizacaoServico.DataAutorizacao;
                                    _guia.dDataValidadeSenha = autorizacao.AutorizacaoServico.DataValidadeSenha;
                                    webAsyn.SetTextEdit(txtSenhaAutorizacao, autorizacao.AutorizacaoServico.Senha);
                                    // DataValidadeSenha is optional. Without it the validity field
                                    // is left empty.
                                    webAsyn.SetTextEdit(txtValidadeSenha, autorizacao.AutorizacaoServico.DataValidadeSenha.HasValue ? autorizacao.AutorizacaoServico.DataValidadeSenha.Value.ToShortDateString() : String.Empty);

                                    // Uses a full Update, unlike the status-only saves elsewhere,
                                    // because the password, dates and guide number also changed.
                                    BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().Update(_guia);
                                    AtualizaStatusGuia(StatusSolicitacaoProcedimento.Autorizado);
                                }
                                else
                                {
                                    // Without a password, the reply's own status is used when it
                                    // parses; unparsable text falls back to Negado.
                                    if (ParseStatusSolicitacao)
                                    {
                                        _guia.sStatusSolicitacao = StatusSolicitacao.ToString();
                                        AtualizaStatusGuia(StatusSolicitacao);
                                    }
                                    else
                                    {
                                        _guia.sStatusSolicitacao = StatusSolicitacaoProcedimento.Negado.ToString();
                                        AtualizaStatusGuia(StatusSolicitacaoProcedimento.Negado);
                                    }
                                    // Runs after AtualizaStatusGuia, so the screen already shows
                                    // the new status if this save throws, and the inner catch then
                                    // reports the error as well.
                                    BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().UpdateProperty(_guia, "sStatusSolicitacao");
                                }
                            }
                        }
                    }
                    else
                    {
                        
                        // The reply body is not read in this case. The user gets erro.Descricao, a
                        // fixed hint about connectivity, the authorization web service setting and
                        // the clock, and then erro.Message.
                        AtualizaStatusErro(erro.Descricao + Environment.NewLine + "Verifique se você está conectado a internet ou se o paramêtro de Autorização está ativo em aba Sistema -> Paramêtros do Sistema -> Endereço do webservice de autorização de SP/SADT ou se a Data/Hora do computador estão corretas." + Environment.NewLine + erro.Message, ref lstProcedimentos);
                    }
                }
                catch (Exception ex)
                {
                    // Only the first inner exception's message is added; deeper nested causes are
                    // not shown.
                    String detalhes = (ex.InnerException != null) ? ex.InnerException.Message : String.Empty;
                    AtualizaStatusErro("Erro ao realizar operação, verifique a conectividade com a internet e tente novamente\nse o erro persistir entre em contato com a operadora.\nDetalhes: " + ex.Message + Environment.NewLine + detalhes, ref lstProcedimentos);
                }

            }
            catch (Exception ex)
            {
                // Reached when Invoke fails or the rows cannot be copied; the message format
                // matches the inner catch.
                String detalhes = (ex.InnerException != null) ? ex.InnerException.Message : String.Empty;
                AtualizaStatusErro("Erro ao realizar operação, verifique a conectividade com a internet e tente novamente\nse o erro persistir entre em contato com a operadora.\nDetalhes: " + ex.Message + Environment.NewLine + detalhes, ref lstProcedimentos);
            }

        }

        /// <summary>
        /// Handles a reply of the TISS 3.02.01 type in the same way as
        /// TratarRetornoSolicitacaoProcedimento; erro keeps the 3.02.00 type. The two bodies match
        /// step for step, so a change to one must be copied to the other to keep them equal.
        /// </summary>
        private void TratarRetornoSolicitacaoProcedimento304(FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento autorizacao, FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss erro, GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 _Guia = null)
        {
            List<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00> lstProcedimentos = null;

            try
            {
                //Caso instancia esteja em outra thread
                if (this.InvokeRequired)
                {
                    // A new Action is built on each call because the stored delegate was built
                    // from the 3.02.00 handler and does not fit this signature. The array must
                    // follow the parameter order.
                    this.Invoke(new Action<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento, FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss, GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00>(TratarRetornoSolicitacaoProcedimento304), new object[] { autorizacao, erro, _Guia });

                    return;
                }

                // Copies the bound rows as the 3.02.00 handler does; a failed cast ends in the
                // outer catch with the list still null.
                lstProcedimentos = (bsProcedimentos.List as IList<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00>).ToList();

                try
                {

                    // Glosa 3040 becomes an exception before erro is checked, so it is reported
                    // even when erro is also set.
                    if (autorizacao.MensagemErro != null && autorizacao.MensagemErro.CodigoGlosa.Equals("3040"))
                    {
                        throw new Exception("Erro interno no serviço de autorização.\nGlosa: 3040\nMensagem:  " + autorizacao.MensagemErro.DescricaoGlosa);
                    }

                    GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 _guia = (_Guia == null) ? (bsGuiaSolicitacaoProcedimentos.Current as GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00) : _Guia;

                    if (erro == null)
                    {
                        if (autorizacao.AutorizacaoServico != null)
                        {
                            //Caso motivo de negativa seja informado o status da guia deve ser 3
                            StatusSolicitacaoProcedimento StatusSolicitacao;
                            // Read only when the reply carries no password.
                            Boolean ParseStatusSolicitacao = Enum.TryParse(autorizacao.AutorizacaoServico.StatusSolicitacao, out StatusSolicitacao);

                            if (autorizacao.AutorizacaoServico.MotivosNegativa != null && autorizacao.AutorizacaoServico.MotivosNegativa.Count > 0)
                            {
                                // Numeric code as text for now; it is replaced by the member name
                                // before being saved.
                                _guia.sStatusSolicitacao = StatusSolicitacaoProcedimento.Negado.GetHashCode().ToString();

                                if (_guia.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00 == null)
                                    _guia.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00 = new List<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00>();

                                autorizacao.AutorizacaoServico.MotivosNegativa.ForEach(motivoNegativa =>
                                {
                                    GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00 motivo = new GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00
                                    {
                                        iControleGSS = _guia.iControleGSS,
                                        iStatusSolicitacaoGlosa = StatusSolicitacaoProcedimento.Negado.GetHashCode(),
                                        sCodigoGlosa = motivoNegativa.CodigoGlosa,
                                        sDescricaoGlosa = motivoNegativa.DescricaoGlosa
                                    };
                                    // One saved row per guide-level reason, also kept on the guide
                                    // for the glosa grid.
                                    BPMasterManter.Using<BPGuiaSolicitacaoSADT_MotivoNegativa_TISS_3_01_00>().Insert(motivo);
                                    _guia.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00.Add(motivo);
                                });

                                //Atualiza Procedimentos Negados
                                lstProcedimentos.ForEach(procedimento =>
                                {
                                    // Every procedure is denied with its quantity cleared,
                                    // whatever its previous status.
                                    procedimento.iStatusSolicitacaoProc = StatusSolicitacaoProcedimento.Negado.GetHashCode();
                                    procedimento.iQuantidadeAutorizada = 0;
                                    BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_TISS_3_01_00>().Update(procedimento);

                                    // Each procedure gets a glosa row for every guide-level
                                    // reason, so the number of rows is procedures times reasons.
                                    autorizacao.AutorizacaoServico.MotivosNegativa.ForEach(motivoNegativa =>
                                    {
                                        GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 motivo = new GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00
                                        {
                                            iControleGSSPC = procedimento.iControleGSSPC,
                                            sCodigoGlosa = motivoNegativa.CodigoGlosa,
                                            sDescricaoGlosa = motivoNegativa.DescricaoGlosa
                                        };

                                        procedimento.GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00.Add(motivo);
                                        BPMasterManter.Using<BPProcedimentoSolicitacaoMotivoNegativa>().Insert(motivo);
                                    });
                                });

                                //Para não a duplicar linhas                               
                                CurrencyDataController.DisableThreadingProblemsDetection = true;
                                // This static switch affects every control in the process from
                                // here on.
                                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
                                bsProcedimentos.DataSource = lstProcedimentos;
                                bsGlosasGuia.DataSource = _guia.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00.ToList();
                                webAsyn.RefreshGridViewDatasource(grvMotivosNegativa);
                                webAsyn.RefreshGridViewDatasource(grvProcedimentos);
                                _guia.sStatusSolicitacao = StatusSolicitacaoProcedimento.Negado.ToString();
                                // Saves only the status property, named by a string literal.
                                BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().UpdateProperty(_guia, "sStatusSolicitacao");
                                AtualizaStatusGuia(StatusSolicitacaoProcedimento.Negado);
                            }
                            else
                            {
                                // Services are applied in reply order. Procedures named by no
                                // service keep their status.
                                autorizacao.AutorizacaoServico.ServicosAutorizados.ForEach(servicoAutorizado =>
                                {
                                    if (servicoAutorizado.MotivosNegativa != null && servicoAutorizado.MotivosNegativa.Count > 0)
                                    {
                                        foreach (var proc in lstProcedimentos)
                                        {
                                            // A case-insensitive code match. Every procedure
                                            // sharing the code is updated, and an unmatched
                                            // service changes nothing.
                                            if (proc.sCodigoProcedimento.Equals(servicoAutorizado.CodigoProcedimento, StringComparison.CurrentCultureIgnoreCase))
                                            {
                                                servicoAutorizado.MotivosNegativa.ForEach(motivoNegativa =>
                                                {
                                                    // Repeated per reason with the same values, while
                                                    // each reason adds one glosa row.
                                                    proc.iStatusSolicitacaoProc = StatusSolicitacaoProcedimento.Negado.GetHashCode();
                                                    proc.iQuantidadeAutorizada = 0;


                                                    GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 motivo = new GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00
                                                    {
                                                        iControleGSSPC = proc.iControleGSSPC,
                                                        sCodigoGlosa = motivoNegativa.CodigoGlosa,
                                                        sDescricaoGlosa = motivoNegativa.DescricaoGlosa
                                                    };
                                                    proc.GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00.Add(motivo);
                                                    BPMasterManter.Using<BPProcedimentoSolicitacaoMotivoNegativa>().Insert(motivo);
                                                });
                                                //Atualiza Procedimentos Negados
                                                BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_TISS_3_01_00>().Update(proc);
                                            }

                                        }
                                    }
                                    else
                                    {
                                        foreach (var proc in lstProcedimentos)
                                        {
                                            if (proc.sCodigoProcedimento.Equals(servicoAutorizado.CodigoProcedimento, StringComparison.CurrentCultureIgnoreCase))
                                            {
                                                // The quantity comes from the reply through an
                                                // explicit Int32 cast; the date is the guide's
                                                // request date.
                                                proc.iQuantidadeAutorizada = (Int32)servicoAutorizado.QuantidadeAutorizada;
                                                proc.iStatusSolicitacaoProc = StatusSolicitacaoProcedimento.Autorizado.GetHashCode();
                                                proc.dDataProcedimento = _guia.dDataSolicitacao;
                                                BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_TISS_3_01_00>().Update(proc);
                                            }

                                        }
                                    }
                                });

                                //Para não a duplicar linhas
                                CurrencyDataController.DisableThreadingProblemsDetection = true;
                                // Rebound once after every service has been applied.
                                bsProcedimentos.DataSource = lstProcedimentos;
                                webAsyn.RefreshGridViewDatasource(grvProcedimentos);

                                // A password marks the whole guide Autorizado regardless of any
                                // procedures denied above.
                                if (!String.IsNullOrEmpty(autorizacao.AutorizacaoServico.Senha))
                                {
                                    if (!String.IsNullOrEmpty(autorizacao.AutorizacaoServico.NumeroGuiaOperadora))
                                    {
                                        _guia.sNumeroGuiaOperadora = autorizacao.AutorizacaoServico.NumeroGuiaOperadora;
                                    }
                                    _guia.sStatusSolicitacao = StatusSolicitacaoProcedimento.Autorizado.ToString();
                                    _guia.sSenha = autorizacao.AutorizacaoServico.Senha;
                                    _guia.dDataAutorizacao = autorizacao.AutorizacaoServico.DataAutorizacao;
                                    _guia.dDataValidadeSenha = autorizacao.AutorizacaoServico.DataValidadeSenha;
                                    webAsyn.SetTextEdit(txtSenhaAutorizacao, autorizacao.AutorizacaoServico.Senha);
                                    // A password without a validity date leaves the validity
                                    // field empty.
                                    webAsyn.SetTextEdit(txtValidadeSenha, autorizacao.AutorizacaoServico.DataValidadeSenha.HasValue ? autorizacao.AutorizacaoServico.DataValidadeSenha.Value.ToShortDateString() : String.Empty);

                                    // Full save, since the guide number, password and both dates
                                    // may have changed.
                                    BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().Update(_guia);

                                    AtualizaStatusGuia(StatusSolicitacaoProcedimento.Autorizado);
                                }
                                else
                                {
                                    // Falls back to Negado when the reply's status text does not
                                    // parse as a member name or number.
                                    if (ParseStatusSolicitacao)
                                    {
                                        _guia.sStatusSolicitacao = StatusSolicitacao.ToString();
                                        AtualizaStatusGuia(StatusSolicitacao);
                                    }
                                    else
                                    {
                                        _guia.sStatusSolicitacao = StatusSolicitacaoProcedimento.Negado.ToString();
                                        AtualizaStatusGuia(StatusSolicitacaoProcedimento.Negado);
                                    }
                                    BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().UpdateProperty(_guia, "sStatusSolicitacao");
                                }
                            }
                        }
                    }
                    else
                    {
                        
                        // The reply content is ignored when erro is set; only the error text and
                        // the fixed hint are shown.
                        AtualizaStatusErro(erro.Descricao + Environment.NewLine + "Verifique se você está conectado a internet ou se o paramêtro de Autorização está ativo em aba Sistema -> Paramêtros do Sistema -> Endereço do webservice de autorização de SP/SADT ou se a Data/Hora do computador estão corretas." + Environment.NewLine + erro.Message, ref lstProcedimentos);
                    }
                }
                catch (Exception ex)
                {
                    // Adds only the first inner exception's message to the generic failure text.
                    String detalhes = (ex.InnerException != null) ? ex.InnerException.Message : String.Empty;
                    AtualizaStatusErro("Erro ao realizar operação, verifique a conectividade com a internet e tente novamente\nse o erro persistir entre em contato com a operadora.\nDetalhes: " + ex.Message + Environment.NewLine + detalhes, ref lstProcedimentos);
                }

            }
            catch (Exception ex)
            {
                // Catches failures of Invoke or of copying the rows, with the same message format.
                String detalhes = (ex.InnerException != null) ? ex.InnerException.Message : String.Empty;
                AtualizaStatusErro("Erro ao realizar operação, verifique a conectividade com a internet e tente novamente\nse o erro persistir entre em contato com a operadora.\nDetalhes: " + ex.Message + Environment.NewLine + detalhes, ref lstProcedimentos);
            }

        }
    }
}
