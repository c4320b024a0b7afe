/*
 * Records the outcome of an SADT request guide on this form: a web service reply's status,
 * password and denial reasons, or a local failure message, are written to the guide, its
 * procedures and their denial-reason lists through the BPMasterManter business processes.
 * TrataMensagemFalha routes a failure to PersisteMensagemFalha, which works on the current item of
 * bsGuiaSolicitacaoSADT and the list in bsProcedimentos, then refreshes the grids and calls
 * AtualizaStatusGuia. PersistiDadosGuiaStatus applies a reply to a guide passed in, matching
 * returned items to local procedures by code. AtualizaStatusGuia turns a status into a label
 * image, text and button visibility, re-enabling the buttons that SetButtonsDefaults disabled.
 * PopularObjeto gathers operator, provider and beneficiary fields, ClonarGuia builds a fresh
 * pending copy of a stored guide, and the eligibility callback shows the reply dialog on the UI
 * thread.
 */
using APCONTA_.Utils.RI;
using Business;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using Business.Objetos;
using DevExpress.XtraEditors.Controls;
using Dominio;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelleVan;
using DevExpress.XtraEditors;
using WS_TISSV2_02_03.tissVerificaElegibilidade;
using WS_TISSV2_02_03;
using APCONTA_.Utils;

namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaSolicitacaoSADTForm_TISS_2_02_03 : Form
    {
        /// <summary>
        /// Status and code come from the flag alone: false gives ErroSolicitacao with code 9901,
        /// true gives PendenteSolucao with code 9902; the message is passed on unchanged and
        /// trimmed later.
        /// </summary>
        private void TrataMensagemFalha(string mesagemFalha, bool falhaDeConectividade)
        {
            if (!falhaDeConectividade)
                PersisteMensagemFalha(StatusSolicitacaoProcedimento_TISS_2_02_03.ErroSolicitacao, "9901", mesagemFalha);
            else
                PersisteMensagemFalha(StatusSolicitacaoProcedimento_TISS_2_02_03.PendenteSolucao, "9902", mesagemFalha);
        }

        /// <summary>
        /// Grava o motivo de falha na guia e em seus procedimentos, atualizando o status da guia e a tela.
        /// </summary>
        /// <param name="_status">Status a ser aplicado na guia e nos procedimentos</param>
        /// <param name="_codGlosa">Codigo da glosa</param>
        /// <param name="_msgGlosa">Mensagem de falha (limitada a 500 caracteres)</param>
        private void PersisteMensagemFalha(StatusSolicitacaoProcedimento_TISS_2_02_03 _status, String _codGlosa, string _msgGlosa)
        {
            // Every step below runs inside the delegate given to Tratamento.ExecuteWithTryCath, so
            // a throw partway through leaves the earlier inserts and updates already issued and
            // skips the rest, including the screen refresh.
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Example: a 620-character message keeps its first 500 characters, and one of 500
                // or fewer is kept whole; the same trimmed text goes to the guide reason and to
                // any procedure reasons.
                _msgGlosa = _msgGlosa.Length > 500 ? _msgGlosa.Substring(0, 500) : _msgGlosa;

                // ToList makes a new list holding the same procedure objects, so the changes below
                // land on the bound items, and rebinding this new list at the end makes the grid
                // show them.
                var lstProcedimentos = (bsProcedimentos.List as IList<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos>).ToList();
                // The status set here stays in memory until the UpdateProperty call after the
                // reason insert, which writes only sStatusSolicitacao.
                var _guiaObject = (bsGuiaSolicitacaoSADT.Current as GUIA_GSS_GuiaSolicitacaoSADT);
                _guiaObject.sStatusSolicitacao = _status.ToString();

                //PERSISTINDO MOTIVO DE GLOSA E RELACIONANDO COM A GUIA.
                var motivo = new GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa
                {
                    iControleGSS = _guiaObject.iControleGSS,
                    iStatusSolicitacaoGlosa = (int)_status,
                    sCodigoGlosa = _codGlosa,
                    sDescricaoGlosa = _msgGlosa
                };

                // The reason is inserted first and then added to the in-memory collection, which
                // is created on first use when still null.
                BPMasterManter.Using<BPGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03>().Insert(motivo);

                if (_guiaObject.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa == null)
                    _guiaObject.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa = new List<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa>();

                _guiaObject.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa.Add(motivo);
                // Rebinding to the guide's own collection makes the reasons grid show the entry
                // just added.
                bsGuiaSolicitacaoSADT_MotivosNegativa.DataSource = _guiaObject.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa;

                //ALTERA STATUS DA GUIA.
                BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>().UpdateProperty(_guiaObject, "sStatusSolicitacao");


                // -- Setando status nos procedimentos
                lstProcedimentos.ForEach(procedimento =>
                {
                    // Every procedure, whatever the status, gets the same status and an authorized
                    // quantity of 0, and is updated one at a time.
                    procedimento.iStatusSolicitacaoProc = (int)_status;
                    procedimento.iQtdAutorizada = 0;
                    BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_TISS_2_02_03>().Update(procedimento);


                    // Only Negado adds a per-procedure reason copying the guide-level code and
                    // text; TrataMensagemFalha never passes Negado, so through it the procedures
                    // get a status and nothing more.
                    if (_status == StatusSolicitacaoProcedimento_TISS_2_02_03.Negado)
                    {
                        procedimento.GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa = procedimento.GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa ?? new List<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa>();
                        var glosaProc = new GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa
                        {
                            iControleGSSPC = procedimento.iControleGSSPC,
                            sCodigoGlosa = _codGlosa,
                            sDescricaoGlosa = _msgGlosa,
                        };
                        // The null reason list was replaced just above, so the Add after the
                        // insert cannot hit a null collection.
                        BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03>().Insert(glosaProc);
                        procedimento.GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa.Add(glosaProc);
                    }
                });

                bsProcedimentos.DataSource = lstProcedimentos;

                // The screen is refreshed last, after all writes have been issued.
                AtualizaStatusGuia(_status);
            });
        }

        private void AtualizaStatusGuia(StatusSolicitacaoProcedimento_TISS_2_02_03 _status)
        {
            // Any status not listed here leaves the label and buttons' visibility unchanged; a status shown makes the action buttons usable (SetButtonsDefaults disables them again).
            btnComplementarGuia.Enabled = btnConsultarStatus.Enabled = btnNovaSolicitacao.Enabled = btnImprimirSolicitacao.Enabled = true;
            // PendenteAnalise sets only the print and complement buttons, so btnNovaSolicitacao
            // and btnConsultarStatus keep whatever visibility they already had.
            switch (_status)
            {
                // Button visibility by status: Autorizado shows new, print and complement and
                // hides consult; Negado and ErroSolicitacao show new and consult and hide print
                // and complement; PendenteSolucao shows only new.
                case StatusSolicitacaoProcedimento_TISS_2_02_03.Autorizado:
                    webAsyn.ChangeLabelImagemEvent(lblStatusSolicitacao, Properties.Resources.AUTORIZADO);
                    webAsyn.SetTextEdit(lblStatusSolicitacao, StatusSolicitacaoProcedimento_TISS_2_02_03.Autorizado.ToString());
                    webAsyn.SetItemVisible(btnNovaSolicitacao, true);
                    webAsyn.SetItemVisible(btnConsultarStatus, false);
                    webAsyn.SetItemVisible(btnImprimirSolicitacao, true);
                    webAsyn.SetItemVisible(btnComplementarGuia, true);
                    break;
                case StatusSolicitacaoProcedimento_TISS_2_02_03.Negado:
                    webAsyn.ChangeLabelImagemEvent(lblStatusSolicitacao, Properties.Resources.NEGADO);
                    webAsyn.SetTextEdit(lblStatusSolicitacao, StatusSolicitacaoProcedimento_TISS_2_02_03.Negado.ToString());
                    webAsyn.SetItemVisible(btnNovaSolicitacao, true);
                    webAsyn.SetItemVisible(btnConsultarStatus, true);
                    webAsyn.SetItemVisible(btnImprimirSolicitacao, false);
                    webAsyn.SetItemVisible(btnComplementarGuia, false);
                    break;
                case StatusSolicitacaoProcedimento_TISS_2_02_03.PendenteAnalise:
                    webAsyn.ChangeLabelImagemEvent(lblStatusSolicitacao, Properties.Resources.EM_ANALISE_24);
                    webAsyn.SetTextEdit(lblStatusSolicitacao, StatusSolicitacaoProcedimento_TISS_2_02_03.PendenteAnalise.ToString());
                    webAsyn.SetItemVisible(btnImprimirSolicitacao, false);
                    webAsyn.SetItemVisible(btnComplementarGuia, false);
                    break;
                case StatusSolicitacaoProcedimento_TISS_2_02_03.PendenteSolucao:
                    webAsyn.ChangeLabelImagemEvent(lblStatusSolicitacao, Properties.Resources.PENDENTE_AUTORIZACAO_24);
                    webAsyn.SetTextEdit(lblStatusSolicitacao, StatusSolicitacaoProcedimento_TISS_2_02_03.PendenteSolucao.ToString());
                    webAsyn.SetItemVisible(btnConsultarStatus, false);
                    webAsyn.SetItemVisible(btnImprimirSolicitacao, false);
                    webAsyn.SetItemVisible(btnComplementarGuia, false);
                    webAsyn.SetItemVisible(btnNovaSolicitacao, true);
                    break;
                case StatusSolicitacaoProcedimento_TISS_2_02_03.ErroSolicitacao:
                    webAsyn.ChangeLabelImagemEvent(lblStatusSolicitacao, Properties.Resources.ERRO_AUTORIZACAO_24);
                    webAsyn.SetTextEdit(lblStatusSolicitacao, StatusSolicitacaoProcedimento_TISS_2_02_03.ErroSolicitacao.ToString());
                    webAsyn.SetItemVisible(btnNovaSolicitacao, true);
                    webAsyn.SetItemVisible(btnConsultarStatus, true);
                    webAsyn.SetItemVisible(btnImprimirSolicitacao, false);
                    webAsyn.SetItemVisible(btnComplementarGuia, false);
                    break;
            }
        }

        /// <summary>
        /// Applies a reply to a guide: the status goes on the guide, password and validity are
        /// added when authorized, guide-level denial reasons are stored, then matched procedures
        /// get quantities, statuses and reasons; unlike PersisteMensagemFalha it does not rebind
        /// the procedures grid or update the status label.
        /// </summary>
        private void PersistiDadosGuiaStatus(
            ref GUIA_GSS_GuiaSolicitacaoSADT _Guia,
            ref ct_autorizacaoGuiaInternacao dadosAutorizacao,
            ref ct_motivoGlosa[] motivoNegativa,
            ref ct_itemSolicitacao[] procedimentos,
            StatusSolicitacaoProcedimento_TISS_2_02_03 status)
        {
            //Persiste status da guia
            _Guia.sStatusSolicitacao = status.ToDescription();
            // This stays at the default DateTime unless the status is Autorizado, and it is stamped
            // on procedures only in that case.
            var dataSolicitacao = new DateTime();

            // Captured once so that each guide-level reason below is tied to this guide's key.
            int iControleGSS = _Guia.iControleGSS;

            // Only Autorizado copies the password and its validity from the reply into the guide
            // and the screen fields, and takes the guide's request time for stamping on
            // procedures.
            if (status == StatusSolicitacaoProcedimento_TISS_2_02_03.Autorizado)
            {
                _Guia.dValidadeSenha = dadosAutorizacao.validadeSenha;
                _Guia.sSenhaAutorizacao = dadosAutorizacao.senhaAutorizacao;
                dataSolicitacao = _Guia.dDataHoraSolicitacao;
                webAsyn.SetTextEdit(txtSenhaAutorizacao, dadosAutorizacao.senhaAutorizacao);
                webAsyn.SetTextEdit(dteValidadeSenha, dadosAutorizacao.validadeSenha.ToShortDateString());
            }

            // The guide is updated before any reasons or procedures are written, carrying the new
            // status and, when authorized, the password fields.
            BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>().Update(_Guia);

            //Agoraa persiste os procedimentos com status da guia
            var lstProcedimentos = (bsProcedimentos.List as IList<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos>).ToList();
            // A null array becomes an empty list, and with the length check further down no
            // procedure is touched when the reply lists none, even though the guide's status has
            // already changed.
            var lstProcedimentosRetornados = procedimentos != null ? procedimentos.ToList() : new List<ct_itemSolicitacao>();

            // These defaults are used only for a matched procedure under Negado whose reply item
            // has no glosas; when guide-level reasons exist, the first one replaces both values.
            string msgMotivoNegativaDefault = "Negado por motivo desconhecido, entre em contato com a operadora.",
                   codGlosaDefault = "9901";

            //No caso de negativa
            if (motivoNegativa != null && motivoNegativa.Length > 0)
            {
                // Replace removes "Item" from the code's text form, so for example a code whose
                // text is Item1801 is stored as "1801".
                codGlosaDefault = motivoNegativa[0].codigoGlosa.ToString().Replace("Item", "");
                msgMotivoNegativaDefault = motivoNegativa[0].descricaoGlosa;

                // Every guide-level reason is inserted and added to the guide's collection, so two
                // reasons give two rows, while only the first feeds the fallback above.
                foreach (ct_motivoGlosa glosa in motivoNegativa.ToList())
                {
                    //Persitindo motivo negativa
                    var motivo = new GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa
                    {
                        iControleGSS = iControleGSS,
                        iStatusSolicitacaoGlosa = (int)status,
                        sCodigoGlosa = glosa.codigoGlosa.ToString().Replace("Item", ""),
                        sDescricaoGlosa = glosa.descricaoGlosa
                    };

                    BPMasterManter.Using<BPGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03>().Insert(motivo);
                    _Guia.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa.Add(motivo);
                }

                //Atualizando lista de motivos de negativa da guia existente no banco
                bsGuiaSolicitacaoSADT_MotivosNegativa.DataSource =
                    _Guia.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa.ToList();
            }

            if (procedimentos != null && procedimentos.Length > 0)
            {

                // -- Setando status nos procedimentos
                lstProcedimentos.ForEach(_proc =>
                {
                    // Each local procedure is compared with every returned item. One with no match
                    // keeps its stored status and quantity, and returned codes absent locally are
                    // ignored. If two returned items share a code, the procedure is processed
                    // twice, ending with the second item's quantity and with reasons from both.
                    foreach (var procRetornado in lstProcedimentosRetornados)
                    {
                        // String Equals is an exact, case-sensitive comparison of the returned
                        // code with the stored one.
                        if (procRetornado.identificacaoProcedimentos.codigo.Equals(_proc.sCodigoProcedimento))
                        {
                            // The authorized quantity is stored for every match, including denied
                            // ones.
                            _proc.iQtdAutorizada = Convert.ToInt32(procRetornado.quantidadeAutorizada);

                            // Under Negado, a matched procedure gets its own glosas, or the
                            // guide-level default when it has none. Any other status is applied
                            // as is, and only Autorizado stamps the request date.
                            if (status == StatusSolicitacaoProcedimento_TISS_2_02_03.Negado)
                            {
                                _proc.iStatusSolicitacaoProc = (int)status;

                                // Example: a denied item with two glosas yields two procedure
                                // reasons, and one with none yields a single reason built from the
                                // guide-level default code and text.
                                if (procRetornado.glosas != null && procRetornado.glosas.Length > 0)
                                {
                                    procRetornado.glosas.ToList().ForEach(_glosa =>
                                    {
                                        var glosaProc = new GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa
                                        {
                                            iControleGSSPC = _proc.iControleGSSPC,
                                            sCodigoGlosa = _glosa.codigoGlosa.ToString().Replace("Item", ""),
                                            sDescricaoGlosa = _glosa.descricaoGlosa,
                                        };
                                        _proc.GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa.Add(glosaProc);
                                        BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03>().Insert(glosaProc);
                                    });
                                }
                                else
                                {
                                    var glosaProc = new GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa
                                    {
                                        iControleGSSPC = _proc.iControleGSSPC,
                                        sCodigoGlosa = codGlosaDefault,
                                        sDescricaoGlosa = msgMotivoNegativaDefault,
                                    };
                                    _proc.GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa.Add(glosaProc);
                                    BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03>().Insert(glosaProc);
                                }
                            }
                            else
                            {
                                _proc.iStatusSolicitacaoProc = (int)status;
                                if (status == StatusSolicitacaoProcedimento_TISS_2_02_03.Autorizado)
                                    _proc.com_dDataProcedimento = dataSolicitacao;
                            }
                            // Each matched procedure is updated only after its reasons have been
                            // inserted.
                            BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_TISS_2_02_03>().Update(_proc);
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Fills an ObjetoDominio from the selected operator and logged-in provider held in
        /// _Globais and from the beneficiary fields on screen; the executing and requesting
        /// document fields both take the logged-in provider's document.
        /// </summary>
        private ObjetoDominio PopularObjeto()
        {
            try
            {
                ObjetoDominio xmlObj = new ObjetoDominio();

                xmlObj.sRegistroANS = _Globais.OperadoraAtual.sCodFontePagadora;
                xmlObj.sCNPJOperadora = _Globais.OperadoraAtual.sNumeroDocumento;
                xmlObj.iSequencialTransacao = 123;
                xmlObj.sNomeContratadoExec = _Globais.PrestadorLogado.sNomeContratado;
                xmlObj.sCodigoCNESExec = "";

                //Campos preenchidos na propria tela
                xmlObj.sNomeBeneficiario = txtNomeBeneficiario.Text;
                xmlObj.sNomePlano = txtNomePlano.Text;
                xmlObj.sNumeroCarteira = btnNumeroCarteira.Text;
                xmlObj.sNumeroCNS = txtNumeroCNS.Text;

                // An empty validity field leaves dValidadeCarteira unset; any other text is parsed
                // by Convert.ToDateTime under the current culture and throws if it is not a date.
                if (dteValidadeCarteira.Text != "")
                {
                    xmlObj.dValidadeCarteira = Convert.ToDateTime(dteValidadeCarteira.Text);
                }
                //Informações do prestador (Prestador logado no sistema)
                xmlObj.sCodigoTipoLogradouroExec = _Globais.PrestadorLogado.sCodigoTipoLogradouro;
                xmlObj.sLogradouroExec = _Globais.PrestadorLogado.sLogradouro;
                xmlObj.sNumeroExec = _Globais.PrestadorLogado.sNumero;
                xmlObj.sCodigoIBGEExec = _Globais.PrestadorLogado.sCodigoIBGE;
                xmlObj.sUFExec = _Globais.PrestadorLogado.sUF;
                xmlObj.sCEPExec = _Globais.PrestadorLogado.sCEP;
                xmlObj.sMunicipioExec = _Globais.PrestadorLogado.sMunicipio;
                xmlObj.sComplementoExec = _Globais.PrestadorLogado.sComplemento;

                //Informações do prestador que solicitou - Tipo de documento publico ou privado e numero do documento (Prestador logado no sistema)
                xmlObj.sTipoDocumentoExec = _Globais.PrestadorLogado.sTipoDocumento;
                xmlObj.sNumeroDocumentoExec = _Globais.PrestadorLogado.sNumeroDocumento;

                //Informações do prestador que solicitou (Prestador logado no sistema)
                xmlObj.sTipoDocumentoSol = _Globais.PrestadorLogado.sTipoDocumento;
                xmlObj.sNumeroDocumentoSol = _Globais.PrestadorLogado.sNumeroDocumento;

                //Informações de tipo de fonte pagadora e codigo Ans (Selecionado na hora do login)
                xmlObj.sTipoFontePagadora = _Globais.OperadoraAtual.sTipoFontePagadora;
                xmlObj.sCodFontePagadora = Convert.ToString(_Globais.OperadoraAtual.sCodFontePagadora);

                return xmlObj;
            }
            catch (Exception ex)
            {
                // The new exception carries only the original message, without its type or inner
                // exception.
                throw new Exception(ex.Message.ToString());
            }
        }
        /// <summary>
        /// Builds a new pending guide from a stored one: the guide is reloaded with its procedures
        /// through FindWithRelationship and deep-copied by a JSON round trip, then its keys,
        /// authorization data, billing flags and reasons are cleared. The argument is read only for
        /// its iControleGSS.
        /// </summary>
        protected GUIA_GSS_GuiaSolicitacaoSADT ClonarGuia(GUIA_GSS_GuiaSolicitacaoSADT _OriginalGuia)
        {
            var o = new JsonSerializerSettings();
            o.Formatting = Formatting.Indented;
            // Ignore skips references that loop back to an object already being written, so
            // related objects pointing back to the guide do not break serialization; Indented only
            // shapes the intermediate text.
            o.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;

            // The copy comes from freshly loaded data, not from the object passed in, so unsaved
            // edits to _OriginalGuia are not carried over.
            GUIA_GSS_GuiaSolicitacaoSADT newGuia = JsonConvert.DeserializeObject<GUIA_GSS_GuiaSolicitacaoSADT>(JsonConvert.SerializeObject(BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>().FindWithRelationship(t => t.iControleGSS == _OriginalGuia.iControleGSS, t => t.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos), o), o);

            if (newGuia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos != null)
                newGuia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos.ToList().ForEach(proc =>
                {
                    // Each copied procedure gets key 0, a requested quantity of 1 whatever it was
                    // before, status PendenteSolucao and an empty reason list, with its authorized
                    // quantity and execution fields nulled.
                    proc.iControleGSSPC = 0;
                    proc.iQtdAutorizada = null;
                    proc.iQuantidadeSolicitada = 1;
                    proc.iStatusSolicitacaoProc = (int)StatusSolicitacaoProcedimento_TISS_2_02_03.PendenteSolucao;
                    proc.com_cPercentualRedAcresc = null;
                    proc.com_cValorTotal = null;
                    proc.com_cValorUnitario = null;
                    proc.com_dDataProcedimento = null;
                    proc.com_dHoraFinalProcedimento = null;
                    proc.com_dHoraInicioProcedimento = null;
                    proc.com_sCodigoTecnicaUtilizada = null;
                    proc.com_sCodigoViaAcesso = null;
                    proc.com_dDataProcedimento = null;
                    proc.GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa = new List<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa>();
                });

            newGuia.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa = new List<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa>();
            // The key is zeroed so the copy does not carry the original's key, and the request
            // time is set to the moment of cloning.
            newGuia.iControleGSS = 0;
            newGuia.dValidadeSenha = null;
            newGuia.dDataHoraSolicitacao = DateTime.Now;
            newGuia.sStatusSolicitacao = StatusSolicitacaoProcedimento_TISS_2_02_03.PendenteSolucao.ToString();
            newGuia.sSenhaAutorizacao = null;
            // The guide number is emptied, the export and complement flags are set back to "NÃO",
            // and the billing guide number is cleared.
            newGuia.sNumeroGuiaPrestador = "";
            newGuia.sExportarFat = "NÃO";
            newGuia.sComplementado = "NÃO";
            newGuia.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa = new List<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa>();
            newGuia.sNumeroGuiaFaturamento = null;
            newGuia.com_sCodigoTipoAtendimento = null;
            newGuia.com_sCodigoTipoSaida = null;

            return newGuia;
        }
        /// <summary>
        /// Disables the action buttons until AtualizaStatusGuia shows the next status.
        /// </summary>
        private void SetButtonsDefaults()
        {
            btnComplementarGuia.Enabled = false;
            btnConsultarStatus.Enabled = false;
            btnNovaSolicitacao.Enabled = false;
            btnImprimirSolicitacao.Enabled = false;
        }

        /// <summary>
        /// When called off the UI thread it re-invokes itself there and returns, so the body below
        /// runs once, on the UI thread.
        /// </summary>
        private void _clientWebServiceElegibilidade_EnviaWebServiceSOAP_Completed(object sender, RetornoSolicitacaoSoap<ws_respostaElegibilidade> e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                if (InvokeRequired)
                {
                    DelegateRetornoElegibilidade_Event = new DRetornoElegibilidade_Event(_clientWebServiceElegibilidade_EnviaWebServiceSOAP_Completed);
                    // Invoke waits until the UI thread has finished, and it passes
                    // _clientWebServiceElegibilidade as the sender in place of the original
                    // sender.
                    Invoke(DelegateRetornoElegibilidade_Event, _clientWebServiceElegibilidade, e);
                    return;
                }
                // The error state is read from the client field, not from the event arguments.
                if (!_clientWebServiceElegibilidade.HasError)
                {

                    PedidoElegibilidadeForm_TISS_2_02_03 frmElegibilidade = new PedidoElegibilidadeForm_TISS_2_02_03(e);
                    frmElegibilidade.StartPosition = FormStartPosition.CenterScreen;
                    // The handler is attached before ShowDialog so the dialog can fill the screen
                    // while it is open; an argument that is not a BeneficiarioBind leaves the
                    // fields as they are.
                    frmElegibilidade.respostaElegibilidadeEvent += (beneficiario, ev) =>
                    {
                        //Acoes a serem realizadas no evento, no caso, preencher os dados do beneficiario caso seus dados tenham sido retornados
                        var dtsBeneficiario = beneficiario as BeneficiarioBind;
                        if (dtsBeneficiario != null)
                        {
                            txtNomeBeneficiario.Text = dtsBeneficiario.sNomeBeneficiario;
                            txtNumeroCNS.Text = dtsBeneficiario.sNumeroCNS;
                            btnNumeroCarteira.Text = dtsBeneficiario.sNumeroCarteira;
                            txtNomePlano.Text = dtsBeneficiario.sNomePlano;
                            // A default DateTime means no validity came back, so the field keeps
                            // its current text.
                            if (dtsBeneficiario.dValidadeCarteira != new DateTime())
                                dteValidadeCarteira.Text = dtsBeneficiario.dValidadeCarteira.ToShortDateString();
                        }
                    };
                    frmElegibilidade.ShowDialog();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here once the dialog returns.
                    frmElegibilidade.Dispose();
                }
                else
                {
                    //Tratamento de mensagem de erro na cunsulta de elegibilidade
                    XtraMessageBox.Show("Erro ao realizar consulta de elegibilidade.\nDetalhes: verifique se você está conectado a internet ou se o endereço do webservice\n está correto.");
                }
            });
        }
    }
}
