/*
 * Lets the logged-in provider list protocol history entries for a cadastre date range and glosa
 * filter, print or detail one entry, and request analysis statements. A search runs on a
 * background task that drives the mpConsulta progress bar and hands its list to AtualizarGrid,
 * which moves it to the UI thread. Printing and detailing go through ImprimirItem, which loads the
 * full history entry on a task, and then DetalharSelecao, which opens a report or detail tab on
 * the UI thread. Mouse-downs set IsHistorico and row expansion sets detail, and both choose which
 * view the row is read from. A request either goes through TelaSolicitarDemonstrativosForm, whose
 * response re-runs the search, or through the hidden manual panel, which builds XML, calls the
 * SOAP service and stores the reply.
 */
using APCONTA_.Utils.Async;
using APCONTA_.Utils.RI;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.Forms.TISS_3_01_00.Relatorios;
using APCONTA_.ObjetosBind;
using Dominio;
using Dominio.Models;
using Dominio.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Threading.Tasks;
using Business.BusinessProcess;
using Dominio.Utils.DTO;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP;
using SolicitacaoDemonstrativoRetorno = FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoDemonstrativoRetorno;
using Protocolo = APCONTA_.ObjetosBind.Protocolo;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class SolicitacaoDemonstrativoAnaliseForm : Form
    {
        /// <summary>
        /// Signature used by TratamentoRespostaEvent to re-invoke itself on the UI thread.
        /// </summary>
        private delegate void TratarResposta(object sender, DemonstrativoArgs e);

        /// <summary>
        /// Holds the delegate built when the response event arrives off the UI thread.
        /// </summary>
        private TratarResposta delegateResposta { get; set; }

        /// <summary>
        /// True after a mouse-down on the history detail view and false after one on the master
        /// view; the context menu items pass it on so ImprimirItem reads the row from detail or
        /// from the master view.
        /// </summary>
        private bool IsHistorico { get; set; }

        /// <summary>
        /// The detail view opened by the last master-row expansion; ImprimirItem reads its focused
        /// row when printing from history. It stays null until a row has been expanded.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView detail { get; set; }

        /// <summary>
        /// Header for the XML built in btnSolicitarDemonstrativo_Click, filled from the globals
        /// when the form instance is created, so it reflects the provider and operator current at
        /// that moment; the transaction sequence is always "1".
        /// </summary>
        public ConverteToTISS.CabecalhoParametros parametrosCabecalho = new ConverteToTISS.CabecalhoParametros()
        {
            NumeroDocumentoContratadoExec = _Globais.PrestadorLogado.sNumeroDocumento,
            TipoDocumentoContratadoExe = _RI.BuscarTipoIdentificacao("PRESTADOR"),
            NumeroDocumentoOperadora = _Globais.OperadoraAtual.sCodFontePagadora,
            TipoDocumentoOperadora = _RI.BuscarTipoIdentificacao("OPERADORA"),
            SequencialTransacao = "1"
        };

        public SolicitacaoDemonstrativoAnaliseForm()
        {
            InitializeComponent();
            cbGuiaProcedimentos.SelectedIndex = 0;
            // Per-cell drawing disables the first button (Imprimir) of the actions cell for rows
            // whose situation is "7", which the status combo shows as "Não Localizado"; other rows
            // show it normal. Only cells whose ViewInfo is a ButtonEditViewInfo are touched.
            this.gridViewProtocolosSolicitados.CustomDrawCell += new RowCellCustomDrawEventHandler((senders, es) =>
            {
                Tratamento.ExecuteWithTryCath(() =>
                {
                    DEMA_HistoricosProtocolos historico = (senders as GridView).GetRow(es.RowHandle) as DEMA_HistoricosProtocolos;
                    if (historico != null)
                    {
                        DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo textInfo = ((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo)es.Cell).ViewInfo as DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo;
                        if (textInfo != null)
                            textInfo.RightButtons[0].State = historico.sSituacaoProtocolo.Equals("7") ? DevExpress.Utils.Drawing.ObjectState.Disabled : DevExpress.Utils.Drawing.ObjectState.Normal;
                        
                    }
                });
            });
        }


        /// <summary>
        /// Adds the typed number to the selection list; empty text does nothing and an exact,
        /// case-sensitive duplicate shows MSG16 instead. The editor mask already limits input to at
        /// most 12 letters and digits.
        /// </summary>
        private void btnAdicionarProtocolo_Click(object sender, EventArgs e)
        {
            var protocolo = txtNumeroProtocolo.Text;
            if (!string.IsNullOrEmpty(protocolo))
            {
                if ((bsProtocolosSelecionados.List as IList<Protocolo>).FirstOrDefault(t => t.sNumeroProtocolo.Equals(protocolo)) != null)
                {
                    XtraMessageBox.Show(_RI.Mensagem("MSG16"));
                    return;
                }
                (bsProtocolosSelecionados.List as IList<Protocolo>).Add(new Protocolo(){ sNumeroProtocolo= protocolo });
                grvProtocolosSelecionados.RefreshDataSource();
            }
        }

        /// <summary>
        /// Wraps the selected protocols in one DemonstrativoAnalise and converts it with the
        /// generic or the standard converter, depending on _RI.VerificaSeGenerico. The XML is sent
        /// only when the conversion returns no error; otherwise MSG18 is shown with the error
        /// message.
        /// </summary>
        private void btnSolicitarDemonstrativo_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                RetornoTISS_DTO RetornoTISS_DTO = new RetornoTISS_DTO();
                if (_RI.VerificaSeGenerico())
                {
                    RetornoTISS_DTO = Dominio.Utils.ConverteToTISS.GetXMLGenerico(new List<DemonstrativoAnalise> { MontaDemonstrativoEnvio() }, 0, parametrosCabecalho);
                }
                else
                {
                    RetornoTISS_DTO = Dominio.Utils.ConverteToTISS.GetXML(new List<DemonstrativoAnalise> { MontaDemonstrativoEnvio() }, 0, parametrosCabecalho);
                }
                
                if (RetornoTISS_DTO.erro == null)
                {
                    EnviaWebService(RetornoTISS_DTO.conteudoXML);
                }
                else
                {
                   XtraMessageBox.Show(_RI.Mensagem("MSG18")+"\nDetalhes: "+ RetornoTISS_DTO.erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            });
        }



        /// <summary>
        /// Load sets the initial filters and the Shown event then runs the first search.
        /// </summary>
        private void SolicitacaoDemonstrativoAnaliseForm_Load(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                SetFiltrosIniciais();
                // Overrides the "01/01/1900" placed by SetFiltrosIniciais with a start 15 days
                // back.
                dteDataInicial.DateTime = DateTime.Now.AddDays(-15);
            });
        }

        /// <summary>
        /// The start-date editor begins disabled; while it stays disabled, each search resets the
        /// start to 15 days back.
        /// </summary>
        private void ckeDataInicial_CheckedChanged(object sender, EventArgs e)
        {
            APCONTA_.Utils.RI.Tratamento.ExecuteWithTryCath(() =>
            {
                dteDataInicial.Enabled = ckeDataInicial.Checked;
            });
        }


        /// <summary>
        /// Button index 0 is "Imprimir" and 1 is "Detalhar Demonstrativo", matching the cases in
        /// DetalharSelecao.
        /// </summary>
        private void bteImprimir_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ImprimirItem(gridViewProtocolosSolicitados,e.Button.Index, false);
        }


        /// <summary>
        /// Passing true makes ImprimirItem read the focused row of the expanded history view
        /// instead of the master view.
        /// </summary>
        private void bteImprimirHistorico_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ImprimirItem(gridViewProtocolosSolicitados, e.Button.Index, true);
        }
   
        /// <summary>
        /// Checks the range on the UI thread, then searches on a task; the continuation fills the
        /// grid and stops the progress bar.
        /// </summary>
        private void btnFiltrarInformacoes_Click(object sender, EventArgs e)
        {
            List<DEMA_HistoricosProtocolos> list = null;
            var dataFinalBusca = DataFinalBusca();
            var dataInicial = dteDataInicial.DateTime;
            if (!dteDataInicial.Enabled)
                dteDataInicial.DateTime = dataInicial = DateTime.Now.AddDays(-15);

            // The end date is stretched to 23:59 of its day. For example, an end date of 10/05
            // 00:00 gives a limit of 10/05 23:59: a start of 10/05 08:00 passes, while a start of
            // 11/05 is rejected with MSG04.
            if (dataInicial > dataFinalBusca.AddHours(23).AddMinutes(59))
            {
                XtraMessageBox.Show(_RI.Mensagem("MSG04", new object[] { "Data Inicial", "Data Final" }), "Datas Inválidas",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var task = new Task(() => 
            {
                var _async = new ExecuteAsyncWebForms();
                _async.ChangeProgressBarStatus(mpConsulta, false, "Buscando ......");
                // The editors are read again from the task, so this uses the start date after any
                // reset above.
                list = BuscarProtocolos(dteDataInicial.DateTime, DataFinalBusca());
            });

            // t.Wait rethrows a search failure, which ExecuteWithTryCath catches; the grid then
            // keeps its old rows, but the progress bar is still stopped below.
            task.ContinueWith(t => 
            {
                Tratamento.ExecuteWithTryCath(() =>
                {
                    t.Wait();
                    AtualizarGrid(list);
                });
                
                var _async = new ExecuteAsyncWebForms();
                _async.ChangeProgressBarStatus(mpConsulta, true, "Finalizado.");
            }, TaskContinuationOptions.LongRunning);

            task.Start();
        }

        private void AtualizarGrid(List<DEMA_HistoricosProtocolos> historicos)
        {
            // This is called from a task continuation on a pool thread, so the binding source is
            // only updated after marshalling to the UI thread. A screen closed before its search
            // ends has no grid left to fill.
            if (!this.IsHandleCreated)
                return;
            if (this.InvokeRequired)
            {
                Action<List<DEMA_HistoricosProtocolos>> _action = new Action<List<DEMA_HistoricosProtocolos>>(AtualizarGrid);
                this.Invoke(_action, new object[] { historicos });
                return;
            }

            // Replacing DataSource rebinds the master grid and its history relation to the new
            // list.
            DM_ProtocolosSolicitados.DataSource = historicos;
        }

        /// <summary>
        /// After the Yes confirmation, deletes every record in the "Não Localizado" situation
        /// through the business process and repeats the search with the current filters.
        /// </summary>
        private void btnLimparNaoLocalizado_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                if (XtraMessageBox.Show("Deseja remover todos os registros com a situação \"Não Localizado\" ?", "Atenão", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    BPMasterManter.Using<BPDemonstrativo_TISS_3_01_00>().DeletarTodosNaoLocalizado();
                    btnFiltrarInformacoes_Click(null, null);
                }
            });
        }

        /// <summary>
        /// The modal dialog reports through RespostaEvent, which TratamentoRespostaEvent handles on
        /// any thread.
        /// </summary>
        private void btnSolicitarDemonstrativoAnalise_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                TelaSolicitarDemonstrativosForm solicitarDemonstrativo = new TelaSolicitarDemonstrativosForm(0);
                solicitarDemonstrativo.RespostaEvent += TratamentoRespostaEvent;
                solicitarDemonstrativo.ShowDialog();
            });
        }

        /// <summary>
        /// Works with the per-cell drawing: when an editor opens on a row in situation "7", the
        /// whole button editor is disabled, so neither action reaches bteImprimir.
        /// </summary>
        private void gridViewProtocolosSolicitados_ShownEditor(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                GridView view = sender as GridView;
                DEMA_HistoricosProtocolos historico = view.GetRow(view.FocusedRowHandle) as DEMA_HistoricosProtocolos;
                if (historico != null)
                {
                    if (historico.sSituacaoProtocolo.Equals("7") && view.ActiveEditor is DevExpress.XtraEditors.ButtonEdit)
                        (view.ActiveEditor as DevExpress.XtraEditors.ButtonEdit).Enabled = false;
                }
            });
        }

        private void grvProtocolosSolicitados_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Index 0 leads to the report preview in DetalharSelecao.
        /// </summary>
        private void cmsImprimir_Click(object sender, EventArgs e)
        {
            ImprimirItem(this.gridViewProtocolosSolicitados, 0, IsHistorico ? true : false);
        }

        /// <summary>
        /// Index 1 leads to the detail form in DetalharSelecao.
        /// </summary>
        private void cmsDetalhar_Click(object sender, EventArgs e)
        {
            ImprimirItem(this.gridViewProtocolosSolicitados, 1, IsHistorico ? true : false);
        }

        private void gridViewProtocolosSolicitados_MouseDown(object sender, MouseEventArgs e)
        {
            IsHistorico = false;
            ShowContextMenu(sender, e);
        }

        private void gridViewHistorico_MouseDown(object sender, MouseEventArgs e)
        {
            IsHistorico = true;
            ShowContextMenu(sender, e);
        }

        /// <summary>
        /// Posts the work to the UI scheduler captured here, so the menu is shown or hidden on the
        /// UI thread after the current mouse event returns. The menu opens only on a right click
        /// while the focused row is a history entry not in situation "7"; any other button hides
        /// it.
        /// </summary>
        private void ShowContextMenu(object sender, MouseEventArgs e)
        {
            TaskScheduler _ui = TaskScheduler.FromCurrentSynchronizationContext();
            Task.Factory.StartNew(() =>
            {
                Tratamento.ExecuteWithTryCath(() =>
                {
                    GridView view = sender as GridView;
                    if (e.Button == MouseButtons.Right)
                    {
                        if (this.gridViewProtocolosSolicitados != null)
                        {
                            if (view.GetFocusedRow() is DEMA_HistoricosProtocolos && !(view.GetFocusedRow() as DEMA_HistoricosProtocolos).sSituacaoProtocolo.Equals("7"))
                            {
                                this.cmsDemonstrativoAnalise.Show(Control.MousePosition);
                            }
                            else
                            {
                                this.cmsDemonstrativoAnalise.Hide();
                            }
                        }
                    }
                    else
                    {
                        this.cmsDemonstrativoAnalise.Hide();
                    }
                });
            }, default(System.Threading.CancellationToken), TaskCreationOptions.None, _ui);
        }

        /// <summary>
        /// On a task, starts the progress bar, takes the focused row from detail or from the master
        /// view, reloads the full entry using the current glosa filter, and passes it with the
        /// chosen index to DetalharSelecao.
        /// </summary>
        private void ImprimirItem(object sender, int index, Boolean _datail)
        {
            var task = new Task(() => 
            {
                var _async = new ExecuteAsyncWebForms();
                _async.ChangeProgressBarStatus(mpConsulta, false, "Aguarde ......");
                Tratamento.ExecuteWithTryCath(() =>
                {
                    var view = this.grvProtocolosSolicitados.GetViewAt(Control.MousePosition);
                    DEMA_HistoricosProtocolos selec = _datail ? (detail as DevExpress.XtraGrid.Views.Grid.GridView).GetFocusedRow() as DEMA_HistoricosProtocolos :
                                                       (this.gridViewProtocolosSolicitados as DevExpress.XtraGrid.Views.Grid.GridView).GetFocusedRow() as DEMA_HistoricosProtocolos;

                    // With no focused row this empty instance is passed on, so case 1 still opens
                    // a detail form because it is not null.
                    DEMA_HistoricosProtocolos teste = new DEMA_HistoricosProtocolos();

                    if (selec != null)
                    {
                        teste = BPMasterManter.Using<BPDemonstrativoHistoricoProtocolo_TISS_3_01_00>().GetListHistoricoProtocolo(selec.iControleHistoricoProtocolo,
                          _Globais.PrestadorLogado.iControlePRT, (int)cbGuiaProcedimentos.EditValue, _Globais._sVersaoTISS);
                    }

                    int escolha = index;
                    DetalharSelecao(escolha, teste);
                });
            });
            // Errors inside the task are caught by ExecuteWithTryCath, so this continuation mainly
            // stops the progress bar.
            task.ContinueWith(t => 
            {
                t.Wait();
                var _async = new ExecuteAsyncWebForms();
                _async.ChangeProgressBarStatus(mpConsulta, true, "Finalizado.");
            }, TaskContinuationOptions.LongRunning);

            task.Start();
        }


        /// <summary>
        /// Moves to the UI thread first, because it creates forms and tabs; index 0 opens the
        /// report preview tab and index 1 opens the detail tab; any other index does nothing.
        /// </summary>
        private void DetalharSelecao(int escolha, DEMA_HistoricosProtocolos selec)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<int, DEMA_HistoricosProtocolos>(DetalharSelecao), new object[] { escolha, selec });
                return;
            }
            switch (escolha)
            {
                case 0:
                    var preview = new _Preview()
                    {
                        Text = "Relatório - Demonstrativo de Análise de Conta"
                    };
                    var rSab = new RSolicitacaoDemonstrativo_Analise_TISS_3_01_00(selec);
                    preview.Report = rSab;
                    _RI.AddTabPage(preview, true);
                    break;
                case 1:
                    if (selec != null)
                    {
                        _RI.AddTabPage(new DetalharDemonstrativoForm(selec), false);
                    }
                    break;
            }
        }
        /// <summary>
        /// Each expansion replaces detail and attaches a Click handler to the new view; the master
        /// view allows only one expanded row at a time.
        /// </summary>
        private void gridViewProtocolosSolicitados_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            GridView view = sender as GridView;
            detail = view.GetDetailView(e.RowHandle, e.RelationIndex) as DevExpress.XtraGrid.Views.Grid.GridView;
            detail.Click+= new EventHandler(detail_Click);
        }

        private void detail_Click(object sender, EventArgs e)
        {
            var datail = (sender as GridView).GetFocusedRow() as DEMA_HistoricosProtocolos;
        }

        /// <summary>
        /// The end date shows today as a short date in the current culture.
        /// </summary>
        private void SetFiltrosIniciais()
        {
            dteDataInicial.Text = "01/01/1900";
            var atual = DateTime.Now;
            dteDataFinal.Text = atual.ToString("d");
        }

        /// <summary>
        /// The request carries the current time, the provider's document and name, a document type
        /// matched by GetValue, and the protocol numbers in the order they were added.
        /// </summary>
        private DemonstrativoAnalise MontaDemonstrativoEnvio()
        {
            var dma = new DemonstrativoAnalise
            {
                DataSolicitacao = DateTime.Now,
                DadosPrestador = _Globais.PrestadorLogado.sNumeroDocumento,
                   NomeContratado = _Globais.PrestadorLogado.sNomeContratado,
                TipoDadosPrestador = GetValue<DadosExecutante>(_Globais.PrestadorLogado.sTipoDocumento),
                Protocolos = (from bind in (bsProtocolosSelecionados.List as IList<Protocolo>) select bind.sNumeroProtocolo).ToList()
            };
            return dma;
        }

        /// <summary>
        /// Sends the XML to the fixed SOAP endpoint and converts the reply into _envio through the
        /// ref argument. On success the reply is stored; otherwise MSG17 is shown with the client's
        /// error.
        /// </summary>
        private void EnviaWebService(string XML)
        {
            var _parametros = new ParametrosSoap();
            _parametros.enderecoWebService = @"http://tiss-soap.example:2009/v30200/tissSolicitacaoDemonstrativoRetorno.asmx";
            _parametros.soapXMLEnvio = XML;

            var _webService = new WebServiceSOAPclient<SolicitacaoDemonstrativoRetorno.ConverteSolicitacaoDemonstrativoRetorno,
                                                        FENTETIA.TISS.TISS_3_02_00.demonstrativoRetornoWS>();
            var _envio = new SolicitacaoDemonstrativoRetorno.DemonstrativoRetorno();
            _webService.SendWebServiceAndConvertTO<SolicitacaoDemonstrativoRetorno.DemonstrativoRetorno>(_parametros, ref _envio);

            if (_webService.erro == null)
                TrataMensageRetorno(_envio);
            else
                XtraMessageBox.Show(_RI.Mensagem("MSG17") + Environment.NewLine + "Detalhes: " + _webService.erro?.ToString());
        }

        /// <summary>
        /// Stores the reply as an analysis statement for the current operator and TISS version.
        /// </summary>
        private void TrataMensageRetorno(SolicitacaoDemonstrativoRetorno.DemonstrativoRetorno retorno)
        {
            BPMasterManter.Using<BPDemonstrativo_TISS_3_01_00>().InserirDemonstrativoAnalise(retorno,
                                                    _Globais.OperadoraAtual.iControleOPR, TipoDemonstrativo.Analise, _Globais._sVersaoTISS);
        }

        /// <summary>
        /// Returns the first member of T, in declaration order, whose name contains value, ignoring
        /// case; for example, "abc" matches a member named "XABCY". An empty value matches the
        /// first member, since IndexOf("") is 0.
        /// </summary>
        static T GetValue<T>(string value)
        {
            dynamic valueEnum = null;
            var teste = Enum.GetValues(typeof(T));
            foreach (dynamic element in teste)
            {
                if (element.ToString().ToUpper().IndexOf(value.ToUpper()) >= 0)
                {
                    valueEnum = (T)Enum.Parse(typeof(T), element.ToString());
                    break;
                }
            }
            return valueEnum;
        }

        private List<DEMA_HistoricosProtocolos> BuscarProtocolos(DateTime dataInicial, DateTime dataFinal)
        {
            // The text comparison matches only when the culture's short date format gives
            // "01/01/1900"; the default-date check covers an empty editor.
            if (dataInicial.ToShortDateString().Equals("01/01/1900") || dataInicial == default(DateTime))
                dataInicial = DateTime.Now.AddDays(-15);

            // Results are sorted by iControleHistoricoProtocolo, highest first.
            return BPMasterManter.Using<BPDemonstrativoHistoricoProtocolo_TISS_3_01_00>()
                                 .GetListHistoricoClean(dataInicial, dataFinal,
                                                  _Globais.PrestadorLogado.iControlePRT, (int)cbGuiaProcedimentos.EditValue, _Globais._sVersaoTISS)
                                .OrderByDescending(c => c.iControleHistoricoProtocolo).ToList();
        }

        /// <summary>
        /// An empty end-date editor gives default(DateTime), so the search then ends now.
        /// </summary>
        private DateTime DataFinalBusca()
        {
            return dteDataFinal.DateTime != default(DateTime) ? dteDataFinal.DateTime : DateTime.Now;
        }

        /// <summary>
        /// Starts the progress bar, then re-invokes itself on the UI thread when needed, passing
        /// the string "null" as sender. On success it clears the grid and repeats the search, whose
        /// own task restarts the bar; on failure it stops the bar and shows the exception message.
        /// </summary>
        private void TratamentoRespostaEvent(object objeto, DemonstrativoArgs res)
        {
            ExecuteAsyncWebForms _async = new ExecuteAsyncWebForms();

            _async.ChangeProgressBarStatus(mpConsulta, false, "Buscando ......");


            if (this.InvokeRequired)
            {
                this.delegateResposta = new TratarResposta(TratamentoRespostaEvent);
                this.Invoke(this.delegateResposta, "null", res);
            }
            else
            {
                if (res.Sucesso)
                {
                    DM_ProtocolosSolicitados.Clear();
                    btnFiltrarInformacoes_Click(null, null);
                    
                    _async.ChangeProgressBarStatus(mpConsulta, true, "Finalizado.");
                }
                else
                {
                    _async.ChangeProgressBarStatus(mpConsulta, true, "Finalizado.");
                    XtraMessageBox.Show("Erro ao realizar consulta demonstrativo de análise." 
                        + "\nDetalhes: " + res.exception.Message);
                }
            }
        }

        /// <summary>
        /// Runs the first search once the form is visible, so the handle that AtualizarGrid checks
        /// already exists.
        /// </summary>
        private void SolicitacaoDemonstrativoAnaliseForm_Shown(object sender, EventArgs e)
        {
            btnFiltrarInformacoes_Click(null, null);
        }
    }
}
