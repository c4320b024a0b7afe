/*
 * Lets the user build a list of guia numbers, send them in one cancel request, and keep each
 * guia's answer in that list. Adicionar appends DTOs to the list that bsGuias holds and Guias
 * reads back. Solicitar Cancelamento sends only the guias still at status 0 through Enviar. Enviar
 * converts the request to 3.02.00 XML, posts it through the 3.02.01 SOAP client, writes each
 * answered status onto the same DTOs the grid shows, and then stores the request and its guias.
 * RespostaEvent is raised after every click, including empty or failed sends, and Sucesso is true
 * only when no glosa came back.
 */
using APCONTA_.DTO.NOVA_ESTRUTURA._CANCELAMENTO_GUIA;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using DevExpress.XtraEditors;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.DTO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CancelaGuia30201 = FENTETIA.Fendarix.TISS_3_02_01.CancelaGuia;

namespace APCONTA_.Forms.TISS_3_01_00
{
    /// <summary>
    /// Cancelamento de Guias (the menu's btnSolicitarCancelamentoGuia_ItemClick; the class existed nowhere, written from
    /// that caller, CancelamentoArgs and the cancel DTO): the guias of a lote sent (its protocolo, the guia numbers) are
    /// listed, the operadora is asked to cancel them (tissCancelaGuia, sent as 006's 3.02.01 message, as the other 3.x
    /// versions are) and its answer, guia by guia, is shown and stored (Guia_GSCG / Guia_GSCGGC).
    /// </summary>
    public class SolicitarCancelamentoDeGuiaForm : Form
    {
        /// <summary>
        /// Index 1 selects "2 - Faturamento" as the starting type. The empty list set here is the
        /// object that Guias casts back.
        /// </summary>
        public SolicitarCancelamentoDeGuiaForm()
        {
            InitializeComponent();
            cbTipoGuia.SelectedIndex = 1;
            bsGuias.DataSource = new List<GuiaSolicitacaoCancelaGuia_GuiasCanceladas_DTO>();
        }

        /// <summary>Raised with the outcome of each request sent.</summary>
        public EventHandler<CancelamentoArgs> RespostaEvent { get; set; }

        /// <summary>
        /// Valid only while bsGuias.DataSource holds this list type, because the getter casts it
        /// directly.
        /// </summary>
        private List<GuiaSolicitacaoCancelaGuia_GuiasCanceladas_DTO> Guias
        {
            get { return (List<GuiaSolicitacaoCancelaGuia_GuiasCanceladas_DTO>)bsGuias.DataSource; }
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // One of the two numbers is enough. Duplicates are checked on the exact pair, so
                // the same prestador number with a different operadora number is accepted.
                if (string.IsNullOrEmpty(txtNumeroGuiaPrestador.Text) && string.IsNullOrEmpty(txtNumeroGuiaOperadora.Text))
                {
                    XtraMessageBox.Show("Informe o número da guia no prestador ou na operadora.");
                    return;
                }
                if (Guias.Any(g => g.sNumeroGuiaPrestador == txtNumeroGuiaPrestador.Text && g.sNumeroGuiaOperadora == txtNumeroGuiaOperadora.Text))
                {
                    XtraMessageBox.Show("Guia já adicionada!");
                    return;
                }
                Guias.Add(new GuiaSolicitacaoCancelaGuia_GuiasCanceladas_DTO { sNumeroGuiaPrestador = txtNumeroGuiaPrestador.Text, sNumeroGuiaOperadora = txtNumeroGuiaOperadora.Text });
                // List<T> raises no change notice, so without ResetBindings the grid would not
                // show the new row.
                bsGuias.ResetBindings(false);
                txtNumeroGuiaPrestador.Text = txtNumeroGuiaOperadora.Text = string.Empty;
            });
        }

        private void btnSolicitarCancelamento_Click(object sender, EventArgs e)
        {
            // Created outside the wrapper so that the event still receives it when the lambda
            // returns early or throws.
            var args = new CancelamentoArgs();
            Tratamento.ExecuteWithTryCath(() =>
            {
                // the guias the operadora already answered stay listed with their answer and are not sent again
                var pendentes = Guias.Where(g => g.sStatusCancelamento == 0).ToList();
                if (pendentes.Count == 0)
                {
                    XtraMessageBox.Show("Não foi(ram) selecionada(s) guia(s) para o cancelamento.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                var solicitacao = new GuiaSolicitacaoCancelaGuia_DTO
                {
                    iControlePRT = _Globais.PrestadorLogado.iControlePRT,
                    sTipoGuia = (cbTipoGuia.SelectedIndex + 1).ToString(),
                    sNumeroProtocolo = string.IsNullOrEmpty(txtNumeroProtocolo.Text) ? null : txtNumeroProtocolo.Text,
                    sVersaoTISS = _Globais._sVersaoTISS,
                    dDataCadastro = DateTime.Now,
                    Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00 = pendentes
                };
                try
                {
                    string mensagem = Enviar(solicitacao);
                    bsGuias.ResetBindings(false);
                    // A glosa gives a message and Sucesso false with no exception. The counts use
                    // the statuses Enviar wrote, and a guia left at 0 counts as not cancelled. For
                    // example, statuses 1, 1 and 2 report 2 cancelled and 1 not cancelled.
                    args.Sucesso = mensagem == null;
                    if (mensagem != null)
                        XtraMessageBox.Show("Cancelamento não pode ser realizado.\nDetalhes:" + mensagem, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        XtraMessageBox.Show(string.Format("Solicitação de cancelamento realizada: {0} guia(s) cancelada(s), {1} não cancelada(s).",
                            pendentes.Count(g => g.sStatusCancelamento == 1), pendentes.Count(g => g.sStatusCancelamento != 1)), "Sucesso!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    // Enviar's errors land here and are kept in args for the event; they never
                    // reach the outer wrapper.
                    args.exception = ex;
                    XtraMessageBox.Show(_RI.Mensagem("MSG17") + Environment.NewLine + "Detalhes: " + ex.Message);
                }
            });
            // Raised after every attempt, whatever its outcome.
            if (RespostaEvent != null)
                RespostaEvent(this, args);
        }

        /// <summary>
        /// Sends the request and stores the operadora's answer; returns the operadora's refusal (glosa) or null when
        /// it answered guia by guia (their status set in the list; a request (tipo 1) it cancelled is marked cancelled).
        /// </summary>
        private string Enviar(GuiaSolicitacaoCancelaGuia_DTO solicitacao)
        {
            // The DTO list is kept before cloning because the clone's own list is cleared before
            // Insert; these DTOs are the ones that receive the statuses.
            var enviadas = solicitacao.Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00;
            var guia = _RI.Clonar<Guia_GSCG_GuiaSolicitacaoCancelaGuia_TISS_3_02_00>(solicitacao);
            guia.TSW_PRT_Prestadores = _Globais.PrestadorLogado;
            // UsarAutenticacao is true only when the parameter reads "SIM" in any letter case,
            // such as "sim". A missing parameter makes it false.
            var parametros = new ConverteToTISS.CabecalhoParametros
            {
                NumeroDocumentoContratadoExec = _Globais.PrestadorLogado.sNumeroDocumento,
                TipoDocumentoContratadoExe = _RI.BuscarTipoIdentificacao("PRESTADOR"),
                NumeroDocumentoOperadora = _Globais.OperadoraAtual.sCodFontePagadora,
                TipoDocumentoOperadora = _RI.BuscarTipoIdentificacao("OPERADORA"),
                SequencialTransacao = "1",
                VersaoTISS = _Globais._sVersaoTISS,
                LoginWebService = _RI.GetParametro(TipoInformacaoParametro.LOGIN_WEBSERVICE, null) as string,
                SenhaWebService = _RI.GetParametro(TipoInformacaoParametro.SENHA_WEBSERVICE, null) as string,
                UsarAutenticacao = "SIM".Equals(_RI.GetParametro(TipoInformacaoParametro.USAR_AUTENTICACAO, null) as string, StringComparison.InvariantCultureIgnoreCase)
            };
            RetornoTISS_DTO xml = ConverteToTISS.GetXMLGenerico(new List<FENTETIA.Fendarix.TISS_3_02_00.CancelaGuia.CancelaGuia> { ConverteToTemproTISS.GetGuia(guia) },
                default(FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao), parametros);
            // A conversion error stops before any web call or insert, so nothing is stored.
            if (xml.erro != null)
                throw new Exception(_RI.Mensagem("MSG17") + " " + xml.erro.Message);

            var soap = new FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils.ParametrosSoap();
            // The proxy is applied before the address and XML are set. The empty-address check
            // still comes before any call is made.
            _RI.NecessitarProxy(ref soap);
            soap.enderecoWebService = _RI.GetParametro(TipoInformacaoParametro.WS_CancelamentoGuia_TISS) as string;
            soap.soapXMLEnvio = xml.conteudoXML;
            if (string.IsNullOrEmpty(soap.enderecoWebService))
                throw new Exception("Endereço do webservice não informado! Favor verificar na tela de \"Parâmetros do Sistema\".");

            var cliente = new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<CancelaGuia30201.ConverteCancelaGuia, FENTETIA.TISS.TISS_3_02_01.reciboCancelaGuiaWS>();
            var recibo = new CancelaGuia30201.ReciboCancelaGuia();
            // The 3.02.00 SOAP parameters are cloned into the 3.02.01 type that this client takes.
            cliente.SendWebServiceAndConvertTO(_RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap>(soap), ref recibo);
            if (cliente.erro != null)
                throw new Exception(cliente.erro.Message + cliente.erro.InnerMessage);
            // A glosa returns before any status is written or any row is stored, so the guias stay
            // at 0 and can be sent again.
            if (recibo.MensagemErro != null)
                return "\nCód.Glosa: " + recibo.MensagemErro.CodigoGlosa + "\nDescrição: " + recibo.MensagemErro.DescricaoGlosa;

            foreach (var item in enviadas)
            {
                // Nulls compare as empty on both sides, so a guia given only by prestador number
                // matches an answer that has no operadora number. No match, or a status that is
                // not numeric, leaves the status at 0.
                var resposta = recibo.GuiasCanceladas.FirstOrDefault(r => (r.NumeroGuiaPrestador ?? "") == (item.sNumeroGuiaPrestador ?? "") && (r.NumeroGuiaOperadora ?? "") == (item.sNumeroGuiaOperadora ?? ""));
                int status;
                item.sStatusCancelamento = resposta != null && int.TryParse(resposta.StatusCancelamento, out status) ? status : 0;
                // Only Solicitação requests (tipo "1") are marked as cancelled.
                if (item.sStatusCancelamento == 1 && solicitacao.sTipoGuia == "1")
                    SolicitarCancelamentoDeGuia.MarcarCancelada(item.sNumeroGuiaPrestador, item.sNumeroGuiaOperadora);
            }

            // The prestador and guia list are cleared so that only the request row is inserted.
            // The receipt's protocolo replaces the typed one when the receipt has one.
            guia.TSW_PRT_Prestadores = null;
            guia.sNumeroProtocolo = recibo.NumeroProtocolo ?? guia.sNumeroProtocolo;
            guia.Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00 = null;
            BPMasterManter.Using<BPCancelaGuia_TISS_3_01_00>().Insert(guia);
            // Each guia row takes guia.iControleGSCG as read after the request Insert, so this
            // loop must follow it. The status is stored as text, for example 1 becomes "1".
            foreach (var item in enviadas)
                BPMasterManter.Using<BPCancelaGuia_Guias_TISS_3_01_00>().Insert(new Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00
                {
                    iControleGSCG = guia.iControleGSCG,
                    sNumeroGuiaPrestador = item.sNumeroGuiaPrestador,
                    sNumeroGuiaOperadora = item.sNumeroGuiaOperadora,
                    sStatusCancelamento = item.sStatusCancelamento.ToString()
                });
            return null;
        }

        /// <summary>
        /// Owns bsGuias, which is created with this container and released by Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private LabelControl lblNumeroProtocolo;
        private TextEdit txtNumeroProtocolo;
        private LabelControl lblTipoGuia;
        private ComboBox cbTipoGuia;
        private LabelControl lblNumeroGuiaPrestador;
        private TextEdit txtNumeroGuiaPrestador;
        private LabelControl lblNumeroGuiaOperadora;
        private TextEdit txtNumeroGuiaOperadora;
        private SimpleButton btnAdicionar;
        private SimpleButton btnSolicitarCancelamento;
        private DevExpress.XtraGrid.GridControl grvGuias;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGuias;
        private BindingSource bsGuias;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the combo items fixes the tipo mapping used when sending. The grid is
        /// read-only, so rows change only through Adicionar and Enviar. The Situação column binds
        /// each DTO's sStatusDescricao.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblNumeroProtocolo = new LabelControl();
            this.txtNumeroProtocolo = new TextEdit();
            this.lblTipoGuia = new LabelControl();
            this.cbTipoGuia = new ComboBox();
            this.lblNumeroGuiaPrestador = new LabelControl();
            this.txtNumeroGuiaPrestador = new TextEdit();
            this.lblNumeroGuiaOperadora = new LabelControl();
            this.txtNumeroGuiaOperadora = new TextEdit();
            this.btnAdicionar = new SimpleButton();
            this.btnSolicitarCancelamento = new SimpleButton();
            this.grvGuias = new DevExpress.XtraGrid.GridControl();
            this.gridViewGuias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bsGuias = new BindingSource(this.components);
            this.SuspendLayout();
            this.lblNumeroProtocolo.Location = new System.Drawing.Point(12, 12);
            this.lblNumeroProtocolo.Text = "N° Protocolo do Lote";
            this.lblNumeroProtocolo.Size = new System.Drawing.Size(150, 14);
            this.txtNumeroProtocolo.Location = new System.Drawing.Point(12, 30);
            this.txtNumeroProtocolo.Size = new System.Drawing.Size(160, 20);
            this.lblTipoGuia.Location = new System.Drawing.Point(182, 12);
            this.lblTipoGuia.Text = "Tipo de Guia";
            this.lblTipoGuia.Size = new System.Drawing.Size(150, 14);
            this.cbTipoGuia.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTipoGuia.Items.AddRange(new object[] { "1 - Solicitação", "2 - Faturamento" });
            this.cbTipoGuia.Location = new System.Drawing.Point(182, 30);
            this.cbTipoGuia.Size = new System.Drawing.Size(140, 21);
            this.lblNumeroGuiaPrestador.Location = new System.Drawing.Point(12, 60);
            this.lblNumeroGuiaPrestador.Text = "N° Guia Prestador";
            this.lblNumeroGuiaPrestador.Size = new System.Drawing.Size(150, 14);
            this.txtNumeroGuiaPrestador.Location = new System.Drawing.Point(12, 78);
            this.txtNumeroGuiaPrestador.Size = new System.Drawing.Size(160, 20);
            this.lblNumeroGuiaOperadora.Location = new System.Drawing.Point(182, 60);
            this.lblNumeroGuiaOperadora.Text = "N° Guia Operadora";
            this.lblNumeroGuiaOperadora.Size = new System.Drawing.Size(150, 14);
            this.txtNumeroGuiaOperadora.Location = new System.Drawing.Point(182, 78);
            this.txtNumeroGuiaOperadora.Size = new System.Drawing.Size(140, 20);
            this.btnAdicionar.Location = new System.Drawing.Point(332, 76);
            this.btnAdicionar.Size = new System.Drawing.Size(90, 24);
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.Click += new EventHandler(this.btnAdicionar_Click);
            this.btnSolicitarCancelamento.Location = new System.Drawing.Point(432, 76);
            this.btnSolicitarCancelamento.Size = new System.Drawing.Size(170, 24);
            this.btnSolicitarCancelamento.Text = "Solicitar Cancelamento";
            this.btnSolicitarCancelamento.Click += new EventHandler(this.btnSolicitarCancelamento_Click);
            this.grvGuias.DataSource = this.bsGuias;
            this.grvGuias.Location = new System.Drawing.Point(12, 110);
            this.grvGuias.Size = new System.Drawing.Size(590, 300);
            this.grvGuias.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grvGuias.MainView = this.gridViewGuias;
            this.grvGuias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewGuias });
            this.gridViewGuias.GridControl = this.grvGuias;
            this.gridViewGuias.OptionsBehavior.Editable = false;
            this.gridViewGuias.OptionsView.ShowGroupPanel = false;
            this.gridViewGuias.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "sNumeroGuiaPrestador", Caption = "N° Guia Prestador", Visible = true, VisibleIndex = 0, Width = 180 });
            this.gridViewGuias.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "sNumeroGuiaOperadora", Caption = "N° Guia Operadora", Visible = true, VisibleIndex = 1, Width = 180 });
            this.gridViewGuias.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "sStatusDescricao", Caption = "Situação", Visible = true, VisibleIndex = 2, Width = 200 });
            this.ClientSize = new System.Drawing.Size(614, 422);
            this.Controls.AddRange(new Control[] { this.lblNumeroProtocolo, this.txtNumeroProtocolo, this.lblTipoGuia, this.cbTipoGuia,
                this.lblNumeroGuiaPrestador, this.txtNumeroGuiaPrestador, this.lblNumeroGuiaOperadora, this.txtNumeroGuiaOperadora,
                this.btnAdicionar, this.btnSolicitarCancelamento, this.grvGuias });
            this.Name = "SolicitarCancelamentoDeGuiaForm";
            this.Text = "Cancelamento de Guias";
            this.ResumeLayout(false);
        }
    }
}
