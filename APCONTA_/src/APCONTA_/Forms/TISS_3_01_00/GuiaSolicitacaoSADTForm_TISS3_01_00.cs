/*
 * Handles the procedure grid of an SADT request guide and sends or checks that guide against a
 * TISS web service. Choosing a procedure from the lookup copies its code, table, description and
 * price into the focused row. The row events then keep the quantity at least 1 and stop the row
 * from being committed without a code and a quantity. The send button commits the grid, checks the
 * procedures against the registered list and passes the rows that have a code to
 * MontaGuiaEnvioTISS. The status query builds a versioned SOAP client by reflection and passes its
 * reply to the handler that matches `_Globais.iVersaoTISS`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using DevExpress.XtraEditors;
using Dominio.Models;
using System.Windows.Forms;
using Dominio.Utils;
using APCONTA_.Utils.RI;
using DevExpress.XtraGrid.Views.Grid;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils;
using System.Reflection;
using FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusAutorizacao;
using System.Net;


namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaSolicitacaoSADTForm_TISS3_01_00 : Form
    {
        /// <summary>
        /// When the procedure lookup closes, copies the chosen catalogue entry into the focused
        /// grid row. It then makes sure the row has a positive requested quantity. If nothing was
        /// selected, the copy is skipped but the quantity default still runs.
        /// </summary>
        private void GridLookUpEdit_procedimentos_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            Utils.RI.Tratamento.ExecuteWithTryCath(() =>
            {
                TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 procedimento = (sender as DevExpress.XtraEditors.GridLookUpEdit).GetSelectedDataRow() as TSW_PRC_Procedimentos_TUSS_TISS_3_02_00;

                if (procedimento != null)
                {
                    gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "sCodigoProcedimento", procedimento.sCodigoProcedimento);
                    gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "sCodigoTabela", procedimento.sCodigoTabela);
                    gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "sDescricaoProcedimento", procedimento.sDescricaoProcedimento);
                    
                    // The price is stored as text with a dot separator and is written with a comma
                    // instead, so "12.50" becomes "12,50". A null price leaves the unit value cell
                    // unchanged.
                    if(procedimento.nValor != null)
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "cValorUnitario", procedimento.nValor.Replace(".", ","));
                }

                var grade = gridViewProcedimentos.GetFocusedRow() as GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00;

                if(grade != null)
                {
                    // A new row or a cleared quantity reads as 0 or less, and is set to 1, so a
                    // freshly picked procedure always asks for one unit.
                    if(grade.iQuantidadeSolicitada <= 0)
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "iQuantidadeSolicitada", "1");
                }
            });
        }

        /// <summary>
        /// Repeats the quantity default after a row is committed, so a quantity edited down to 0 or
        /// a negative value becomes 1 again.
        /// </summary>
        private void gridViewProcedimentos_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            Utils.RI.Tratamento.ExecuteWithTryCath(() =>
            {
                var grade = gridViewProcedimentos.GetFocusedRow() as GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00;

                if (grade != null)
                {
                    if (grade.iQuantidadeSolicitada <= 0)
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "iQuantidadeSolicitada", "1");
                }
            });
        }

        /// <summary>
        /// Row validation runs before the grid commits a row, including the commit done by
        /// UpdateCurrentRow in the send button. Setting e.Valid to false keeps the row open and
        /// raises InvalidRowException.
        /// </summary>
        private void gridViewProcedimentos_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            Utils.RI.Tratamento.ExecuteWithTryCath(() =>
            {
                var codProc = gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoProcedimento");
                var qtdeSolicitada = gridViewProcedimentos.GetRowCellValue(e.RowHandle, "iQuantidadeSolicitada");

                // The code is checked first, and the return leaves the lambda at once. So a row
                // missing both values reports only the code error, and the quantity error appears
                // on the next attempt.
                if (codProc == null || String.IsNullOrEmpty(codProc.ToString()))
                {
                    var column = gridViewProcedimentos.Columns["sCodigoProcedimento"];

                    gridViewProcedimentos.SetColumnError(column, "O Código do procedimento não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);

                    e.ErrorText = "O Código do procedimento não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }
                else
                {
                    // A valid code clears any earlier error on that column, so a row that was
                    // fixed is no longer flagged.
                    var column = gridViewProcedimentos.Columns["sCodigoProcedimento"];

                    gridViewProcedimentos.SetColumnError(column, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }

                // Only null or empty text counts as missing here. A zero quantity passes this
                // check, and the RowUpdated handler turns it into 1.
                if (qtdeSolicitada == null || String.IsNullOrEmpty(qtdeSolicitada.ToString()))
                {
                    var column = gridViewProcedimentos.Columns["iQuantidadeSolicitada"];

                    gridViewProcedimentos.SetColumnError(column, "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);

                    e.ErrorText = "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }
                else
                {
                    var column = gridViewProcedimentos.Columns["iQuantidadeSolicitada"];

                    int qtd = (int)gridViewProcedimentos.GetRowCellValue(e.RowHandle, "iQuantidadeSolicitada");

                    gridViewProcedimentos.SetColumnError(column, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }
            });
        }

        /// <summary>
        /// Shows the ErrorText set by ValidateRow in a message box with this caption, instead of
        /// the grid's default prompt.
        /// </summary>
        private void gridViewProcedimentos_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            e.WindowCaption = "Valores inválidos";
        }

        /// <summary>
        /// Sends the guide's procedures. The proxy check runs first, then pending grid edits are
        /// committed and the list is validated before anything is sent.
        /// </summary>
        private void btn_EnviarSolicitacaoProcedimentos_Click(object sender, EventArgs e)
        {

            // When the network needs a proxy but the proxy parameter is not "SIM", nothing is sent
            // and the user is sent to the system parameters screen.
            if (!_Globais.vg_proxy_ativo.Equals("SIM") && _RI.ProxyRequired())
            {
                XtraMessageBox.Show("A rede necessita de proxy, favor verificar na tela de \"Parâmetros do Sistema\".", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The grid, its data source and the binding source's currency manager are refreshed,
            // so the list read below holds what the grid shows.
            GridView_procedimentos.RefreshData();
            gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl.RefreshDataSource();
            bsProcedimentos.CurrencyManager.Refresh();
            Utils.RI.Tratamento.ExecuteWithTryCath(() =>
            {
                // UpdateCurrentRow commits the row being edited and runs ValidateRow. If that row
                // is invalid, the method stops here and the grid's own error message is the only
                // feedback.
                if (GridView_procedimentos.UpdateCurrentRow())
                {
                    var procedimentos = bsProcedimentos.List as IList<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00>;

                    if (procedimentos != null && procedimentos.Count > 0)
                    {
                        if (verificaSeCadastrado() == true)
                        {
                            // If any row has a null code, nothing is sent and no message is shown.
                            // Rows whose code is an empty string pass this check.
                            if (procedimentos.FirstOrDefault(t => t.sCodigoProcedimento == null) == null)
                            {
                                // Empty codes are filtered out. For example, three rows with codes
                                // "A", "" and "B" send only "A" and "B".
                                this.MontaGuiaEnvioTISS(procedimentos.Where(t => !String.IsNullOrEmpty(t.sCodigoProcedimento)).ToList());
                            }
                        }
                        else
                        {
                            MessageBox.Show("O procedimento selecionado foi excluido do cadastro de procedimentos." + Environment.NewLine +
                                            "Por favor feche a aba e recomece o seu pedido");
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("É obrigatório ao menos um procedimento por solicitação!", "Procedimento Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            });
        }

        /// <summary>
        /// Returns false only when guiaClone is set, at least one of its procedures has a code
        /// found in listaProc, and none of those flagged codes is among the registered procedures
        /// with iControlePRC below 10000. In every other case, including a null guiaClone, it
        /// returns true.
        /// </summary>
        public bool verificaSeCadastrado()
        {
            bool procedimentoIncluido = true;

            //todos os procedimentos da guia
            if (guiaClone != null)
            {
                List<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00> tudoProcedimentos = guiaClone.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00.ToList();
                List<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00> cancelados = new List<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00>();

                //Recuperar os procedimentos de acordo com o contratado que estão cadastrados atualmente
                List<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> procedimentosCadastrados = _Globais.GetProcedimentosCompleta().Where(p => p.iControlePRC < 10000).ToList();

                List<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> procedimentosCadastradosTUSS = _Globais.GetProcedimentosCompleta().Where(p => p.iControlePRC > 10000).ToList();

                foreach (GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00 procAntigo in tudoProcedimentos)
                {//Gera uma lista com todos procedimentos antigos e preenche a variavel correspondente a flag se ja foi cadastrado na tabela

                    // The flag is reset before each comparison, so a value left from an earlier
                    // call does not carry over. Every procedure ends up in cancelados, whether it
                    // was flagged or not.
                    procAntigo.procedimentoCadastrado = false;

                    foreach (TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 procCadastrado in listaProc)
                    {
                        if (procCadastrado.sCodigoProcedimento == procAntigo.sCodigoProcedimento)
                        {
                            procAntigo.procedimentoCadastrado = true;
                        }
                    }
                    cancelados.Add(procAntigo);
                }

                int mostraNegado = 0;
                bool existeNaoCadastrado = false;

                // Only the flagged procedures are checked against the registry list. A single
                // flagged code found there sets mostraNegado to 1.
                foreach (GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00 procAntigo in cancelados)
                {
                    if (procAntigo.procedimentoCadastrado)
                    {
                        existeNaoCadastrado = true;
                        foreach (TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 procCadastrado in procedimentosCadastrados)
                        {
                            if (procCadastrado.sCodigoProcedimento == procAntigo.sCodigoProcedimento)
                            {
                                mostraNegado = 1;
                            }
                        }
                    }
                }
                // With no registry match the result becomes false. The next check sets it back to
                // true when no procedure was flagged, so an empty guide or a guide with no flagged
                // codes always passes.
                if (mostraNegado == 0)
                {
                    procedimentoIncluido = false;
                }

                if (!existeNaoCadastrado)
                {
                    procedimentoIncluido = true;
                }
            }

            return procedimentoIncluido;
        }

        /// <summary>
        /// Opens a complement tab for the current guide, unless the stored status already says
        /// Cancelado. The status is read from the data store, not from the bound object, so a
        /// cancellation made elsewhere is detected.
        /// </summary>
        private void btnComplementarGuia_Click(object sender, EventArgs e)
        {
            Utils.RI.Tratamento.ExecuteWithTryCath(() =>
            {
                int ID = (bsGuiaSolicitacaoProcedimentos.Current as GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00).iControleGSS;
                var guiaStatus = BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().FindBy(t => t.iControleGSS.Equals(ID)).sStatusSolicitacao;
                if (guiaStatus != StatusSolicitacaoProcedimento.Cancelado.ToString())
                {
                    // The guide is loaded together with its procedure collection, because the
                    // complement form is built from both.
                    var guia = BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>()
                                                .FindWithRelationship(t => t.iControleGSS == ID,
                                                                      t => t.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00);

                    _RI.AddTabPage(new GuiaSolicitacaoSADTComplementoForm_TISS_3_01_00cs(guia, this.Text), false);
                }
                else
                {
                    XtraMessageBox.Show("Essa guia já foi cancelada!", "Atenção", MessageBoxButtons.OK);
                    // For a cancelled guide, the local status is updated and the procedure grid is
                    // reloaded from the store. The list is limited to this guide's items that
                    // belong to the logged-in provider.
                    AtualizaStatusGuia(StatusSolicitacaoProcedimento.Cancelado);
                    int IControleGSS = (bsGuiaSolicitacaoProcedimentos.Current as GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00).iControleGSS;
                    int prestador = _Globais.PrestadorLogado.iControlePRT;
                    List<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00> guias = BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_TISS_3_01_00>()
                                                    .List(t => t.iControleGSS.Equals(IControleGSS) && t.GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00.iControlePRT.Equals(prestador));
                    bsProcedimentos.DataSource = guias;
                }
                bsProcedimentos.CurrencyManager.Refresh();

            });
        }

        /// <summary>
        /// On entering the form, the complement button is enabled only for a saved guide
        /// (iControleGSS not 0) with Pending status, and only when IsExport returns true for it.
        /// Otherwise the button keeps its current state.
        /// </summary>
        private void GuiaSolicitacaoSADTForm_TISS3_01_00_Enter(object sender, EventArgs e)
        {
            GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 guia = bsGuiaSolicitacaoProcedimentos.Current as GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00;
            if (guia != null)
            {
                if (guia.iControleGSS != 0)
                {
                    if (guia.sStatusSolicitacao.Equals(Dominio.Utils.StatusSolicitacaoProcedimento.Pendente.ToString()))
                    {
                        btnComplementarGuia.Enabled = BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().IsExport(guia);
                    }
                }
            }
        }

        private void btn_Voltar_Click(object sender, EventArgs e)
        {
            TabControlPrincipal.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// Loads the current guide with its procedures and opens the print dialog modally, passing
        /// the number of procedures. The dialog is disposed once it closes.
        /// </summary>
        private void btnImprimirSolicitacao_Click(object sender, EventArgs e)
        {

            Utils.RI.Tratamento.ExecuteWithTryCath(() =>
            {
                int ID = (bsGuiaSolicitacaoProcedimentos.Current as GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00).iControleGSS;

                var guia = BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>()
                                            .FindWithRelationship(t => t.iControleGSS == ID, t => t.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00);

                ImprimirSolicitacaoForm form = new ImprimirSolicitacaoForm(guia, guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00.Count);
                form.ShowDialog();
                form.Dispose();

                // If a tab name was left in Focus_Guia_Solicitacao_SADT, that tab is focused. The
                // global is then cleared in every case, so a stale name is never reused.
                if (!string.IsNullOrEmpty(_Globais.Focus_Guia_Solicitacao_SADT))
                {
                    _RI.FocusTabPage(_Globais.Focus_Guia_Solicitacao_SADT);
                }

                _Globais.Focus_Guia_Solicitacao_SADT = string.Empty;
            });
        }

        private void btnConsultarStatus_Click(object sender, EventArgs e)
        {
            Utils.RI.Tratamento.ExecuteWithTryCath(() =>
            {
                ConsultarStatusGenerico();
            });
        }

        /// <summary>
        /// Queries the authorization status of the current guide. The guide is converted to a
        /// status request and serialized to XML, then sent through a client type chosen for the
        /// active TISS version, and the reply goes to a handler chosen by that version.
        /// </summary>
        private void ConsultarStatusGenerico()
        {
            Utils.RI.Tratamento.ExecuteWithTryCath(() =>
            {
                //Atualizando os parametros do cabeçalho
                AtualizarParametrosCabecalho();

                // The header is refreshed before this check, because its parameters are used in
                // the XML built below.
                if (!_Globais.vg_proxy_ativo.Equals("SIM") && _RI.ProxyRequired())
                {
                    XtraMessageBox.Show("A rede necessita de proxy, favor verificar na tela de \"Parâmetros do Sistema\".", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 guia = bsGuiaSolicitacaoProcedimentos.Current as GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00;
                // The logged-in provider's document type is written onto the guide before
                // conversion, so the request carries it.
                guia.TipoDocumentoContratadoExec = _Globais.PrestadorLogado.sTipoDocumento;

                //Converter para Fendarix
                FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusAutorizacao.SolicitacaoStatusAutorizacao solicitacaoStatusAutorizacao = Dominio.Utils.ConverteToTemproTISS.GetGuiaStatusSolicitacao(guia);

                //Converter para XML(string)
                Dominio.Utils.DTO.RetornoTISS_DTO retorno = Dominio.Utils.ConverteToTISS.GetXMLGenerico(new List<FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusAutorizacao.SolicitacaoStatusAutorizacao>() { solicitacaoStatusAutorizacao }, FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.OnlineNonTISS, this.parametrosCabecalho);

                #region Chamando WebService

                // The address starts empty here and is replaced by the URLWEBSERVICE_STATUS
                // parameter once the proxy is set up.
                ParametrosSoap parametrosEnvio = new ParametrosSoap();
                parametrosEnvio.enderecoWebService = "";
                parametrosEnvio.soapXMLEnvio = retorno.conteudoXML;

                // With the proxy active, the stored user, password and domain are registered for
                // Basic authentication under the proxy host and port. A proxy object is then built
                // from them.
                if (_Globais.vg_proxy_ativo.Equals("SIM"))
                {
                    CredentialCache MyCredentialCache = new CredentialCache();

                    NetworkCredential MyNetworkCredentials = new NetworkCredential();
                    MyNetworkCredentials.UserName = _RI.GetParametro(TipoInformacaoParametro.ProxyUsuario) as string;
                    MyNetworkCredentials.Password = _RI.GetParametro(TipoInformacaoParametro.ProxySenha) as string;
                    MyNetworkCredentials.Domain = _RI.GetParametro(TipoInformacaoParametro.ProxyDominio) as string;

                    string uri = "http://" + _RI.GetParametro(TipoInformacaoParametro.EnderecoProxy)?.ToString();
                    int porta = Convert.ToInt32(_RI.GetParametro(TipoInformacaoParametro.PortaProxy) as string);

                    MyCredentialCache.Add(uri, porta, "Basic", MyNetworkCredentials);

                    parametrosEnvio.proxy = new WebProxy(uri + ":" + porta) { Credentials = MyCredentialCache };
                }

                parametrosEnvio.enderecoWebService = _RI.GetParametro(TipoInformacaoParametro.URLWEBSERVICE_STATUS) as string;
                parametrosEnvio.soapXMLEnvio = retorno.conteudoXML;

                // BuscarClassPorVersaoTiss resolves each class by name for the active TISS
                // version. The "`2" suffix names the generic client type with two type parameters.
                Type typeClassConverteSolicitacaoStatusAutorizacao = _RI.BuscarClassPorVersaoTiss("ConverteSolicitacaoStatusAutorizacao");
	            Type typeClassSituacaoAutorizacaoWS = _RI.BuscarClassPorVersaoTiss("situacaoAutorizacaoWS");
                Type typeClassWebServiceSOAPClient = _RI.BuscarClassPorVersaoTiss("WebServiceSOAPclient`2");
                
                Type[] typesConvert = new Type[] { typeClassConverteSolicitacaoStatusAutorizacao, typeClassSituacaoAutorizacaoWS };
                // The client is closed over the version's request converter and its web service
                // situation type, in that order.
                var soapclient = Activator.CreateInstance(typeClassWebServiceSOAPClient.MakeGenericType(typesConvert));
                
                // The version-specific ParametrosSoap is filled by reflection from the local
                // parametrosEnvio. The address, the XML and the proxy are copied.
                object parametrosSoap = Activator.CreateInstance(_RI.BuscarClassPorVersaoTiss("ParametrosSoap"));
                parametrosSoap.GetType().GetProperty("enderecoWebService").SetValue(parametrosSoap, parametrosEnvio.enderecoWebService, null);
                parametrosSoap.GetType().GetProperty("soapXMLEnvio").SetValue(parametrosSoap, parametrosEnvio.soapXMLEnvio, null);
                parametrosSoap.GetType().GetProperty("proxy").SetValue(parametrosSoap, parametrosEnvio.proxy, null);

                Type typeSituacaoAutorizacao = _RI.BuscarClassPorVersaoTiss("SituacaoAutorizacao");
                object situacao = Activator.CreateInstance(typeSituacaoAutorizacao);

				// SendWebServiceAndConvertTO is a generic method, made concrete here with the
				// version's SituacaoAutorizacao type. The reply is converted into that type.
				MethodInfo method = soapclient.GetType().GetMethod("SendWebServiceAndConvertTO").MakeGenericMethod(typeSituacaoAutorizacao);

                object[] args = new object[] { parametrosSoap, situacao };
                //Enviando XML e convertendo para TO
                method.Invoke(soapclient, args);
                // The result is read back from args[1], not from the local variable. Invoke writes
                // a by-reference argument back into the array, so the value placed there after the
                // call is the one used.
                situacao = args[1];
                object erroTiss = soapclient.GetType().GetProperty("erro").GetValue(soapclient, null);
                object erro = situacao.GetType().GetProperty("MensagemErro").GetValue(situacao, null);

                #endregion

                ErroTiss erroWebService = null;

                #region Tratando Erros WebService

                // A transport or SOAP failure is stored on the client's erro property. It is
                // reported with the MSG17 text and stops the method before the reply is read.
                if (erroTiss != null)
                {
                    string message = (string)erroTiss.GetType().GetProperty("Message").GetValue(erroTiss, null);
                    XtraMessageBox.Show(_RI.Mensagem("MSG17") + Environment.NewLine + "Detalhes: " + message);
                    return;
                }

                // A rejection returned inside a valid reply carries a glosa code and description.
                // Both are shown, and the guide is left unchanged.
                if (erro != null)
                {
                    string codigoGlosa = (string)erro.GetType().GetProperty("CodigoGlosa").GetValue(erro, null);
                    string descricao = (string)erro.GetType().GetProperty("DescricaoGlosa").GetValue(erro, null);
                    XtraMessageBox.Show("Solicitação não pode ser realizada." +
                                         "\nDetalhes:\n" +
                                        "Cód.Glosa: " + codigoGlosa + "\n" +
                                        "Descrição: " + descricao, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                #endregion

                //Converter de TO para Business (Tratar Retorno)
                if (_Globais.iVersaoTISS >= 30400 && _Globais.iVersaoTISS <= 30500)
                {
	                // Versions 30400 through 30500 inclusive, for example 30500, are converted
	                // into the 3_02_01 types and handled by the 304 handler. The return keeps them
	                // from reaching the later branches.
	                var tipoClone3_04_00 = _RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusAutorizacao.SituacaoAutorizacao>(situacao);

	                this.TratarRetornoSolicitacaoProcedimento304(new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento
	                                                                 {
		                                                                 AutorizacaoServico = tipoClone3_04_00.AutorizacaoServico,
		                                                                 MensagemErro = tipoClone3_04_00.MensagemErro
	                                                                 }, erroWebService, guia);
	                return;
                }

                // Any version from 40000 upward, for example 40000, uses the same 3_02_01 types
                // but is handled by the 400 handler.
                if (_Globais.iVersaoTISS >= 40000)
                {
	                var tipoClone4_0_0 = _RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusAutorizacao.SituacaoAutorizacao>(situacao);

	                this.TratarRetornoSolicitacaoProcedimento400(new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento
	                                                                 {
		                                                                 AutorizacaoServico = tipoClone4_0_0.AutorizacaoServico,
		                                                                 MensagemErro = tipoClone4_0_0.MensagemErro
	                                                                 }, erroWebService, guia);
	                return;
                }

                // Every other version, for example 30300, falls through to the 3_02_00 types and
                // the default handler. In all three branches the reply's service data and error
                // message are wrapped as an AutorizacaoProcedimento.
                var tipoClone = _RI.Clonar<FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusAutorizacao.SituacaoAutorizacao>(situacao);

				this.TratarRetornoSolicitacaoProcedimento(new FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoProcedimento.AutorizacaoProcedimento
																 {
																	 AutorizacaoServico = tipoClone.AutorizacaoServico,
																	 MensagemErro = tipoClone.MensagemErro
																 }, erroWebService, guia);           
            });
        }
    }
}
