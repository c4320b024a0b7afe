/*
 * A dialog that asks a TISS web service for an analysis or payment demonstrative and stores the
 * answer. The constructor fixes the kind of request. The user then adds up to 30 protocol numbers
 * for an analysis, or picks a payment date or competence month for a payment. The Buscar button
 * checks the lock, completes the shared header with the web-service credentials, and builds the
 * XML with ConverteToTISS. It then sends the XML on a background Task, either through typed
 * clients per TISS version or, in generic mode, through types found by reflection. A successful
 * answer is marshalled back to the UI thread by TrataMensageRetorno, persisted by
 * BPDemonstrativo_TISS_3_01_00 and reported through RespostaEvent.
 */
namespace APCONTA_.Forms.TISS_3_01_00 {
    using APCONTA_.ObjetosBind;
    using APCONTA_.Utils.Async;
    using Business.BusinessProcess;
    using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Dominio;
    using Dominio.Utils;
    using Dominio.Utils.DTO;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using FENTETIA;
    using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
    using FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoDemonstrativoRetorno;
    using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP;
    using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils;
    using DemonstrativoRetorno_3_02 = FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoDemonstrativoRetorno.DemonstrativoRetorno;
    using DemonstrativoRetorno_3_02_01 = FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoDemonstrativoRetorno.DemonstrativoRetorno;
    // 3.02.02 and 3.03.00 send 3.02.01 messages: 006 holds no classes of those versions (as LotesEnviarForm does).
    using DemonstrativoRetorno_3_02_02 = FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoDemonstrativoRetorno.DemonstrativoRetorno;
    using DemonstrativoRetorno_3_03 = FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoDemonstrativoRetorno.DemonstrativoRetorno;
    using Dominio = global::Dominio;
    using Protocolo = APCONTA_.ObjetosBind.Protocolo;

    public class TelaSolicitarDemonstrativosForm : Form {
        /// <summary>
        /// tipoSolicitacao picks the radio item and the request kind. 0 is analysis and 1 is
        /// payment, as the designer's radio items and the handlers that compare SelectedIndex with
        /// 0 show.
        /// </summary>
        public TelaSolicitarDemonstrativosForm(int tipoSolicitacao = 0) {
            this.InitializeComponent();
            // Setting the index here raises rdgTipoSolicitacao_SelectedIndexChanged, which is
            // wired in InitializeComponent above, so the matching group becomes visible when the
            // index changes.
            this.TipoDemonstrativo.SelectedIndex = tipoSolicitacao;

            // The other radio item is disabled, so the user cannot switch kinds after opening. The
            // kind chosen at construction stays the one that is sent.
            if (tipoSolicitacao == 0)
                this.TipoDemonstrativo.Properties.Items[1].Enabled = false;
            else
                this.TipoDemonstrativo.Properties.Items[0].Enabled = false;

            // Enum.Parse on the numeric string picks the member whose value equals
            // tipoSolicitacao, so 1 maps to the member valued 1. Sending and persisting branch on
            // this field, not on the radio group.
            this.tipoDemonstrativo = (TipoDemonstrativo)Enum.Parse(typeof(Dominio.Utils.TipoDemonstrativo), tipoSolicitacao.ToString());
        }

        /// <summary>
        /// Raised by TrataMensageRetorno with a null sender once persistence ends. It is raised on
        /// success and on failure; args.Sucesso and args.exception tell the two apart.
        /// </summary>
        public EventHandler<DemonstrativoArgs> RespostaEvent { get; set; }

        public EventHandler<DemonstrativoArgs> RespostaEventPagamento { get; set; }

        TipoDemonstrativo tipoDemonstrativo { get; set; }

        /// <summary>
        /// Filled once, when the form is created, from the logged provider and the current
        /// operator. Login, password and the authentication flag are added later by
        /// btnBuscarDemonstrativo_Click before each send, so EnviarAnalise and EnviarPagamento must
        /// only run after that handler has set them.
        /// </summary>
        private ConverteToTISS.CabecalhoParametros parametrosCabecalho = new ConverteToTISS.CabecalhoParametros() {
            NumeroDocumentoContratadoExec = APCONTA_.Utils.RI._Globais.PrestadorLogado.sNumeroDocumento,
            TipoDocumentoContratadoExe = APCONTA_.Utils.RI._RI.BuscarTipoIdentificacao("PRESTADOR"),
            NumeroDocumentoOperadora = APCONTA_.Utils.RI._Globais.OperadoraAtual.sCodFontePagadora,
            TipoDocumentoOperadora = APCONTA_.Utils.RI._RI.BuscarTipoIdentificacao("OPERADORA"),
            SequencialTransacao = "1",
            VersaoTISS = APCONTA_.Utils.RI._Globais._sVersaoTISS,
        };

        /// <summary>
        /// Used by the background tasks to change the progress bar and the button visibility, and
        /// to close the form, from a thread other than the UI thread.
        /// </summary>
        ExecuteAsyncWebForms Async = new ExecuteAsyncWebForms();

        /// <summary>
        /// Adds the typed protocol to the grid list. Nothing is added when the required-field rule
        /// fails, when 30 protocols are already listed, or when the same text is already present.
        /// </summary>
        private void btnAdicionarProtocolo_Click(object sender, EventArgs e) {
            if (this.vpDemonstrativoAnalise.Validate()) {
                var protocoloADD = this.txtNumProtocolo.Text;
                // The bound list is copied into a new List. The copy gets the new item and then
                // replaces the BindingSource DataSource, which rebinds the grid.
                var protocolos = (this.bsProtocolos.List as IList<Protocolo>).ToList();

                // At exactly 30 entries the add is refused, so the list never grows past 30
                // through this button.
                if (protocolos.Count == 30) {
                    XtraMessageBox.Show("O limíte exigido pela TISS de 30 protocolos foi atingido.");
                    return;
                }

                // Duplicates are found by exact string equality, so "0123" and "123" count as
                // different protocols.
                var protUTIL = protocolos.FirstOrDefault(t => t.sNumeroProtocolo.Equals(protocoloADD));

                if (protUTIL == null) {
                    protocolos.Add(new Protocolo { sNumeroProtocolo = protocoloADD });

                    this.bsProtocolos.DataSource = protocolos;
                    this.txtNumProtocolo.Text = string.Empty;
                    this.bsProtocolos.CurrencyManager.Refresh();
                    this.Refresh();
                } else {
                    XtraMessageBox.Show("Protocolo já adicionado!");
                }
            } else {
                XtraMessageBox.Show("Nº Protocolo é obrigatório.");
            }
        }

        /// <summary>
        /// Index 0 (analysis) hides the payment group and shows the analysis group. Any other index
        /// does the reverse, so exactly one of the two groups is visible.
        /// </summary>
        private void rdgTipoSolicitacao_SelectedIndexChanged(object sender, EventArgs e) {
            this.grupoPagamento.Visibility = this.TipoDemonstrativo.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.grupoAnalise.Visibility = this.grupoPagamento.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void txtNumProtocolo_KeyUp(object sender, KeyEventArgs e) {
        }

        /// <summary>
        /// Enter adds the protocol. The handler is called directly with null arguments, which it
        /// never reads.
        /// </summary>
        private void txtNumProtocolo_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter)
                this.btnAdicionarProtocolo_Click(null, null);
        }

        /// <summary>
        /// Sends only when the lock check for the current operator and logged provider returns
        /// true. Otherwise a configured message is shown and nothing is sent.
        /// </summary>
        private void btnBuscarDemonstrativo_Click(object sender, EventArgs e) {
            if (APCONTA_.Utils.RI.Bloqueio.VerificarBloqueio(APCONTA_.Utils.RI._Globais.OperadoraAtual.sCodFontePagadora, APCONTA_.Utils.RI._Globais.PrestadorLogado.sNumeroDocumento).Retorno) {
                this.parametrosCabecalho.LoginWebService = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.LOGIN_WEBSERVICE, null) as string;
                this.parametrosCabecalho.SenhaWebService = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.SENHA_WEBSERVICE, null) as string;
                // Authentication is on only when the parameter reads "SIM", ignoring case. A null
                // or empty value, or any other text such as "NAO", gives false.
                this.parametrosCabecalho.UsarAutenticacao = !string.IsNullOrEmpty(APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.USAR_AUTENTICACAO, null) as string) ? (APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.USAR_AUTENTICACAO, null) as string).Equals("SIM", StringComparison.InvariantCultureIgnoreCase) : false;

                APCONTA_.Utils.RI.Tratamento.ExecuteWithTryCath(() => {
                    // Branches on the kind fixed in the constructor. No other value is handled, so
                    // nothing is sent for one.
                    switch (this.tipoDemonstrativo) {
                        case Dominio.Utils.TipoDemonstrativo.Analise:
                            this.EnviarAnalise();
                            break;
                        case Dominio.Utils.TipoDemonstrativo.Pagamento:
                            this.EnviarPagamento();
                            break;
                    }
                });
            } else
                XtraMessageBox.Show(APCONTA_.Utils.RI._RI.Mensagem("MSG22"));
        }

        /// <summary>
        /// Closes the form through the Async helper. The helper is needed because this handler is
        /// also called from the background send tasks after they finish.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e) {
            this.Async.FormClosed(this);
        }

        /// <summary>
        /// Index 1 (Competência) enables only the competence field, and index 0 (Data Pagamento)
        /// enables only the date field. While nothing is selected, both stay disabled.
        /// </summary>
        private void rgPeriodo_SelectedIndexChanged(object sender, EventArgs e) {
            APCONTA_.Utils.RI.Tratamento.ExecuteWithTryCath(() => {
                this.dteCompetencia.Enabled = rgPeriodo.SelectedIndex == 1;
                this.dteDataPagamento.Enabled = rgPeriodo.SelectedIndex == 0;
            });
        }

        private void dteCompetencia_EditValueChanging(object sender, ChangingEventArgs e) {
        }

        /// <summary>
        /// dteAuxiliar is a hidden date editor that serves only as the competence calendar. When
        /// its popup closes, the chosen month is written as "M/yyyy" without zero padding, for
        /// example "7/2031". MontaDemonstrativoPagamento adds the padding later. DateTime.MinValue
        /// means no date was picked, and the text is then left alone.
        /// </summary>
        private void dteAuxiliar_Closed(object sender, ClosedEventArgs e) {
            APCONTA_.Utils.RI.Tratamento.ExecuteWithTryCath(() => {
                if (dteAuxiliar.DateTime != DateTime.MinValue)
                    this.dteCompetencia.Text = string.Format("{0}/{1}", this.dteAuxiliar.DateTime.Month.ToString(), this.dteAuxiliar.DateTime.Year.ToString());
            });
        }

        /// <summary>
        /// Leaving the competence field closes the auxiliary calendar, so the popup does not stay
        /// open over other controls.
        /// </summary>
        private void dteCompetencia_Leave(object sender, EventArgs e) {
            dteAuxiliar.ClosePopup();
        }

        /// <summary>
        /// A payment request starts on the Data Pagamento period. Selecting it raises
        /// rgPeriodo_SelectedIndexChanged, which enables the date field; the designer leaves that
        /// field disabled.
        /// </summary>
        private void TelaSolicitarDemonstrativosForm_Load(object sender, EventArgs e) {
            APCONTA_.Utils.RI.Tratamento.ExecuteWithTryCath(() => {
                if (this.tipoDemonstrativo == Dominio.Utils.TipoDemonstrativo.Pagamento)
                    this.rgPeriodo.SelectedIndex = 0;
            });
        }

        /// <summary>
        /// The calendar button toggles the popup. The hidden editor is first moved and resized over
        /// the competence field so that its popup opens in the same place and at the same width.
        /// </summary>
        private void dteCompetencia_ButtonClick(object sender, ButtonPressedEventArgs e) {
            APCONTA_.Utils.RI.Tratamento.ExecuteWithTryCath(() => {
                if (!dteAuxiliar.IsPopupOpen) {
                    dteAuxiliar.Width = dteCompetencia.Width;
                    dteAuxiliar.Height = dteCompetencia.Height;
                    dteAuxiliar.Left = dteCompetencia.Left;
                    dteAuxiliar.Top = dteCompetencia.Top;

                    dteAuxiliar.Properties.PopupFormWidth = dteCompetencia.Width;
                    dteAuxiliar.ShowPopup();
                } else {
                    dteAuxiliar.ClosePopup();
                }
            });
        }

        private void dteDataPagamento_KeyUp(object sender, KeyEventArgs e) {
        }

        private void dteCompetencia_KeyUp(object sender, KeyEventArgs e) {
        }

        /// <summary>
        /// Enter in the payment date field starts the search, just as the Buscar button does.
        /// </summary>
        private void dteDataPagamento_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter)
                this.btnBuscarDemonstrativo_Click(null, null);
        }

        /// <summary>
        /// The competence field reuses the date field's Enter handling.
        /// </summary>
        private void dteCompetencia_KeyDown(object sender, KeyEventArgs e) {
            this.dteDataPagamento_KeyDown(sender, e);
        }

        /// <summary>
        /// Sends one analysis request that carries every listed protocol number. An empty list gets
        /// a warning and nothing is sent. A conversion error from ConverteToTISS is shown, and then
        /// nothing is sent either.
        /// </summary>
        private void EnviarAnalise() {
            APCONTA_.Utils.RI.Tratamento.ExecuteWithTryCath(() => {
                var Protocolos = (this.bsProtocolos.List as IList<Protocolo>).Select(t => { return t.sNumeroProtocolo; }).ToList();

                if (!(Protocolos == null) && Protocolos.Count != 0) {
                    RetornoTISS_DTO retorno = new RetornoTISS_DTO();

                    // VerificaSeGenerico is called once to choose the converter and again below to
                    // choose the sender. Both calls are expected to agree, so the generic XML goes
                    // to the reflection-based sender.
                    if (APCONTA_.Utils.RI._RI.VerificaSeGenerico()) {
                        retorno = ConverteToTISS.GetXMLGenerico(new List<DemonstrativoAnalise> { this.MontaDemonstrativoEnvio(Protocolos) }, default(TipoConversao), this.parametrosCabecalho, 0, APCONTA_.Utils.RI._Globais.PrestadorLogado.sNumeroDocumento, APCONTA_.Utils.RI._Globais.PrestadorLogado.sNumeroDocumento);
                    } else {
                        retorno = ConverteToTISS.GetXML(new List<DemonstrativoAnalise> { this.MontaDemonstrativoEnvio(Protocolos) }, default(TipoConversao), this.parametrosCabecalho, 0, APCONTA_.Utils.RI._Globais.PrestadorLogado.sNumeroDocumento, APCONTA_.Utils.RI._Globais.PrestadorLogado.sNumeroDocumento);
                    }

                    if (retorno.erro == null) {
                        if(APCONTA_.Utils.RI._RI.VerificaSeGenerico()) {
                            EnviarWebServiceGenerico(retorno.conteudoXML);
                        }else { 
                            this.EnviaWebService(retorno.conteudoXML);
                        }
                        
                    } else {
                        XtraMessageBox.Show(
                            APCONTA_.Utils.RI._RI.Mensagem("MSG18") + "\n" +
                            "Detalhes: " + retorno.erro.Message,
                            "Atenção",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                    }
                } else {
                    XtraMessageBox.Show(
                        "Não foi(ram) selecionado(s) protocolo(s) para o envio.",
                        "Atenção",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                }
            });
        }

        /// <summary>
        /// Checks that the field matching the chosen period has text, then converts and sends one
        /// payment request the same way EnviarAnalise does. A blank field shows a message and
        /// returns before any conversion.
        /// </summary>
        private void EnviarPagamento() {
            APCONTA_.Utils.RI.Tratamento.ExecuteWithTryCath(() => {
                if (rgPeriodo.SelectedIndex == 0 && string.IsNullOrEmpty(this.dteDataPagamento.Text)) {
                    XtraMessageBox.Show("Favor informe uma data válida!");
                    return;
                }

                if (rgPeriodo.SelectedIndex == 1 && string.IsNullOrEmpty(this.dteCompetencia.Text)) {
                    XtraMessageBox.Show("Favor informe uma competência válida!");
                    return;
                }

                RetornoTISS_DTO retorno = new RetornoTISS_DTO();

                if (APCONTA_.Utils.RI._RI.VerificaSeGenerico()) {
                    retorno = ConverteToTISS.GetXMLGenerico(new List<DemonstrativoPagamento> { this.MontaDemonstrativoPagamento() }, default(TipoConversao), this.parametrosCabecalho, 0, APCONTA_.Utils.RI._Globais.PrestadorLogado.sNumeroDocumento, APCONTA_.Utils.RI._Globais.PrestadorLogado.sNumeroDocumento);
                } else {
                    retorno = ConverteToTISS.GetXML(new List<DemonstrativoPagamento> { this.MontaDemonstrativoPagamento() }, default(TipoConversao), this.parametrosCabecalho, 0, APCONTA_.Utils.RI._Globais.PrestadorLogado.sNumeroDocumento, APCONTA_.Utils.RI._Globais.PrestadorLogado.sNumeroDocumento);
                }

                if (retorno.erro == null) {
                    if (APCONTA_.Utils.RI._RI.VerificaSeGenerico()) {
                        EnviarWebServiceGenerico(retorno.conteudoXML);
                    } else {
                        this.EnviaWebService(retorno.conteudoXML);
                    }
                } else {
                    XtraMessageBox.Show(
                        APCONTA_.Utils.RI._RI.Mensagem("MSG18") + "\n" +
                        "Detalhes: " + retorno.erro.Message,
                        "Atenção",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                }
            });
        }

        /// <summary>
        /// Builds the payment request from the logged provider and the period controls. TipoPeriodo
        /// comes from the rgPeriodo index parsed as an enum value, so 0 and 1 map to the members
        /// with those values.
        /// </summary>
        private DemonstrativoPagamento MontaDemonstrativoPagamento() {
            DemonstrativoPagamento demonstrativo = new DemonstrativoPagamento();

            demonstrativo.TipoDemonstrativo = "1";
            demonstrativo.DadosPrestador = APCONTA_.Utils.RI._Globais.PrestadorLogado.sNumeroDocumento;
            demonstrativo.DataSolicitacao = DateTime.Now;
            // The provider's document type string is matched to a DadosExecutante member by
            // GetValue below.
            demonstrativo.TipoDadosPrestador = GetValue<DadosExecutante>(APCONTA_.Utils.RI._Globais.PrestadorLogado.sTipoDocumento);

            demonstrativo.NomeContratado = APCONTA_.Utils.RI._Globais.PrestadorLogado.sNomeContratado;
            demonstrativo.TipoPeriodo = (TipoPeriodo)Enum.Parse(typeof(TipoPeriodo), this.rgPeriodo.SelectedIndex.ToString());

            switch (demonstrativo.TipoPeriodo) {
                case TipoPeriodo.DataPagamento:
                    demonstrativo.DataPagamento = this.dteDataPagamento.DateTime;
                    break;

                // The competence text is split on '/'. The year goes through ToFourDigitYear,
                // which maps a two-digit year with the current calendar and keeps a four-digit one
                // unchanged, and the month is padded to two digits. For example, "7/2031" becomes
                // "2031" + "07" = "203107".
                case TipoPeriodo.Competencia:
                    var data = this.dteCompetencia.Text.Split('/');
                    demonstrativo.Competencia = System.Globalization.CultureInfo.CurrentCulture.Calendar.ToFourDigitYear(int.Parse(data[1])).ToString() + (data[0].Length < 2 ? "0" + data[0] : data[0]);
                    break;
            }

            return demonstrativo;
        }

        /// <summary>
        /// Builds the analysis request from the logged provider and the protocol numbers collected
        /// in the grid, and stamps it with the current time.
        /// </summary>
        private DemonstrativoAnalise MontaDemonstrativoEnvio(List<string> protocolos) {
            DemonstrativoAnalise demonstrativo = new DemonstrativoAnalise();

            demonstrativo.DataSolicitacao = DateTime.Now;
            demonstrativo.DadosPrestador = APCONTA_.Utils.RI._Globais.PrestadorLogado.sNumeroDocumento;
            demonstrativo.NomeContratado = APCONTA_.Utils.RI._Globais.PrestadorLogado.sNomeContratado;
            demonstrativo.TipoDadosPrestador = GetValue<DadosExecutante>(APCONTA_.Utils.RI._Globais.PrestadorLogado.sTipoDocumento);
            demonstrativo.Protocolos = protocolos;

            return demonstrativo;
        }

        /// <summary>
        /// Sends the XML on a new thread-pool Task so the dialog stays responsive. Because
        /// DevExpress controls are touched from that thread, its threading-problem detection is
        /// switched off first. Every outcome except an exception ends by restoring the button and
        /// the progress bar and closing the form, "not found" included. An exception shows the
        /// message and leaves the form open.
        /// </summary>
        private void EnviaWebService(string XML) {

            Task tsk = new Task(delegate {
                try {
                    DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
                    Async.ChangeProgressBarStatus(this.progressBuscarDemonstrativo, false, "Buscando Demonstrativo.....");

                    ParametrosSoap _parametrosSoap = new ParametrosSoap();
                    // Fills the proxy settings. The URL and the XML are set right after.
                    APCONTA_.Utils.RI._RI.NecessitarProxy(ref _parametrosSoap);

                    _parametrosSoap.enderecoWebService = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.URL_DEMONSTRATIVO_2_02_03, null) as string;
                    _parametrosSoap.soapXMLEnvio = XML;

                    // A missing URL is thrown as an exception, so the catch below shows it and
                    // restores the controls.
                    if (string.IsNullOrEmpty(_parametrosSoap.enderecoWebService)) {
                        throw new Exception("Endereço do webservice não informado! Favor verificar na tela de \"Parâmetros do Sistema\".");
                    }

                    // One client is created for each supported version, but the switch below calls
                    // only the one that matches the global TISS version.
                    WebServiceSOAPclient<ConverteSolicitacaoDemonstrativoRetorno, FENTETIA.TISS.TISS_3_02_00.demonstrativoRetornoWS> _webServiceRetorno_3_02 = new WebServiceSOAPclient<ConverteSolicitacaoDemonstrativoRetorno, FENTETIA.TISS.TISS_3_02_00.demonstrativoRetornoWS>();
                    FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoDemonstrativoRetorno.ConverteSolicitacaoDemonstrativoRetorno, FENTETIA.TISS.TISS_3_02_01.demonstrativoRetornoWS> _webServiceRetorno_3_02_01 = new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoDemonstrativoRetorno.ConverteSolicitacaoDemonstrativoRetorno, FENTETIA.TISS.TISS_3_02_01.demonstrativoRetornoWS>();
                    FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoDemonstrativoRetorno.ConverteSolicitacaoDemonstrativoRetorno, FENTETIA.TISS.TISS_3_02_01.demonstrativoRetornoWS> _webServiceRetorno_3_02_02 = new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoDemonstrativoRetorno.ConverteSolicitacaoDemonstrativoRetorno, FENTETIA.TISS.TISS_3_02_01.demonstrativoRetornoWS>();
                    FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoDemonstrativoRetorno.ConverteSolicitacaoDemonstrativoRetorno, FENTETIA.TISS.TISS_3_02_01.demonstrativoRetornoWS> _webServiceRetorno_3_03 = new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoDemonstrativoRetorno.ConverteSolicitacaoDemonstrativoRetorno, FENTETIA.TISS.TISS_3_02_01.demonstrativoRetornoWS>();

                    DemonstrativoRetorno_3_02 _retorno_3_02 = new DemonstrativoRetorno_3_02();
                    DemonstrativoRetorno_3_02_01 _retorno_3_02_01 = null;
                    DemonstrativoRetorno_3_02_02 _retorno_3_02_02 = null;
                    DemonstrativoRetorno_3_03 _retorno_3_03 = null;

                    // The search button is hidden while the call runs, so a second request cannot
                    // start on top of this one.
                    this.Async.SetItemVisible(this.btnBuscarDemonstrativo, false);

                    switch (APCONTA_.Utils.RI._Globais.VersaoTiss) {
                        case VersaoTISS.TISS_3_02_00:
                            _webServiceRetorno_3_02.SendWebServiceAndConvertTO<DemonstrativoRetorno_3_02>(_parametrosSoap, ref _retorno_3_02);
                            break;

                        case VersaoTISS.TISS_3_02_01:
                            _retorno_3_02_01 = new DemonstrativoRetorno_3_02_01();
                            // The 3.02.01 client takes its own ParametrosSoap type, so the 3.02.00
                            // parameters are cloned into it. The same holds for the next two
                            // cases.
                            _webServiceRetorno_3_02_01.SendWebServiceAndConvertTO<DemonstrativoRetorno_3_02_01>(APCONTA_.Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap>(_parametrosSoap), ref _retorno_3_02_01);
                            break;

                        case VersaoTISS.TISS_3_02_02:
                            _retorno_3_02_02 = new DemonstrativoRetorno_3_02_02();
                            _webServiceRetorno_3_02_02.SendWebServiceAndConvertTO<DemonstrativoRetorno_3_02_02>(APCONTA_.Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap>(_parametrosSoap), ref _retorno_3_02_02);
                            break;

                        case VersaoTISS.TISS_3_03_00:
                            _retorno_3_03 = new DemonstrativoRetorno_3_03();
                            _webServiceRetorno_3_03.SendWebServiceAndConvertTO<DemonstrativoRetorno_3_03>(APCONTA_.Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap>(_parametrosSoap), ref _retorno_3_03);
                            break;
                    }

                    ErroTiss erro = null;

                    // A newer-version result is cloned into the 3.02.00 DemonstrativoRetorno
                    // shape, so the checks and persistence below work with one type. The error is
                    // read from whichever client was actually called.
                    if (_retorno_3_02_01 != null) {
                        _retorno_3_02 = APCONTA_.Utils.RI._RI.Clonar<DemonstrativoRetorno_3_02>(_retorno_3_02_01);
                        if (_webServiceRetorno_3_02_01.erro != null)
                            erro = new ErroTiss(new Exception(_webServiceRetorno_3_02_01.erro.Message + _webServiceRetorno_3_02_01.erro.InnerMessage), _webServiceRetorno_3_02_01.erro.Descricao);
                    }

                    if (_retorno_3_02_02 != null) {
                        _retorno_3_02 = APCONTA_.Utils.RI._RI.Clonar<DemonstrativoRetorno_3_02>(_retorno_3_02_02);
                        if (_webServiceRetorno_3_02_02.erro != null)
                            erro = new ErroTiss(new Exception(_webServiceRetorno_3_02_02.erro.Message + _webServiceRetorno_3_02_02.erro.InnerMessage), _webServiceRetorno_3_02_02.erro.Descricao);
                    } else if (_retorno_3_03 != null) {
                        _retorno_3_02 = APCONTA_.Utils.RI._RI.Clonar<DemonstrativoRetorno_3_02>(_retorno_3_03);
                        if (_webServiceRetorno_3_03.erro != null)
                            erro = new ErroTiss(new Exception(_webServiceRetorno_3_03.erro.Message + _webServiceRetorno_3_03.erro.InnerMessage), _webServiceRetorno_3_03.erro.Descricao);
                    } else {
                        if (_webServiceRetorno_3_02.erro != null)
                            erro = new ErroTiss(new Exception(_webServiceRetorno_3_02.erro.Message + _webServiceRetorno_3_02.erro.InnerMessage), _webServiceRetorno_3_02.erro.Descricao);
                    }

                    // A glosa code of "3040" with the text "DEMONSTRATIVO NAO LOCALIZADO" only
                    // shows a notice. Code "3040" with any other text is thrown and reaches the
                    // catch. Any other code is shown with its code and description. With no glosa
                    // at all, the answer is persisted.
                    if (erro == null) {
                        if (_retorno_3_02.MensagemErro != null) {
                            if (_retorno_3_02.MensagemErro.CodigoGlosa.Equals("3040")) {
                                if (_retorno_3_02.MensagemErro.DescricaoGlosa.Equals("DEMONSTRATIVO NAO LOCALIZADO")) {
                                    XtraMessageBox.Show("DEMONSTRATIVO NÃO LOCALIZADO.");
                                } else {
                                    throw new Exception("Erro no serviço de Demonstrativos.\nDetalhes: " + _retorno_3_02.MensagemErro.DescricaoGlosa);
                                }
                            } else {
                                XtraMessageBox.Show("Solicitação de demonstrativo não pode ser realizada.\nDetalhes:" +
                                               "\nCód.Glosa: " + _retorno_3_02.MensagemErro.CodigoGlosa +
                                               "\nDescrição: " + _retorno_3_02.MensagemErro.DescricaoGlosa,
                                               "Atenção",
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Asterisk);
                            }
                        } else {
                            Async.ChangeProgressBarStatus(this.progressBuscarDemonstrativo, false, "Persistindo Informações.....");
                            this.TrataMensageRetorno(_retorno_3_02);
                        }
                    } else {
                        Async.ChangeProgressBarStatus(this.progressBuscarDemonstrativo, false, "Erro ao realizar consulta.");
                        XtraMessageBox.Show(APCONTA_.Utils.RI._RI.Mensagem("MSG17") + Environment.NewLine + "Detalhes: " + erro);
                    }

                    // Runs after every path that did not throw, so the dialog closes even after a
                    // glosa message.
                    this.Async.ChangeProgressBarStatus(this.progressBuscarDemonstrativo, true, "");
                    this.Async.SetItemVisible(this.btnBuscarDemonstrativo, true);
                    this.simpleButton2_Click(null, null);

                } catch (Exception ex) {
                    XtraMessageBox.Show(APCONTA_.Utils.RI._RI.Mensagem("MSG17") + Environment.NewLine + "Detalhes: " + ex.Message);
                    Async.ChangeProgressBarStatus(this.progressBuscarDemonstrativo, true, "");
                    Async.SetItemVisible(this.btnBuscarDemonstrativo, true);
                }
            });

            tsk.Start();
        }

        /// <summary>
        /// The same flow as EnviaWebService, except that every TISS type is looked up by name for
        /// the current version, built with Activator and called through reflection.
        /// "WebServiceSOAPclient`2" is the CLR name of a generic type with two type parameters, and
        /// MakeGenericType closes it with the converter and web-service types.
        /// </summary>
        private void EnviarWebServiceGenerico(string XML) {
            Task tsk = new Task(() => {
                try {
                    this.Async.SetItemVisible(this.btnBuscarDemonstrativo, false);
                    DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
                    Async.ChangeProgressBarStatus(this.progressBuscarDemonstrativo, false, "Buscando Demonstrativo.....");

                    ParametrosSoap _parametrosSoap = new ParametrosSoap();
                    APCONTA_.Utils.RI._RI.NecessitarProxy(ref _parametrosSoap);

                    _parametrosSoap.enderecoWebService = APCONTA_.Utils.RI._RI.GetParametro(TipoInformacaoParametro.URL_DEMONSTRATIVO_2_02_03, null) as string;
                    _parametrosSoap.soapXMLEnvio = XML;

                    if (string.IsNullOrEmpty(_parametrosSoap.enderecoWebService)) {
                        throw new Exception("Endereço do webservice não informado! Favor verificar na tela de \"Parâmetros do Sistema\".");
                    }

                    Type TIPO_ConverteSolicitacao = APCONTA_.Utils.RI._RI.BuscarClassPorVersaoTiss("ConverteSolicitacaoDemonstrativoRetorno");
                    Type TIPO_DemonstrativoRetorno_WS = APCONTA_.Utils.RI._RI.BuscarClassPorVersaoTiss("demonstrativoRetornoWS");
                    Type TIPO_WebServiceSOAPclient = APCONTA_.Utils.RI._RI.BuscarClassPorVersaoTiss("WebServiceSOAPclient`2");
                    
                    Type[] types = new Type[] { TIPO_ConverteSolicitacao, TIPO_DemonstrativoRetorno_WS };
                    object obj_webServiceRetorno = Activator.CreateInstance(TIPO_WebServiceSOAPclient.MakeGenericType(types));
                    
                    object _parametros = Activator.CreateInstance(APCONTA_.Utils.RI._RI.BuscarClassPorVersaoTiss("ParametrosSoap"));
                    _parametros.GetType().GetProperty("enderecoWebService").SetValue(_parametros, _parametrosSoap.enderecoWebService, null);
                    _parametros.GetType().GetProperty("soapXMLEnvio").SetValue(_parametros, _parametrosSoap.soapXMLEnvio, null);
                    // The null-conditional skips the proxy when the looked-up ParametrosSoap type
                    // has no "proxy" property, so such versions are called without one.
                    _parametros.GetType().GetProperty("proxy")?.SetValue(_parametros, _parametrosSoap.proxy, null);

                    Type TIPO_DemonstrativoRetorno = APCONTA_.Utils.RI._RI.BuscarClassPorVersaoTiss("DemonstrativoRetorno");
                    
                    object obj_DemonstrativoRetorno =  Activator.CreateInstance(TIPO_DemonstrativoRetorno);
                    System.Reflection.MethodInfo method = obj_webServiceRetorno.GetType().GetMethod("SendWebServiceAndConvertTO").MakeGenericMethod(new[] { TIPO_DemonstrativoRetorno });
                    object[] args = { _parametros, obj_DemonstrativoRetorno };

                    // MethodInfo.Invoke writes the value of a ref parameter back into the args
                    // array, so the converted answer has to be read from args[1], not from the
                    // original variable.
                    method.Invoke(obj_webServiceRetorno, args);
                    obj_DemonstrativoRetorno = args[1];

                    object erro = obj_webServiceRetorno.GetType().GetProperty("erro").GetValue(obj_webServiceRetorno, null);
                    object MensagemErro = obj_DemonstrativoRetorno.GetType().GetProperty("MensagemErro").GetValue(obj_DemonstrativoRetorno, null);

                    // A client error is checked before the glosa, and only its Message is shown.
                    // Unlike the typed path, the error and glosa branches leave the form open and
                    // restore the controls themselves.
                    if (erro != null) {
                        Async.ChangeProgressBarStatus(this.progressBuscarDemonstrativo, false, "Erro ao realizar consulta.");
                        string msg = (string)erro.GetType().GetProperty("Message").GetValue(erro, null);
                        XtraMessageBox.Show(APCONTA_.Utils.RI._RI.Mensagem("MSG17") + Environment.NewLine + "Detalhes: " + msg);
                        this.Async.ChangeProgressBarStatus(this.progressBuscarDemonstrativo, true, "");
                        this.Async.SetItemVisible(this.btnBuscarDemonstrativo, true);
                    } else if (MensagemErro != null) {
                        string erroTISS_Codigo = (string)MensagemErro.GetType().GetProperty("CodigoGlosa").GetValue(MensagemErro, null);
                        string erroTISS_Descricao = (string)MensagemErro.GetType().GetProperty("DescricaoGlosa").GetValue(MensagemErro, null);
                        if (erroTISS_Codigo.Equals("3040")) {
                            if (erroTISS_Descricao.Equals("DEMONSTRATIVO NAO LOCALIZADO")) {
                                XtraMessageBox.Show("DEMONSTRATIVO NÃO LOCALIZADO.");
                            } else {
                                throw new Exception("Erro no serviço de Demonstrativos.\nDetalhes: " + erroTISS_Descricao);
                            }
                        } else {
                            XtraMessageBox.Show("Solicitação de demonstrativo não pode ser realizada.\nDetalhes:" +
                                           "\nCód.Glosa: " + erroTISS_Codigo +
                                           "\nDescrição: " + erroTISS_Descricao,
                                           "Atenção",
                                           MessageBoxButtons.OK,
                                           MessageBoxIcon.Asterisk);
                        }
                        this.Async.ChangeProgressBarStatus(this.progressBuscarDemonstrativo, true, "");
                        this.Async.SetItemVisible(this.btnBuscarDemonstrativo, true);
                    } else {
                        Async.ChangeProgressBarStatus(this.progressBuscarDemonstrativo, false, "Persistindo Informações.....");

                        // The answer is cloned into the 3.02.00 shape and handed to
                        // TrataMensageRetorno on another task. That method sees InvokeRequired and
                        // marshals to the UI thread, and Wait blocks this task until persistence
                        // ends, so the controls are reset and the form closed only afterwards.
                        Task tsk2 = new Task(() =>
                            this.TrataMensageRetorno(APCONTA_.Utils.RI._RI.Clonar<DemonstrativoRetorno_3_02>(obj_DemonstrativoRetorno))
                        );
                        tsk2.Start();
                        tsk2.Wait();

                        this.Async.ChangeProgressBarStatus(this.progressBuscarDemonstrativo, true, "");
                        this.Async.SetItemVisible(this.btnBuscarDemonstrativo, true);
                        this.simpleButton2_Click(null, null);
                    }
                } catch (Exception ex) {
                    XtraMessageBox.Show(APCONTA_.Utils.RI._RI.Mensagem("MSG17") + Environment.NewLine + "Detalhes: " + ex.Message);
                    Async.ChangeProgressBarStatus(this.progressBuscarDemonstrativo, true, "");
                    Async.SetItemVisible(this.btnBuscarDemonstrativo, true);
                }
            });

            tsk.Start();
        }

        /// <summary>
        /// Returns the first member of T, in Enum.GetValues order (sorted by underlying value),
        /// whose name contains value, ignoring case. If no member matches, tipoExec stays null, and
        /// casting null to an enum type throws.
        /// </summary>
        private static T GetValue<T>(string value) {
            object tipoExec = null;
            foreach (var tipo in Enum.GetValues(typeof(T))) {
                if (tipo.ToString().ToUpper().IndexOf(value.ToUpper()) >= 0) {
                    tipoExec = (T)Enum.Parse(typeof(T), tipo.ToString());
                    break;
                }
            }
            return (T)tipoExec;
        }

        /// <summary>
        /// Lets TrataMensageRetorno hand itself to Control.Invoke when it is called from a
        /// background thread.
        /// </summary>
        public delegate void TratarRetornoSafety(DemonstrativoRetorno_3_02 retorno);

        /// <summary>
        /// When called off the UI thread, this method re-invokes itself through Invoke, which
        /// blocks the caller until the UI thread finishes. On the UI thread it persists the answer
        /// with the version string and the provider's control number.
        /// </summary>
        private void TrataMensageRetorno(DemonstrativoRetorno_3_02 retorno) {
            if (this.InvokeRequired) {
                TratarRetornoSafety tds = new TratarRetornoSafety(TrataMensageRetorno);
                this.Invoke(tds, retorno);
            } else
                APCONTA_.Utils.RI.Tratamento.ExecuteWithTryCath(() => {
                    var args = new DemonstrativoArgs();

                    // Marks success, stops the progress bar and shows the confirmation. The
                    // payment text also tells the user to widen the list filter when the
                    // demonstrative date is earlier than the filter.
                    Action<String> acaoRetorno = delegate (String tipo) {
                        args.Sucesso = true;
                        Async.ChangeProgressBarStatus(this.progressBuscarDemonstrativo, true, "Sucesso!");
                        if (tipo.Equals("Pagamento")) {
                            XtraMessageBox.Show(String.Format("Solicitacao de Demonstrativo(s) de {0} realizada com sucesso!" + Environment.NewLine + "Se a data do demonstrativo for menor que o filtro, modifique o filtro para poder visualizar o registro.", tipo), "Sucesso!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        } else {
                            XtraMessageBox.Show(String.Format("Solicitacao de Demonstrativo(s) de {0} realizada com sucesso!", tipo), "Sucesso!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    };

                    try {
                        // The request kind chooses which insert runs. The kind passed as an
                        // argument is read again from the radio group, which the constructor set
                        // to the same index.
                        switch (this.tipoDemonstrativo) {
                            case Dominio.Utils.TipoDemonstrativo.Analise:
                                BPMasterManter.Using<BPDemonstrativo_TISS_3_01_00>().InserirDemonstrativoAnalise(retorno, APCONTA_.Utils.RI._Globais.PrestadorLogado.iControlePRT, this.TipoDemonstrativo.SelectedIndex == 0 ? Dominio.Utils.TipoDemonstrativo.Analise : Dominio.Utils.TipoDemonstrativo.Pagamento, APCONTA_.Utils.RI._Globais._sVersaoTISS);
                                acaoRetorno("Análise");
                                break;

                            case Dominio.Utils.TipoDemonstrativo.Pagamento:
                                BPMasterManter.Using<BPDemonstrativo_TISS_3_01_00>().InserirDemonstrativoPagamento(retorno, APCONTA_.Utils.RI._Globais.PrestadorLogado.iControlePRT, this.TipoDemonstrativo.SelectedIndex == 0 ? Dominio.Utils.TipoDemonstrativo.Analise : Dominio.Utils.TipoDemonstrativo.Pagamento, APCONTA_.Utils.RI._Globais._sVersaoTISS);
                                acaoRetorno("Pagamento");
                                break;
                        }
                    } catch (Exception ex) {
                        args.Sucesso = false;
                        args.exception = ex;

                        Async.ChangeProgressBarStatus(this.progressBuscarDemonstrativo, true, "");
                    }

                    if (RespostaEvent != null)
                        RespostaEvent(null, args);
                });
        }

        /// <summary>
        /// Designer container owning the BindingSource and the validation provider, and released in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout the handlers rely on. The protocol box accepts 1 to 12 digits and
        /// carries the not-blank rule that btnAdicionarProtocolo_Click validates. The competence
        /// field accepts month/year with a two- or four-digit year. dteAuxiliar sits in a layout
        /// item that is never visible. The date field starts disabled. The grid is bound to
        /// bsProtocolos.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelaSolicitarDemonstrativosForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dteAuxiliar = new DevExpress.XtraEditors.DateEdit();
            this.rgPeriodo = new DevExpress.XtraEditors.RadioGroup();
            this.progressBuscarDemonstrativo = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.btnAdicionarProtocolo = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarDemonstrativo = new DevExpress.XtraEditors.SimpleButton();
            this.grvProcedimentos = new DevExpress.XtraGrid.GridControl();
            this.bsProtocolos = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewProtocolos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsNumeroProtocolo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtNumProtocolo = new DevExpress.XtraEditors.TextEdit();
            this.dteDataPagamento = new DevExpress.XtraEditors.DateEdit();
            this.TipoDemonstrativo = new DevExpress.XtraEditors.RadioGroup();
            this.dteCompetencia = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grupoPagamento = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grupoAnalise = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.vpDemonstrativoAnalise = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteAuxiliar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAuxiliar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPeriodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBuscarDemonstrativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvProcedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProtocolos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProtocolos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumProtocolo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataPagamento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataPagamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoDemonstrativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCompetencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoAnalise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpDemonstrativoAnalise)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dteAuxiliar);
            this.layoutControl1.Controls.Add(this.rgPeriodo);
            this.layoutControl1.Controls.Add(this.progressBuscarDemonstrativo);
            this.layoutControl1.Controls.Add(this.btnAdicionarProtocolo);
            this.layoutControl1.Controls.Add(this.simpleButton2);
            this.layoutControl1.Controls.Add(this.btnBuscarDemonstrativo);
            this.layoutControl1.Controls.Add(this.grvProcedimentos);
            this.layoutControl1.Controls.Add(this.txtNumProtocolo);
            this.layoutControl1.Controls.Add(this.dteDataPagamento);
            this.layoutControl1.Controls.Add(this.TipoDemonstrativo);
            this.layoutControl1.Controls.Add(this.dteCompetencia);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(371, 464);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // dteAuxiliar
            // 
            this.dteAuxiliar.EditValue = null;
            this.dteAuxiliar.Location = new System.Drawing.Point(189, 208);
            this.dteAuxiliar.Name = "dteAuxiliar";
            this.dteAuxiliar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteAuxiliar.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteAuxiliar.Size = new System.Drawing.Size(172, 20);
            this.dteAuxiliar.StyleController = this.layoutControl1;
            this.dteAuxiliar.TabIndex = 14;
            this.dteAuxiliar.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.dteAuxiliar_Closed);
            // 
            // rgPeriodo
            // 
            this.rgPeriodo.Location = new System.Drawing.Point(10, 122);
            this.rgPeriodo.Name = "rgPeriodo";
            this.rgPeriodo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Data Pagamento"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Competência")});
            this.rgPeriodo.Size = new System.Drawing.Size(351, 26);
            this.rgPeriodo.StyleController = this.layoutControl1;
            this.rgPeriodo.TabIndex = 13;
            this.rgPeriodo.SelectedIndexChanged += new System.EventHandler(this.rgPeriodo_SelectedIndexChanged);
            // 
            // progressBuscarDemonstrativo
            // 
            this.progressBuscarDemonstrativo.EditValue = "";
            this.progressBuscarDemonstrativo.Location = new System.Drawing.Point(7, 440);
            this.progressBuscarDemonstrativo.Name = "progressBuscarDemonstrativo";
            this.progressBuscarDemonstrativo.Properties.ShowTitle = true;
            this.progressBuscarDemonstrativo.Properties.Stopped = true;
            this.progressBuscarDemonstrativo.Size = new System.Drawing.Size(357, 17);
            this.progressBuscarDemonstrativo.StyleController = this.layoutControl1;
            this.progressBuscarDemonstrativo.TabIndex = 12;
            // 
            // btnAdicionarProtocolo
            // 
            this.btnAdicionarProtocolo.Image = global::APCONTA_.Properties.Resources.incluir;
            this.btnAdicionarProtocolo.Location = new System.Drawing.Point(287, 283);
            this.btnAdicionarProtocolo.Name = "btnAdicionarProtocolo";
            this.btnAdicionarProtocolo.Size = new System.Drawing.Size(74, 22);
            this.btnAdicionarProtocolo.StyleController = this.layoutControl1;
            this.btnAdicionarProtocolo.TabIndex = 11;
            this.btnAdicionarProtocolo.Text = "Adicionar";
            this.btnAdicionarProtocolo.ToolTip = "Adiciona um protocolo à lista para serem consultados.";
            this.btnAdicionarProtocolo.Click += new System.EventHandler(this.btnAdicionarProtocolo_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Image = global::APCONTA_.Properties.Resources.cancelar;
            this.simpleButton2.Location = new System.Drawing.Point(190, 409);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(171, 24);
            this.simpleButton2.StyleController = this.layoutControl1;
            this.simpleButton2.TabIndex = 10;
            this.simpleButton2.Text = "Fechar";
            this.simpleButton2.ToolTip = "Fechar";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // btnBuscarDemonstrativo
            // 
            this.btnBuscarDemonstrativo.Image = global::APCONTA_.Properties.Resources.BUSCAR;
            this.btnBuscarDemonstrativo.Location = new System.Drawing.Point(10, 409);
            this.btnBuscarDemonstrativo.Name = "btnBuscarDemonstrativo";
            this.btnBuscarDemonstrativo.Size = new System.Drawing.Size(170, 24);
            this.btnBuscarDemonstrativo.StyleController = this.layoutControl1;
            this.btnBuscarDemonstrativo.TabIndex = 9;
            this.btnBuscarDemonstrativo.Text = "Buscar";
            this.btnBuscarDemonstrativo.ToolTip = "Inicia o processo de solicitação de demonstrativos.";
            this.btnBuscarDemonstrativo.Click += new System.EventHandler(this.btnBuscarDemonstrativo_Click);
            // 
            // grvProcedimentos
            // 
            this.grvProcedimentos.DataSource = this.bsProtocolos;
            this.grvProcedimentos.Location = new System.Drawing.Point(10, 325);
            this.grvProcedimentos.MainView = this.gridViewProtocolos;
            this.grvProcedimentos.Name = "grvProcedimentos";
            this.grvProcedimentos.Size = new System.Drawing.Size(351, 46);
            this.grvProcedimentos.TabIndex = 8;
            this.grvProcedimentos.UseEmbeddedNavigator = true;
            this.grvProcedimentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridViewProtocolos});
            // 
            // bsProtocolos
            // 
            this.bsProtocolos.DataSource = typeof(APCONTA_.ObjetosBind.Protocolo);
            // 
            // gridViewProtocolos
            // 
            this.gridViewProtocolos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colsNumeroProtocolo});
            this.gridViewProtocolos.GridControl = this.grvProcedimentos;
            this.gridViewProtocolos.Name = "gridViewProtocolos";
            this.gridViewProtocolos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewProtocolos.OptionsBehavior.Editable = false;
            this.gridViewProtocolos.OptionsView.ColumnAutoWidth = false;
            this.gridViewProtocolos.OptionsView.ShowGroupPanel = false;
            // 
            // colsNumeroProtocolo
            // 
            this.colsNumeroProtocolo.Caption = "N° Protocolo";
            this.colsNumeroProtocolo.FieldName = "sNumeroProtocolo";
            this.colsNumeroProtocolo.Name = "colsNumeroProtocolo";
            this.colsNumeroProtocolo.Visible = true;
            this.colsNumeroProtocolo.VisibleIndex = 0;
            this.colsNumeroProtocolo.Width = 220;
            // 
            // txtNumProtocolo
            // 
            this.txtNumProtocolo.Location = new System.Drawing.Point(10, 284);
            this.txtNumProtocolo.Name = "txtNumProtocolo";
            this.txtNumProtocolo.Properties.Mask.EditMask = "[0-9]{1,12}";
            this.txtNumProtocolo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumProtocolo.Properties.MaxLength = 12;
            this.txtNumProtocolo.Size = new System.Drawing.Size(273, 20);
            this.txtNumProtocolo.StyleController = this.layoutControl1;
            this.txtNumProtocolo.TabIndex = 7;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Campo obrigatório!";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpDemonstrativoAnalise.SetValidationRule(this.txtNumProtocolo, conditionValidationRule1);
            this.txtNumProtocolo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumProtocolo_KeyDown);
            this.txtNumProtocolo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNumProtocolo_KeyUp);
            // 
            // dteDataPagamento
            // 
            this.dteDataPagamento.EditValue = null;
            this.dteDataPagamento.Enabled = false;
            this.dteDataPagamento.Location = new System.Drawing.Point(10, 168);
            this.dteDataPagamento.Name = "dteDataPagamento";
            this.dteDataPagamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDataPagamento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDataPagamento.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dteDataPagamento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteDataPagamento.Size = new System.Drawing.Size(351, 20);
            this.dteDataPagamento.StyleController = this.layoutControl1;
            this.dteDataPagamento.TabIndex = 5;
            this.dteDataPagamento.ToolTip = "Data do Pagamento";
            this.dteDataPagamento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dteDataPagamento_KeyDown);
            this.dteDataPagamento.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dteDataPagamento_KeyUp);
            // 
            // TipoDemonstrativo
            // 
            this.TipoDemonstrativo.Location = new System.Drawing.Point(10, 28);
            this.TipoDemonstrativo.Name = "TipoDemonstrativo";
            this.TipoDemonstrativo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Demonstrativo de Análise de Contas"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Demonstrativo de Pagamento")});
            this.TipoDemonstrativo.Size = new System.Drawing.Size(351, 40);
            this.TipoDemonstrativo.StyleController = this.layoutControl1;
            this.TipoDemonstrativo.TabIndex = 4;
            this.TipoDemonstrativo.SelectedIndexChanged += new System.EventHandler(this.rdgTipoSolicitacao_SelectedIndexChanged);
            // 
            // dteCompetencia
            // 
            this.dteCompetencia.Location = new System.Drawing.Point(10, 208);
            this.dteCompetencia.Name = "dteCompetencia";
            this.dteCompetencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::APCONTA_.Properties.Resources.calendario, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.dteCompetencia.Properties.Mask.EditMask = "(1[0-2]|0[1-9]|\\d)/([123][0-9])?[0-9][0-9]";
            this.dteCompetencia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dteCompetencia.Size = new System.Drawing.Size(175, 22);
            this.dteCompetencia.StyleController = this.layoutControl1;
            this.dteCompetencia.TabIndex = 6;
            this.dteCompetencia.ToolTip = "Mês/Ano";
            this.dteCompetencia.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dteCompetencia_ButtonClick);
            this.dteCompetencia.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dteCompetencia_EditValueChanging);
            this.dteCompetencia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dteCompetencia_KeyDown);
            this.dteCompetencia.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dteCompetencia_KeyUp);
            this.dteCompetencia.Leave += new System.EventHandler(this.dteCompetencia_Leave);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlGroup2,
                this.grupoPagamento,
                this.grupoAnalise,
                this.layoutControlGroup4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(371, 464);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Tipo de Demonstrativo";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup2.Size = new System.Drawing.Size(371, 78);
            this.layoutControlGroup2.Text = "Tipo de Demonstrativo";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.TipoDemonstrativo;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 44);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(60, 44);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(355, 44);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // grupoPagamento
            // 
            this.grupoPagamento.CustomizationFormText = "Demonstrativo Pagamento";
            this.grupoPagamento.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem2,
                this.layoutControlItem10,
                this.layoutControlItem3,
                this.layoutControlItem11});
            this.grupoPagamento.Location = new System.Drawing.Point(0, 78);
            this.grupoPagamento.Name = "grupoPagamento";
            this.grupoPagamento.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.grupoPagamento.Size = new System.Drawing.Size(371, 162);
            this.grupoPagamento.Text = "Demonstrativo Pagamento";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dteDataPagamento;
            this.layoutControlItem2.CustomizationFormText = "Data Inicial";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(355, 40);
            this.layoutControlItem2.Text = "Data Pagamento";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(172, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.rgPeriodo;
            this.layoutControlItem10.CustomizationFormText = "Período";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(355, 46);
            this.layoutControlItem10.Text = "Período";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(172, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.dteCompetencia;
            this.layoutControlItem3.CustomizationFormText = "Data Final";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 86);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(179, 42);
            this.layoutControlItem3.Text = "Competência Mês/Ano  Ex.12/2014 ";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(172, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.dteAuxiliar;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(179, 86);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(176, 42);
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(172, 13);
            this.layoutControlItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // grupoAnalise
            // 
            this.grupoAnalise.CustomizationFormText = "Demonstrativo Análise";
            this.grupoAnalise.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem4,
                this.layoutControlItem5,
                this.layoutControlItem8});
            this.grupoAnalise.Location = new System.Drawing.Point(0, 240);
            this.grupoAnalise.Name = "grupoAnalise";
            this.grupoAnalise.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.grupoAnalise.Size = new System.Drawing.Size(371, 141);
            this.grupoAnalise.Text = "Demonstrativo Análise";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtNumProtocolo;
            this.layoutControlItem4.CustomizationFormText = "N° Protocolo";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(277, 41);
            this.layoutControlItem4.Text = "N° Protocolo";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(172, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.grvProcedimentos;
            this.layoutControlItem5.CustomizationFormText = "Protocolos Selecionados";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(355, 66);
            this.layoutControlItem5.Text = "Protocolos Selecionados";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(172, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnAdicionarProtocolo;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(277, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 17, 2);
            this.layoutControlItem8.Size = new System.Drawing.Size(78, 41);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Acões";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem6,
                this.layoutControlItem7,
                this.layoutControlItem9});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 381);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup4.Size = new System.Drawing.Size(371, 83);
            this.layoutControlGroup4.Text = "Acões";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnBuscarDemonstrativo;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(1, 34);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem6.Size = new System.Drawing.Size(180, 34);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.simpleButton2;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(180, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(1, 34);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem7.Size = new System.Drawing.Size(181, 34);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.progressBuscarDemonstrativo;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 21);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(1, 21);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(361, 21);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // TelaSolicitarDemonstrativosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 464);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.Name = "TelaSolicitarDemonstrativosForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Solicitação de Demonstrativos";
            this.Load += new System.EventHandler(this.TelaSolicitarDemonstrativosForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dteAuxiliar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAuxiliar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPeriodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBuscarDemonstrativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvProcedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProtocolos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProtocolos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumProtocolo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataPagamento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataPagamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoDemonstrativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCompetencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoAnalise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpDemonstrativoAnalise)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtNumProtocolo;
        private DevExpress.XtraEditors.DateEdit dteDataPagamento;
        /// <summary>
        /// Radio group whose item 0 is the analysis request and item 1 the payment request. The
        /// constructor disables the item that was not chosen.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup TipoDemonstrativo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup grupoPagamento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup grupoAnalise;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton btnBuscarDemonstrativo;
        private DevExpress.XtraGrid.GridControl grvProcedimentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProtocolos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btnAdicionarProtocolo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        /// <summary>
        /// Protocol list shown in the grid and read by EnviarAnalise. btnAdicionarProtocolo_Click
        /// replaces its DataSource with a new list on every add.
        /// </summary>
        private System.Windows.Forms.BindingSource bsProtocolos;
        private DevExpress.XtraGrid.Columns.GridColumn colsNumeroProtocolo;
        /// <summary>
        /// Holds the required-field rule for the protocol box. Only btnAdicionarProtocolo_Click
        /// validates it.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpDemonstrativoAnalise;
        /// <summary>
        /// Marquee bar whose text and running state the background send tasks change through the
        /// Async helper.
        /// </summary>
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressBuscarDemonstrativo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.RadioGroup rgPeriodo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        /// <summary>
        /// Hidden date editor that only supplies the calendar popup for dteCompetencia and writes
        /// the picked month back as text.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dteAuxiliar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        /// <summary>
        /// A ButtonEdit, not a DateEdit, so the competence is kept as "M/yyyy" text that
        /// MontaDemonstrativoPagamento splits and reformats.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit dteCompetencia;
    }
}
