/*
 * Drives the main ribbon window: most click handlers open one screen, usually modal inside a using
 * block, or only show a message. Several guide handlers first clear leftover selected expenses
 * through ProcedimentoBLL and register the open form in KeyDownHandler.whichForm while it is
 * shown. Load reads the stored parameters and the logged user, then either applies a fixed layout
 * and runs the update check, or hides ribbon items by access level through FiltrarAreaUsuario. The
 * page-changing handler uses ExisteProcedimentoGuiaHonorario, GuiaSADTFaturada and the current
 * item of DM_CARATER_ATENDIMENTO to decide whether to ask, cancel the change, or clear procedure
 * and billing data. The Faturamento sub-menus replay clicks on the guide buttons, and the mobile
 * buttons open their forms only after ValidaPermissao gets a record back from a remote request.
 */
namespace APCONTA_.Forms {
    using APCONTA_.Control;
    using APCONTA_.Control.HabilitarOperadoraPrestador;
    using APCONTA_.Control.Nova_Guia_de_Resumo_de_Internacao.RascunhoGuiaResumoInternacao;
    using APCONTA_.Control.Nova_Guia_de_Resumo_de_Internacao.RascunhoGuiaResumoInternacao.Utilitarios;
    using APCONTA_.ControlImport.Model;
    using APCONTA_.CTCP;
    using APCONTA_.CTCP2;
    using APCONTA_.FormsBKP.CRLE;
    using APCONTA_.FormsBKP.CRLE.CRLE_.Models;
    using APCONTA_.Models.Model;
    using APCONTA_.Multi;
    using APCONTA_.Properties;
    using ASSCreditCard.Control;
    using DevExpress.Printing.XtraPrintDesigner;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraBars.Docking2010;
    using DevExpress.XtraBars.Docking2010.Views.Tabbed;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars.Ribbon.ViewInfo;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using GerapWeb_RI.WebReference;
    using Peltaria.Control;
    using Peltaria.ControlImport;
    using Peltaria.DAO;
    using Peltaria.Forms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;

    public partial class MenuPrincipalForm : RibbonForm {
        private BindingSource _bidDataProtocoloAtendimento;
        private DataTable _dtbUnidadeFP;
        private DataTable _dtsVerificacaoFP;
        private DataTable _dtvCoberturaPlanoFallback;
        private DataTable _dtvPlanoBeneficiario = new DataTable();
        private DataTable _dtvVerificacaoVigencia = new DataTable();
        private bool _procedimentosExistent;
        private BindingSource bds_UnidadeFecialPedidoExame;
        private BindingSource _vis_ContratadoExecutante;
        private DXValidationProvider _vpGuiaSADT = new DXValidationProvider();
        private BarButtonItem barButtonItem10;
        private BarButtonItem barButtonItem11;
        private BarButtonItem barButtonItem12;
        private BarButtonItem barButtonItem13;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem8;
        private BarButtonItem barButtonItem9;
        private BarButtonItem barButtonItem1;
        private BarButtonGroup barButtonGroup1;
        private BarButtonGroup barButtonGroup2;
        private BarButtonGroup barButtonGroup3;
        private BarButtonItem barButtonItem15;
        private BarDockingMenuItem barDockingMenuItem1;
        private BarSubItem barSubItem1;
        private BindingSource bdsInternacao;
        private BindingSource bds_LocalDestino;
        private BackgroundWorker backgroundWorker1;
        private BarAndDockingController barAndDockingController;
        private BarButtonItem btnAjuda;
        private BarButtonItem btnAtualizarAplicativo;
        private BarButtonItem btnCadastroOPME;
        private BarButtonItem btnCadastroOperadora;
        private BarButtonItem btnCadastroOutrasDespesas;
        private BarButtonItem btnCadastroPrestador;
        private BarButtonItem btnCadastroProcedimento;
        private BarButtonItem btnCadastroProfissional;
        private BarButtonItem btnConsultarGuiaOdontologia;
        private BarButtonItem btnConsultarGuiaSolicitacao;
        private BarButtonItem btnConsultaLotesEnviados;
        private BarButtonItem btnDataFooter;
        private BarButtonItem btnDemonstrativoAnaliseConta;
        private BarButtonItem btnDemonstrativoPagamento;
        private BarButtonItem btnEntregaFaturamento;
        private BarButtonItem btnEnvioLotes;
        private BarButtonItem btnEstatisticasLotes;
        private BarButtonItem btnExecBackup;
        private BarButtonItem btnExibirPagInicial;
        private BarButtonItem btnFaturarGuiaSolicitacao;
        private BarButtonItem btnFazerLogoff;
        private BarButtonItem btnGeracaoLotes;
        private BarButtonItem btnGuiaConsulta;
        private BarButtonItem btnGuiaHonorario;
        private BarButtonItem btnGuiaOdontologia;
        private BarButtonItem btnGuiaResumoInternacao;
        private BarButtonItem btnGuiaSP_SADT;
        private BarButtonItem btnHabilitarOperadoraPrestador;
        private BarButtonItem btnInformacoesSistema;
        private BarButtonItem btnLoggedUser;
        private BarButtonItem btnLotesGerados;
        private BarButtonItem btnOperadoraFooter;
        private BarButtonItem btnOutrasDespesasSelecionadas;
        private BarButtonItem btnParametroImportacao;
        private BarButtonItem btnParametrosSistema;
        private BarButtonItem btnPrestadorFooter;
        private BarButtonItem btnProcedimentosSelecionados;
        private BarButtonItem btnRecursoGlosa;
        private BarButtonItem btnRelatorioDespesasMedicas;
        private BarButtonItem btnRelatorioGuiasDigitalizadas;
        private BarButtonItem btnRestaurarBackup;
        private BarButtonItem btnSairSistema;
        private BarButtonItem btnSolicitarCancelamento;
        private BarButtonItem btnSolicitarCancelamentoGuia;
        private BarButtonItem btnSolicitarGuiaProcedimento;
        private BarButtonItem btnUsuarioLogadoFooter;
        private BindingSource diagnosticoAtendimentoBindingSource;
        /// <summary>
        /// Holds the last answer to the update question and starts at the default
        /// DialogResult.None, so the first check always asks; only Yes is tested afterwards.
        /// </summary>
        private DialogResult dialogResult;
        /// <summary>
        /// The page-changing handler casts this source's Current item to LotesFaturaSADT, so any
        /// item bound here must be of that type for that cast to succeed.
        /// </summary>
        private BindingSource DM_CARATER_ATENDIMENTO;
        private BindingSource DM_CODIGO_CBOS;
        private BindingSource DM_CONSELHO_PROFISSIONAL;
        private BindingSource DM_CONSELHO_SOLICITANTE;
        private BindingSource dM_INDICACAO_ACIDENTE;
        private BindingSource DM_SAUDE_OCUPACIONAL;
        private BindingSource DM_SIM_NAO;
        private BindingSource DM_TIPO_ATENDIMENTO;
        private BindingSource DM_TIPO_DOENCA;
        private BindingSource DM_TIPO_LOGRADOURO;
        private BindingSource DM_TIPO_SAIDA;
        private BindingSource DM_VALIDADE_CARTEIRA;
        private DocumentManager documentManager;
        private DockManager dockManager;
        private IContainer components = null;
        private BarButtonItem btnInformativoContratadoMobile;
        private BarSubItem barSubItem4;
        private BarButtonItem btnParametrosMobile;
        private BarButtonItem btnEnviarDadosContratadoMobile;
        private BarSubItem barSubItem5;
        private BarButtonItem btnConsultarBeneficiarioContratadoMobile;
        /// <summary>
        /// Read only in Load, and only right after Load has assigned it.
        /// </summary>
        private bool isClosing;
        private RibbonControl ribbon;
        private RibbonPage rbpSistema;
        private RibbonPage rbpCadastros;
        private RibbonPage rbpAtendimento;
        private RibbonPage rbpFaturamento;
        private RibbonPage rbpRelatorios;
        private RibbonPage rbpSobre;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonPageGroup ribbonPageGroup2;
        private RibbonPageGroup ribbonPageGroup3;
        private RibbonPageGroup ribbonPageGroup4;
        private RibbonPageGroup ribbonPageGroup5;
        private RibbonPageGroup ribbonPageGroup6;
        private RibbonPageGroup ribbonPageGroup7;
        private RibbonPageGroup ribbonPageGroup8;
        private RibbonPageGroup ribbonPageGroup9;
        private RibbonPageGroup ribbonPageGroup10;
        private RibbonPageGroup ribbonPageGroup11;
        private RibbonPageGroup ribbonPageGroup12;
        private RibbonPageGroup ribbonPageGroup13;
        private RibbonPageGroup ribbonPageGroup14;
        private RibbonPageGroup ribbonPageGroup16;
        private RibbonPageGroup ribbonPageGroup17;
        private RibbonPageGroup ribbonPageGroup18;
        private RibbonPageGroup rpgGuiaConsulta;
        private RibbonPageGroup rpgDemonstrativos;
        private RibbonPageGroup rpgRecurso;
        private RibbonPageGroup rpgRelatorio;
        private RibbonStatusBar ribbonStatusBar;
        private TabbedView tabbedView;
        private OpenFileDialog openFileDialogBackup;

        // Novo Layout do painel "Faturamento" - Implementado na versão 4.5.9.1 - 12/01/2016
        private BarSubItem barSubC1;
        private BarSubItem barSubC2;
        private BarSubItem barSubC3;
        private BarSubItem barSubC5;
        private BarSubItem barSubC4;
        private BarSubItem barSubC6;
        private BarButtonItem btnGuiaPrincipal;
        private BarButtonItem btnGuiaPermanenciaParticular;
        private BarButtonItem btnConsultarLotesEnviados;

        //FIM Novo Layout do painel "Faturamento"

        public MenuPrincipalForm() {
            // Every control field used by the handlers below is created by this call, so nothing
            // that touches ribbon items may run before it.
            this.InitializeComponent();
            // ReportProgress is called on a worker that was never started and has no DoWork
            // handler attached here, so backgroundWorker1_DoWork is not run by this constructor;
            // InitializeComponent leaves WorkerReportsProgress off, and ReportProgress throws then.
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.ReportProgress(0);
        }

        /// <summary>
        /// Rebuilds the docking menu from scratch: Clear comes first so that running again does not
        /// add the same four buttons twice.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
            this.barDockingMenuItem1.DockingMenu.Clear();
            this.barDockingMenuItem1.DockingMenu.AddItem(this.btnSolicitarCancelamentoGuia);
            this.barDockingMenuItem1.DockingMenu.AddItem(this.btnProcedimentosSelecionados);
            this.barDockingMenuItem1.DockingMenu.AddItem(this.btnOutrasDespesasSelecionadas);
            this.barDockingMenuItem1.DockingMenu.AddItem(this.btnParametroImportacao);
            this.barDockingMenuItem1.DockingMenu.Ribbon = this.ribbon;
        }

        /// <summary>
        /// The help screen opens modeless, so the click returns at once and the main window stays
        /// usable; an exception from building or showing it is reported in a message box instead of
        /// leaving the handler.
        /// </summary>
        private void btnAjuda_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                new TelaAjuda().Show();
            } catch (Exception exception) {
                // An empty message makes the handler show the inner exception instead;
                // Convert.ToString turns a null InnerException into an empty string, so the box
                // then has no text.
                if (string.IsNullOrEmpty(exception.Message)) {
                    XtraMessageBox.Show(Convert.ToString(exception.InnerException), "Mensagem do Sistema", MessageBoxButtons.OK);
                } else {
                    XtraMessageBox.Show(exception.Message, "Mensagem do Sistema", MessageBoxButtons.OK);
                }
            }
        }

        private void btnAtualizarAplicativo_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                // dialogResult is a field that is never reset, so once the user answers Yes the
                // check is skipped for the rest of the session, including the automatic call from
                // Load.
                if (this.dialogResult != DialogResult.Yes) {
                    this.dialogResult = XtraMessageBox.Show("Verificar se existe atualização do Aplicativo", "Mensagem do Sistema", MessageBoxButtons.YesNo);
                    if (this.dialogResult == DialogResult.Yes) {
                        // The wait cursor set here is put back to the default in each of the three
                        // result branches, before or after that branch's message.
                        base.Cursor = Cursors.WaitCursor;
                        // GetData returns -1 when no update exists and 0 when one must be
                        // downloaded through AtualizacaoForm; any other value only shows a
                        // message.
                        int data = new ClassAtualizacaoApp().GetData();
                        if (data == -1) {
                            XtraMessageBox.Show("Não existe atualização... \n Entre em contato com a Peltaria", "Mensagem do Sistema", MessageBoxButtons.OK);
                            base.Cursor = Cursors.Default;
                        } else if (data == 0) {
                            base.Cursor = Cursors.Default;
                            XtraMessageBox.Show("Aguardar Atualização do Aplicativo....", "Mensagem do Sistema", MessageBoxButtons.OK);
                            // AtualizacaoForm is modal, so this handler, and Load when it triggers
                            // the click, waits here until the user closes that form.
                            new AtualizacaoForm().ShowDialog();
                        } else {
                            base.Cursor = Cursors.Default;
                            XtraMessageBox.Show("Existe uma atualização do Aplicativo, Os dados serão atualizado !", "Mensagem do Sistema", MessageBoxButtons.OK);
                        }
                    }
                }
            } catch (Exception exception) {
                if (string.IsNullOrEmpty(exception.Message)) {
                    XtraMessageBox.Show(Convert.ToString(exception.InnerException), "Mensagem do Sistema", MessageBoxButtons.OK);
                } else {
                    XtraMessageBox.Show(exception.Message, "Mensagem do Sistema", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// The whole OPME flow runs only when getTokenLocal returns a non-empty token; with an
        /// empty one the click ends without any message.
        /// </summary>
        private void btnCadastroOPME_ItemClick(object sender, ItemClickEventArgs e) {
            // O.P.M.E
            if (!String.IsNullOrEmpty(Log.Funcao.getTokenLocal().GetToken)) {
                // GerarCSV is called before the name and path getters are read, and the hash it
                // returns is passed on together with those values.
                GerarCSVOPME gcOPME = new GerarCSVOPME();
                Peltaria.Consumo.BLL.ProcedimentoOPMEBLL pOPMEBll = new Peltaria.Consumo.BLL.ProcedimentoOPMEBLL();
                BindingList<Peltaria.Consumo.Model.Peltaria.ProcedimentoOPME> procedimentoOPMEList = new BindingList<Peltaria.Consumo.Model.Peltaria.ProcedimentoOPME>();

                // The argument 0 is passed to GerarCSV as it stands; its return value is used as
                // the MD5 hash that Synchronizer receives together with the file name and paths.
                var MD5HashDoCSV = gcOPME.GerarCSV(0);
                // The result of Synchronizer goes straight into CarregarLista, which supplies the
                // procedure objects placed in the grid list below.
                var codigoProcedimentosOPME = pOPMEBll.Synchronizer(MD5HashDoCSV, gcOPME.NomeDoArquivo(), gcOPME.Caminho(), gcOPME.CaminhoDoArquivo());
                procedimentoOPMEList.Clear();
                // BindingList has no AddRange, so the loaded items are copied in one Add at a
                // time, each one raising a list-changed notification.
                pOPMEBll.CarregarLista(codigoProcedimentosOPME).ForEach(x => procedimentoOPMEList.Add(x));


                FRM_ProcedimentoOPME frmOPME = new FRM_ProcedimentoOPME();
                // The grid is bound before ShowDialog, so its rows are already in place when the
                // modal form appears.
                frmOPME.dgvProcedimentoOpme.DataSource = procedimentoOPMEList;
                frmOPME.dgvProcedimentoOpme.Refresh();

                frmOPME.ShowDialog();

                // The list is cleared after the modal closes so the grid data is not kept between
                // openings.
                procedimentoOPMEList.Clear();
            }
        }

        /// <summary>
        /// Operator registration opens maximized and modal, owned by this form; the using block
        /// disposes it once the dialog closes.
        /// </summary>
        private void btnCadastroOperadora_ItemClick(object sender, ItemClickEventArgs e) {
            using (CadastroOperadoraForm form = new CadastroOperadoraForm()) {
                form.WindowState = FormWindowState.Maximized;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// This goes through the AtendimentoCRLE.Legados version of CadastroMultiplasDespesasForm,
        /// not the like-named form that InstanciarCadastroDespesasForm_CadastroOutrasDespesas
        /// opens.
        /// </summary>
        private void btnCadastroOutrasDespesas_ItemClick(object sender, ItemClickEventArgs e) {
            this.InstanciarCadastroMultiplasDespesasForm_CadastroOutrasDespesas();
        }

        /// <summary>
        /// Provider registration follows the same modal, maximized, owner-set pattern as the
        /// operator register.
        /// </summary>
        private void btnCadastroPrestador_ItemClick(object sender, ItemClickEventArgs e) {
            using (CadastroPrestadorForm form = new CadastroPrestadorForm()) {
                form.WindowState = FormWindowState.Maximized;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the professional register modally with this form as owner and disposes it after it
        /// closes.
        /// </summary>
        private void btnCadastroProfissional_ItemClick(object sender, ItemClickEventArgs e) {
            using (CadastroProfissionalForm form = new CadastroProfissionalForm()) {
                form.WindowState = FormWindowState.Maximized;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Behaves exactly like btnCadastroProfissional_ItemClick; the two handlers open the same
        /// form in the same way.
        /// </summary>
        private void btnCadastroProfissional_ItemClick_1(object sender, ItemClickEventArgs e) {
            using (CadastroProfissionalForm form = new CadastroProfissionalForm()) {
                form.WindowState = FormWindowState.Maximized;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog(this);
            }
        }

        private void btnConsultaLotesEnviados_ItemClick(object sender, ItemClickEventArgs e) {
            this.ListarTodosAgendamentos();
        }

        private void btnConsultarGuiaOdontologia_ItemClick(object sender, ItemClickEventArgs e) {
            this.ConsultarGuiaOdontologia();
        }

        private void btnConsultarGuiaSolicitacao_ItemClick(object sender, ItemClickEventArgs e) {
            this.ConsultarGuiasSolicitacao();
        }

        private void btnDataFooter_ItemClick(object sender, ItemClickEventArgs e) {
        }

        private void btnDemonstrativoAnaliseConta_ItemClick(object sender, ItemClickEventArgs e) {
        }

        /// <summary>
        /// The payment statement is shown modally without an owner, and AccessibleRole is set
        /// before it appears.
        /// </summary>
        private void btnDemonstrativoPagamento_ItemClick(object sender, ItemClickEventArgs e) {
            using (DemonstrativoPagamentoForm form = new DemonstrativoPagamentoForm()) {
                form.AccessibleRole = AccessibleRole.None;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Checks for lots ready to send before opening the send screen, so the screen is not
        /// opened with nothing to send.
        /// </summary>
        private void btnEnvioLotes_ItemClick(object sender, ItemClickEventArgs e) {
            // UpdateDataStatusEnvio must return a count above zero for the send screen to open;
            // zero or a negative value only shows the message.
            if (new UpdateStatusLote().UpdateDataStatusEnvio() > 0) {
                // The send form is modal and disposed by the using block as soon as it closes.
                using (FormEnvioLote lote = new FormEnvioLote()) {
                    lote.ShowDialog();
                }
            } else {
                XtraMessageBox.Show("Não Existem Lotes para Envio !", "Mensagem do Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Statistics open modeless but owned by this form, so the window stays in front of the
        /// main window and closes together with it.
        /// </summary>
        private void btnEstatisticasLotes_ItemClick(object sender, ItemClickEventArgs e) {
            new TelaEstatisticas().Show(this);
        }

        private void btnExecBackup_ItemClick(object sender, ItemClickEventArgs e) {
            // The backup dialog is closed and disposed before the user count is read, so the
            // restore step can only start once the backup screen is gone.
            using (FormExecutaBackup backup = new FormExecutaBackup()) {
                backup.ShowDialog();
            }
            // The restore dialog opens right after a backup only when getListaUsuariosSizeOne
            // returns less than 2, for example 0 or 1.
            if (new MatrizAcessoBLL().getListaUsuariosSizeOne() < 2) {
                using (FormRestauraBackup backup2 = new FormRestauraBackup()) {
                    backup2.ShowDialog();
                }
            }
        }

        private void btnExibirPagInicial_ItemClick(object sender, ItemClickEventArgs e) {
            using (FormWelcom welcom = new FormWelcom()) {
                welcom.ShowDialog();
            }
        }

        /// <summary>
        /// Unlike most handlers here, the billing form becomes an MDI child of this window and is
        /// shown modeless, so the handler returns right away.
        /// </summary>
        private void btnFaturarGuiaSolicitacao_ItemClick(object sender, ItemClickEventArgs e) {
            FaturarGuiaSolcitacao acao = new FaturarGuiaSolcitacao();
            acao.MdiParent = this;
            acao.WindowState = FormWindowState.Maximized;
            acao.StartPosition = FormStartPosition.CenterScreen;
            acao.Show();
        }

        private void btnGeracaoLotes_ItemClick(object sender, ItemClickEventArgs e) {
            // With no expenses in the list, lot generation falls through to the procedure request
            // form instead of opening the lot screen.
            if (new ProcedimentoBLL().getListaDespesas().Count != 0) {
                this.GerarLote();
            } else {
                // PerformClick raises the request button's own ItemClick, so the request form
                // opens through the same handler as a user click would.
                this.btnSolicitarGuiaProcedimento.PerformClick();
            }
        }

        /// <summary>
        /// Opens the consultation guide modally after clearing any expenses left selected by an
        /// earlier form.
        /// </summary>
        private void btnGuiaConsulta_ItemClick(object sender, ItemClickEventArgs e) {
            using (GuiaMedicoForm form = new GuiaMedicoForm()) {
                // KeyDownHandler.whichForm points at the open modal form and is reset to null
                // after ShowDialog returns; the reset is skipped if ShowDialog throws, leaving a
                // disposed form referenced.
                KeyDownHandler.whichForm = form;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.WindowState = FormWindowState.Maximized;
                // Leftover selected expenses are cleared before a new form opens, so one form's
                // procedures do not carry into the next.
                if (new ProcedimentoBLL().getListaDespesas().Count != 0) {
                    this.ResetarLista();
                }
                // Modal with this form as owner; the handler waits here until the guide form
                // closes and only then clears KeyDownHandler.whichForm.
                form.ShowDialog(this);
                KeyDownHandler.whichForm = null;
            }
        }

        /// <summary>
        /// The fee guide gets its two collaborators through the constructor; unlike the other guide
        /// handlers it does not set KeyDownHandler.whichForm and is shown without an owner.
        /// </summary>
        private void btnGuiaHonorario_ItemClick(object sender, ItemClickEventArgs e) {
            using (GuiaHonorario honorario = new GuiaHonorario(new GuiaHonorarios(), new HonorarioEquipePorUnidadeNegocio())) {
                honorario.StartPosition = FormStartPosition.CenterScreen;
                honorario.WindowState = FormWindowState.Maximized;
                if (new ProcedimentoBLL().getListaDespesas().Count != 0) {
                    this.ResetarLista();
                }
                honorario.ShowDialog();
            }
        }

        /// <summary>
        /// Same sequence as the consultation guide: register the form with KeyDownHandler, clear
        /// leftover expenses, show it modally, then unregister it.
        /// </summary>
        private void btnGuiaOdontologia_ItemClick(object sender, ItemClickEventArgs e) {
            using (GuiaOdontologiaForm form = new GuiaOdontologiaForm()) {
                KeyDownHandler.whichForm = form;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.WindowState = FormWindowState.Maximized;
                if (new ProcedimentoBLL().getListaDespesas().Count != 0) {
                    this.ResetarLista();
                }
                form.ShowDialog(this);
                KeyDownHandler.whichForm = null;
            }
        }

        /// <summary>
        /// The draft internment summary gets a new ControleAcoesRGI and is shown modally; with no
        /// using block, this handler does not dispose it after ShowDialog returns.
        /// </summary>
        private void btnGuiaResumoInternacao_ItemClick(object sender, ItemClickEventArgs e) {
            RascunhoGuiaResumoInternacaoForm acao = new RascunhoGuiaResumoInternacaoForm(new ControleAcoesRGI());
            acao.StartPosition = FormStartPosition.CenterScreen;
            acao.WindowState = FormWindowState.Maximized;
            acao.ShowDialog();
        }

        /// <summary>
        /// The SP/SADT guide uses the same register, clear, show and unregister order as the
        /// consultation guide.
        /// </summary>
        private void btnGuiaSP_SADT_ItemClick(object sender, ItemClickEventArgs e) {
            using (GuiaSPSADTForm form = new GuiaSPSADTForm()) {
                KeyDownHandler.whichForm = form;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.WindowState = FormWindowState.Maximized;
                if (new ProcedimentoBLL().getListaDespesas().Count != 0) {
                    this.ResetarLista();
                }
                form.ShowDialog(this);
                KeyDownHandler.whichForm = null;
            }
        }

        /// <summary>
        /// HabilitarOperadora receives this form in its constructor and is shown modeless, so the
        /// click returns at once.
        /// </summary>
        private void btnHabilitarOperadoraPrestador_ItemClick(object sender, ItemClickEventArgs e) {
            HabilitarOperadora operadora = new HabilitarOperadora(this);
            operadora.Show();
        }

        private void btnInformacoesSistema_ItemClick(object sender, ItemClickEventArgs e) {
            using (TelaSobre sobre = new TelaSobre()) {
                sobre.ShowDialog();
            }
        }

        private void btnLotesGerados_ItemClick(object sender, ItemClickEventArgs e) {
            this.ListarTodosLotesGerados();
        }

        /// <summary>
        /// The other-expenses list opens modeless and owned by this form, like the
        /// selected-procedures list.
        /// </summary>
        private void btnOutrasDespesasSelecionadas_ItemClick(object sender, ItemClickEventArgs e) {
            new OutrasDespesasXTRForm().Show(this);
        }

        private void btnParametroImportacao_ItemClick(object sender, ItemClickEventArgs e) {
        }

        /// <summary>
        /// System parameters open centered and modal, without being maximized.
        /// </summary>
        private void btnParametrosSistema_ItemClick(object sender, ItemClickEventArgs e) {
            using (ParametrosForm form = new ParametrosForm()) {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog(this);
            }
        }

        private void btnProcedimentosSelecionados_ItemClick(object sender, ItemClickEventArgs e) {
            new ProcedimentosXTRForm().Show(this);
        }

        /// <summary>
        /// The glosa appeal form is shown modally and maximized without a using block.
        /// </summary>
        private void btnRecursoGlosa_ItemClick(object sender, ItemClickEventArgs e) {
            RecursoGlosaForm form = new RecursoGlosaForm();
            form.StartPosition = FormStartPosition.CenterScreen;
            form.WindowState = FormWindowState.Maximized;
            form.ShowDialog();
        }

        private void btnRelatorioDespesasMedicas_ItemClick(object sender, ItemClickEventArgs e) {
            this.ListarTodasDespesas();
        }

        private void btnRelatorioGuiasDigitalizadas_ItemClick(object sender, ItemClickEventArgs e) {
            this.ListarTodasGuias();
        }

        private void btnRestaurarBackup_ItemClick_1(object sender, ItemClickEventArgs e) {
            using (FormRestauraBackup backup = new FormRestauraBackup()) {
                backup.ShowDialog();
            }
        }

        /// <summary>
        /// Exit closes the open forms, which raises this form's FormClosing, and that handler also
        /// calls Application.Exit.
        /// </summary>
        private void btnSairSistema_ItemClick(object sender, ItemClickEventArgs e) {
            Application.Exit();
        }

        private void btnSolicitarCancelamentoGuia_ItemClick(object sender, ItemClickEventArgs e) {
            // Cancelling guides is limited to users found in the access matrix list; everyone else
            // gets a message only.
            if (this.userSolicitaCancelamentoGuia()) {
                // CancelarGuiasForm receives 0 as it stands and is shown modally.
                new CancelarGuiasForm(0).ShowDialog();
            } else {
                XtraMessageBox.Show("Você não tem acesso à aba de cacelamento de guias, entrar em contato com Administrador", "Mensagem do Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnSolicitarGuiaProcedimento_ItemClick(object sender, ItemClickEventArgs e) {
            using (GuiaSolicitacaoProcedimentoForm form = new GuiaSolicitacaoProcedimentoForm()) {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.WindowState = FormWindowState.Maximized;
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens ConsultarGuiaForm with the same KeyDownHandler register and unregister pairing
        /// used by the guide forms.
        /// </summary>
        private void ConsultarGuiaOdontologia() {
            using (ConsultarGuiaForm form = new ConsultarGuiaForm()) {
                KeyDownHandler.whichForm = form;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.WindowState = FormWindowState.Maximized;
                form.ShowDialog(this);
                KeyDownHandler.whichForm = null;
            }
        }

        /// <summary>
        /// The query form is modal and owned by this form; the guide type is set on it before it is
        /// shown.
        /// </summary>
        private void ConsultarGuiasSolicitacao() {
            using (ConsultarGuiasSP_SADT rsadt = new ConsultarGuiasSP_SADT()) {
                // 1 selects SP/SADT procedure request guides in ConsultarGuiasSP_SADT.
                rsadt._tipoGuia = 1;  // Solicitação de Procedimento SADT
                rsadt.ShowDialog(this);
            }
        }

        private bool ExisteProcedimentoGuiaHonorario() {
            // True only when procedures exist and the table is empty together; both values come
            // from members that are not shown here.
            return (this.ExisteProcedimentos && this.TabelaIsEmpty);
        }

        /// <summary>
        /// The unit and plan ids are passed unchanged to ListaUnidadeFedPlano, and its result is
        /// returned as it is.
        /// </summary>
        private VW_UNIDADE_FEDERACAO getUnidade(string idUnidade, string idPlano) {
            return new VwUnidadeFederacaoDAO().ListaUnidadeFedPlano(idUnidade, idPlano);
        }

        /// <summary>
        /// Lot generation opens as a modal dialog owned by this form and is disposed when it
        /// closes.
        /// </summary>
        private void GerarLote() {
            using (FormGeracaoLoteWS sws = new FormGeracaoLoteWS()) {
                sws.ShowDialog(this);
            }
        }

        private void InstanciarCadastroDespesasForm_CadastroOutrasDespesas() {
            var frmCadastro = new CadastroMultiplasDespesasForm();
            frmCadastro.ShowDialog();
        }

        /// <summary>
        /// The legacy expense form is shown modally; the caller gets control back only after it
        /// closes.
        /// </summary>
        private void InstanciarCadastroMultiplasDespesasForm_CadastroOutrasDespesas() {
            var frmCadastro = new AtendimentoCRLE.Legados.CadastroMultiplasDespesasForm();
            frmCadastro.ShowDialog();
        }

        /// <summary>
        /// The procedure register sets KeyDownHandler.whichForm for as long as its modal dialog is
        /// open.
        /// </summary>
        private void InstanciarCadastroProcedimentosForm_CadastroProcedimentos() {
            using (Peltaria.Forms.CadastroProcedimentosForm form = new Peltaria.Forms.CadastroProcedimentosForm()) {
                KeyDownHandler.whichForm = form;
                form.WindowState = FormWindowState.Maximized;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog(this);
                KeyDownHandler.whichForm = null;
            }
        }

        /// <summary>
        /// The expense report opens centered and modal; no check for empty data is made here,
        /// unlike ListarTodasGuias.
        /// </summary>
        private void ListarTodasDespesas() {
            RelatorioDespesasForm form = new RelatorioDespesasForm();
            form.AccessibleRole = AccessibleRole.None;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowDialog();
        }

        /// <summary>
        /// With an empty guide list only the warning appears; the report opens when
        /// getListaGuiasSADT holds at least one guide.
        /// </summary>
        private void ListarTodasGuias() {
            if (new GuiaSADTBLL().getListaGuiasSADT().Count <= 0) {
                XtraMessageBox.Show("Não excite dados para apresentar ao relatório.", "Mensagem do Sistemas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            } else {
                RelatorioGuiasDigitadas digitadas = new RelatorioGuiasDigitadas();
                digitadas.StartPosition = FormStartPosition.CenterScreen;
                digitadas.ShowDialog();
            }
        }

        /// <summary>
        /// The lot report opens modally and is not wrapped in a using block.
        /// </summary>
        private void ListarTodosAgendamentos() {
            RelatorioLotesXTR rx = new RelatorioLotesXTR();
            rx.StartPosition = FormStartPosition.CenterScreen;
            rx.ShowDialog();
        }

        private void ListarTodosLotesGerados() {
            using (RelatorioLotesGerados gerados = new RelatorioLotesGerados()) {
                gerados.StartPosition = FormStartPosition.CenterScreen;
                gerados.ShowDialog();
            }
        }

        /// <summary>
        /// Closing the main window by any route ends the whole application.
        /// </summary>
        private void MenuPrincipalForm_FormClosing(object sender, FormClosingEventArgs e) {
            Application.Exit();
        }

        /// <summary>
        /// Load sets up parameters first, then chooses the ribbon layout from the logged user, so
        /// the parameter wizard can appear before any layout is applied.
        /// </summary>
        private void MenuPrincipalForm_Load(object sender, EventArgs e) {
            // isClosing is set to false just before it is tested, so the login-and-delete branch
            // below never runs from here.
            this.isClosing = false;
            if (this.isClosing) {
                new ClassLoginOrAccess().exibirTelaLogin();
                new ParametrosControl().deleteParametro();
            } else {
                // A null result from GetParameters is treated as a first access and sends the user
                // through the wizard.
                ParametrosPeltaria ps = new ParametrosControl().GetParameters();
                if (ps == null) {
                    XtraMessageBox.Show("Primeiro acesso, Será necessário realizar cadastro do assistente virtual", "Mensagem do Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After the wizard closes, Load goes on to the logged-user lookup below within
                    // the same call.
                    AssistenteVirtual.AssistenteVirtual assistenteVirtual = new AssistenteVirtual.AssistenteVirtual();
                    assistenteVirtual.WindowState = FormWindowState.Maximized;
                    assistenteVirtual.StartPosition = FormStartPosition.CenterScreen;
                    assistenteVirtual.ShowDialog();
                } else if (string.IsNullOrEmpty(ps.Id) || (ps.Operadora == null)) {
                    ps.Id = Guid.NewGuid().ToString();
                    new ParametrosControl().saveParametro(ps);
                }
                VW_USUARIO fu = new VwLogin().UserLogado();
                // The level-based ribbon filter runs only when no logged user is returned; a
                // logged-in user gets the fixed layout set in this branch instead.
                if (fu != null) {
                    this.LimparFaturamento();
                    // The ribbon caption carries the "Usuário: " prefix while the footer shows the
                    // bare login.
                    this.btnLoggedUser.Caption = "Usuário: " + fu.IDLOGIN;
                    this.btnUsuarioLogadoFooter.Caption = fu.IDLOGIN;
                    this.IniciarHorario();
                    // The logoff button becomes a sub-link of the user caption, so logoff is
                    // reached through that item.
                    this.btnLoggedUser.ItemLinks.Add(this.btnFazerLogoff);
                    // getOperadora and getPrestador are dereferenced at once, so both must return
                    // a record for Load to reach the update check.
                    this.btnOperadoraFooter.Caption = new OperadoraDAO().getOperadora().NOME;
                    this.btnPrestadorFooter.Caption = new PrestadorDAO().getPrestador().NOME_PRESTADOR;
                    // Runs the update check at load; it asks a Yes/No question first, and the
                    // button is hidden and disabled right after, so this is the only way a logged
                    // user reaches it.
                    this.btnAtualizarAplicativo.PerformClick();
                    // After the update click, the operator, provider and update buttons are both
                    // disabled and hidden for a logged user.
                    this.btnCadastroPrestador.Enabled = false;
                    this.btnCadastroOperadora.Enabled = false;
                    this.btnAtualizarAplicativo.Enabled = false;
                    this.btnCadastroPrestador.Visibility = BarItemVisibility.Never;
                    this.btnCadastroOperadora.Visibility = BarItemVisibility.Never;
                    this.btnAtualizarAplicativo.Visibility = BarItemVisibility.Never;
                } else {
                    // Get_User_Level reads NIVEL_ACESSO through Convert.ToInt32, so a null value
                    // becomes 0 and lands in the default case, while text that is not a number
                    // throws out of Load.
                    this.FiltrarAreaUsuario(Get_User_Level());
                }
            }
        }

        // Implementação longa:

        private void Get_APCONTA_Version() {
            // The title is title, a space, then version: Titulo "App" with Versao "1.0" gives "App
            // 1.0"; the two captions trim the text, so an empty Titulo yields "1.0" there, while
            // the window Text keeps the leading space.
            string assemblyName = string.Format("{0} {1}", AssemblyReader.Titulo, AssemblyReader.Versao);
            this.Text = assemblyName;
            this.btnInformacoesSistema.Caption = "Informações Sobre " + assemblyName.Trim();
            this.btnAjuda.Caption = "Ajuda do " + assemblyName.Trim();
        }


        // Implementação curta:

        private int Get_User_Level()
        {
            // Load reaches this only when VwLogin.UserLogado returned null; the level comes from
            // getLoginLogadoVw, a separate call whose result is dereferenced here.
            int user_level = Convert.ToInt32(APCONTA_.Control.Log.Funcao.getLoginLogadoVw().NIVEL_ACESSO);

            return user_level;
        }

        private void IniciarHorario() {
            // The thread sets the date caption once, sleeps 0x3e8 = 1000 ms and ends, so the
            // footer shows the start date and is not refreshed after midnight.
            new Thread(delegate () {
                // The caption is written from a background thread rather than the UI thread.
                this.btnDataFooter.Caption = DateTime.Now.ToString("dd/MM/yyyy");
                Thread.Sleep(0x3e8);
            }) { IsBackground = true }.Start();
        }

        private void LimparFaturamento() {
            // Constructing ClasseDespesasResumo is all this does; the new instance is not stored.
            new ClasseDespesasResumo();
        }

        /// <summary>
        /// Clears the expense summary first and then deletes the SADT guides of the given lot.
        /// </summary>
        private void LimparFaturamento(LotesFaturaSADT lfs) {
            this.LimparFaturamento();
            // The expense summary is cleared before the lot's SADT guides are deleted.
            new LoteFaturaSADTBLL().deleteListaGuiaSadt(lfs);
        }

        private void pageGroup_PaintGroupButton(object sender, GroupPaintEventArgs e) {
            // The loop index is not used; each pass puts the caption glyph of the group being
            // painted on the right.
            for (int i = 0; i < this.rbpSistema.Groups.Count; i += 2) {
                ((RibbonPageGroupPaintArgs)e).PageGroup.CaptionButtonPainterInfo.GlyphPlace = GlyphPlace.Right;
            }
        }

        /// <summary>
        /// Each rbpSistema group's first link follows the width of whichever group raised the
        /// event.
        /// </summary>
        private void pageGroup_SizeChanged(object sender, EventArgs e) {
            for (int i = 0; i < this.rbpSistema.Groups.Count; i++) {
                // Every group's first link is sized to the sender's width minus 15 px, for example
                // 120 becomes 105; a group with no links would throw here.
                this.rbpSistema.Groups[i].ItemLinks[0].Width = ((RibbonPageGroup)sender).Width - 15;
            }
        }

        /// <summary>
        /// Same sizing rule as pageGroup_SizeChanged, applied to the groups of the Cadastros page.
        /// </summary>
        private void pageGroup_SizeChanged1(object sender, EventArgs e) {
            for (int i = 0; i < this.rbpCadastros.Groups.Count; i++) {
                this.rbpCadastros.Groups[i].ItemLinks[0].Width = ((RibbonPageGroup)sender).Width - 15;
            }
        }

        /// <summary>
        /// Same sizing rule, applied to the Atendimento page's groups.
        /// </summary>
        private void pageGroup_SizeChanged2(object sender, EventArgs e) {
            for (int i = 0; i < this.rbpAtendimento.Groups.Count; i++) {
                this.rbpAtendimento.Groups[i].ItemLinks[0].Width = ((RibbonPageGroup)sender).Width - 15;
            }
        }

        /// <summary>
        /// Same sizing rule, applied to the Faturamento page's groups.
        /// </summary>
        private void pageGroup_SizeChanged3(object sender, EventArgs e) {
            for (int i = 0; i < this.rbpFaturamento.Groups.Count; i++) {
                this.rbpFaturamento.Groups[i].ItemLinks[0].Width = ((RibbonPageGroup)sender).Width - 15;
            }
        }

        /// <summary>
        /// Same sizing rule, applied to the Relatórios page's groups.
        /// </summary>
        private void pageGroup_SizeChanged4(object sender, EventArgs e) {
            for (int i = 0; i < this.rbpRelatorios.Groups.Count; i++) {
                this.rbpRelatorios.Groups[i].ItemLinks[0].Width = ((RibbonPageGroup)sender).Width - 15;
            }
        }

        /// <summary>
        /// Same sizing rule, applied to the Sobre page's groups.
        /// </summary>
        private void pageGroup_SizeChanged5(object sender, EventArgs e) {
            for (int i = 0; i < this.rbpSobre.Groups.Count; i++) {
                this.rbpSobre.Groups[i].ItemLinks[0].Width = ((RibbonPageGroup)sender).Width - 15;
            }
        }

        private void ribbon_MouseEnter(object sender, EventArgs e) {
        }

        /// <summary>
        /// Decides whether a page change may go ahead while procedures or a billed SADT guide are
        /// pending; e.Cancel set to true keeps the user on the current page.
        /// </summary>
        private void ribbonControl2_RibbonPageChanging(object sender, RibbonPageChangingEventArgs e) {
            // A NullReferenceException anywhere in the checks is swallowed, so the page change
            // proceeds unless e.Cancel was already set before it was thrown.
            try {
                // Leaving toward Atendimento with unused procedures asks first; Yes cancels the
                // page change, No erases the expense backups, the provider backup and the billing
                // data.
                if ((e.PageCaption == "Atendimento") && this.ExisteProcedimentoGuiaHonorario()) {
                    var i = XtraMessageBox.Show("Tem procedimentos selecionados e não foram usados. Deseja ir para a aba do Faturamento?", "Mensagem do Sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (i == DialogResult.Yes) {
                        e.Cancel = true;
                    }
                    else {
                        // The clears run in this order: expense backup, backup list, every
                        // provider backup, then the expense summary.
                        new ProcedimentoBLL().DisposedBackupDespesas();
                        new ProcedimentoBLL().DeleteListBackup();
                        new BackupPrestadorBLL().DeletaTodos();
                        this.LimparFaturamento();
                    }
                    // Returning here stops the later checks from asking a second question about
                    // the same page change.
                    return;
                }
                // The remaining cases test the two flags again: neither set resets procedures
                // without a guide, and the other three combinations ask before clearing.
                if (!this.ExisteProcedimentoGuiaHonorario() && !this.GuiaSADTFaturada()) {
                    this.ResetarProcedimentosSemGuia();
                    return;
                }
                // Each branch calls ExisteProcedimentoGuiaHonorario and GuiaSADTFaturada again
                // instead of reusing the earlier results.
                if (this.ExisteProcedimentoGuiaHonorario() && !this.GuiaSADTFaturada()){
                    // Same prompt and same clears as the Atendimento case above, but here they
                    // apply to whatever page is the target.
                    var j = XtraMessageBox.Show("Tem procedimentos selecionados e não foram usados. Deseja ir para a aba do Faturamento?", "Mensagem do Sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (j == DialogResult.Yes){
                        e.Cancel = true;
                    }
                    else{
                        new ProcedimentoBLL().DisposedBackupDespesas();
                        new ProcedimentoBLL().DeleteListBackup();
                        new BackupPrestadorBLL().DeletaTodos();
                        this.LimparFaturamento();
                    }
                    return;
                }
                if (this.GuiaSADTFaturada() && !this.ExisteProcedimentoGuiaHonorario()) {
                    // The current item of DM_CARATER_ATENDIMENTO is cast to LotesFaturaSADT; a
                    // null Current skips the prompt and lets the page change go ahead.
                    LotesFaturaSADT lfs = (LotesFaturaSADT) this.DM_CARATER_ATENDIMENTO.Current;
                    if (lfs != null) {
                        var i = XtraMessageBox.Show("Deseja permanecer na aba do Atendimento com a guia da SADT selecionada em faturamento?", "Mensagem do Sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        // No deletes that lot's SADT guides and lets the change proceed; Yes
                        // cancels the change and keeps the guides.
                        if (i == DialogResult.No){
                            this.LimparFaturamento(lfs);
                        } else{
                            e.Cancel = true;
                        }
                    }
                    return;
                }
                if (this.ExisteProcedimentoGuiaHonorario() && this.GuiaSADTFaturada()) {
                    LotesFaturaSADT lfs = (LotesFaturaSADT)this.DM_CARATER_ATENDIMENTO.Current;
                    // Answering No here asks a second question; only a second No deletes that
                    // lot's SADT guides through LimparFaturamento(lfs).
                    if (XtraMessageBox.Show("Tem procedimentos selecionados e não foram usados. Deseja ir para a aba Faturamento?", "Mensagem do Sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No) {
                        var i = XtraMessageBox.Show("Deseja permanecer na aba do Atendimento com a guia da SADT selecionada em faturamento?", "Mensagem do Sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (i == DialogResult.No){
                            this.LimparFaturamento(lfs);
                        } else {
                            e.Cancel = true;
                        }
                    } else {
                        // Yes to the first question clears the backups and billing like the
                        // earlier branches and leaves the page change uncancelled.
                        new ProcedimentoBLL().DisposedBackupDespesas();
                        new ProcedimentoBLL().DeleteListBackup();
                        new BackupPrestadorBLL().DeletaTodos();
                        this.LimparFaturamento();
                    }
                }
            } catch (NullReferenceException) {
            }
        }

        private void ribbonControl2_RibbonPageChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Runs after a page change and paints a gray notice directly onto the ribbon surface.
        /// </summary>
        private void ribbonControlFaturamento_RibbonPageChanged(object sender, EventArgs e) {
            try {
                // Draws the same text three times at offsets 0x331 = 817, 0x33c = 828 and 0x343 =
                // 835 px from the right edge, at y 0, 11 and 13; this is direct drawing, so the
                // next ribbon repaint wipes it.
                this.ribbon.CreateGraphics().DrawString(
                    "Nós Agradecemos a sua preferência. Para mais informações, telefonar para (00) 5550-0100 - (00) 9.5550-0199 ",
                    new Font("Arial", 12f),
                    new SolidBrush(Color.Gray),
                    this.ribbon.Width - 0x331,
                    0f);
                // The second and third draws repeat the same text and font; only the x offset from
                // the right edge and the y position change.
                this.ribbon.CreateGraphics().DrawString(
                    "Nós Agradecemos a sua preferência. Para mais informações, telefonar para (00) 5550-0100 - (00) 9.5550-0199 ",
                    new Font("Arial", 12f),
                    new SolidBrush(Color.Gray),
                    this.ribbon.Width - 0x33c,
                    11f);
                this.ribbon.CreateGraphics().DrawString(
                    "Nós Agradecemos a sua preferência. Para mais informações, telefonar para (00) 5550-0100 - (00) 9.5550-0199 ",
                    new Font("Arial", 12f),
                    new SolidBrush(Color.Gray),
                    this.ribbon.Width - 0x343,
                    13f);
            } catch (Exception exception) {
                if (string.IsNullOrEmpty(exception.Message))
                {
                    XtraMessageBox.Show(Convert.ToString(exception.InnerException), "Mensagem do Sistema", MessageBoxButtons.OK);
                }
                else
                {
                    XtraMessageBox.Show(exception.Message, "Mensagem do Sistema", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Identical to btnGuiaConsulta_ItemClick; barSubC1's popup reaches the consultation guide
        /// through this button.
        /// </summary>
        private void btnGuiaPrincipal_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (GuiaMedicoForm form = new GuiaMedicoForm())
            {
                KeyDownHandler.whichForm = form;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.WindowState = FormWindowState.Maximized;
                if (new ProcedimentoBLL().getListaDespesas().Count != 0)
                {
                    this.ResetarLista();
                }
                form.ShowDialog(this);
                KeyDownHandler.whichForm = null;
            }
        }

        /// <summary>
        /// barSubC6's popup routes here, so opening that sub-menu only shows this message.
        /// </summary>
        private void btnGuiaPermanenciaParticular_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show("Esta funcionalidade não está disponível", "Permanência Particular", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Shows only an unavailability message and opens no screen.
        /// </summary>
        private void btnConsultarLotesEnviados_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show("Esta funcionalidade não está disponível", "Consultar Lotes Enviados", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Another entry point to GuiaMedicoForm with the same clear, register and unregister
        /// sequence.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (GuiaMedicoForm form = new GuiaMedicoForm())
            {
                KeyDownHandler.whichForm = form;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.WindowState = FormWindowState.Maximized;
                if (new ProcedimentoBLL().getListaDespesas().Count != 0)
                {
                    this.ResetarLista();
                }
                form.ShowDialog(this);
                KeyDownHandler.whichForm = null;
            }
        }

        /// <summary>
        /// Same behaviour as btnGuiaSP_SADT_ItemClick, opening the SP/SADT guide form.
        /// </summary>
        private void barButtonItem8_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (GuiaSPSADTForm form = new GuiaSPSADTForm())
            {
                KeyDownHandler.whichForm = form;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.WindowState = FormWindowState.Maximized;
                if (new ProcedimentoBLL().getListaDespesas().Count != 0)
                {
                    this.ResetarLista();
                }
                form.ShowDialog(this);
                KeyDownHandler.whichForm = null;
            }
        }

        /// <summary>
        /// Same behaviour as btnGuiaHonorario_ItemClick, including the missing owner and the lack
        /// of a KeyDownHandler registration.
        /// </summary>
        private void barButtonItem10_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (GuiaHonorario honorario = new GuiaHonorario(new GuiaHonorarios(), new HonorarioEquipePorUnidadeNegocio()))
            {
                honorario.StartPosition = FormStartPosition.CenterScreen;
                honorario.WindowState = FormWindowState.Maximized;
                if (new ProcedimentoBLL().getListaDespesas().Count != 0)
                {
                    this.ResetarLista();
                }
                honorario.ShowDialog();
            }
        }

        /// <summary>
        /// Opens GuiaResumoInternacaoForm directly, not the draft form that btnGuiaResumoInternacao
        /// opens.
        /// </summary>
        private void barButtonItem11_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (GuiaResumoInternacaoForm form = new GuiaResumoInternacaoForm())
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.WindowState = FormWindowState.Maximized;
                form.ShowDialog();
            }
        }

        #region Novo layout do painel "Faturamento" - Implementado na versão 4.5.9.1 - 12/01/2016

        private void barSubC1_Popup(object sender, EventArgs e)
        {
            // ActAsDropDown is set only while PerformClick runs and is turned off again
            // afterwards, so opening the sub-menu behaves like pressing its button.
            barSubC1.ActAsDropDown = true;
            btnGuiaPrincipal.PerformClick();
            barSubC1.ActAsDropDown = false;
        }

        /// <summary>
        /// Opening this sub-menu runs btnGuiaSP_SADT's click, so the SADT guide form opens modally
        /// while the popup event is still being handled.
        /// </summary>
        private void barSubC2_Popup(object sender, EventArgs e)
        {
            barSubC2.ActAsDropDown = true;
            btnGuiaSP_SADT.PerformClick();
            barSubC2.ActAsDropDown = false;
        }

        /// <summary>
        /// The fee guide is opened through btnGuiaHonorario's click handler.
        /// </summary>
        private void barSubC3_Popup(object sender, EventArgs e)
        {
            barSubC3.ActAsDropDown = true;
            btnGuiaHonorario.PerformClick();
            barSubC3.ActAsDropDown = false;
        }

        /// <summary>
        /// This sub-menu leads to the draft internment summary through btnGuiaResumoInternacao.
        /// </summary>
        private void barSubC5_Popup(object sender, EventArgs e)
        {
            barSubC5.ActAsDropDown = true ;
            btnGuiaResumoInternacao.PerformClick();
            barSubC5.ActAsDropDown = false;
        }

        /// <summary>
        /// The dental guide is opened through btnGuiaOdontologia.
        /// </summary>
        private void barSubC4_Popup(object sender, EventArgs e)
        {
            barSubC4.ActAsDropDown = true;
            btnGuiaOdontologia.PerformClick();
            barSubC4.ActAsDropDown = false;
        }

        /// <summary>
        /// Its target button only shows the unavailability message.
        /// </summary>
        private void barSubC6_Popup(object sender, EventArgs e)
        {
            barSubC6.ActAsDropDown = true;
            btnGuiaPermanenciaParticular.PerformClick();
            barSubC6.ActAsDropDown = false;
        }

        private void btnEntregaFaturamento_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show("Esta funcionalidade não está fisponível", "Entrega de faturamento", MessageBoxButtons.OK);
        }

        /// <summary>
        /// btnCadastroOutrasDespesas_ItemClick opens the expense form, while this _1 variant only
        /// shows a message.
        /// </summary>
        private void btnCadastroOutrasDespesas_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show("Esta funcionalidade não está fisponível", "Cadastro de outras despesas", MessageBoxButtons.OK);
        }

        #endregion

        #region textos informativos
        public void SetLaguageMenuPrincipal()
        {
        }
        #endregion

        /// <summary>
        /// Function to set authorization and restriction on XTR packages
        /// Nível de Acesso = 1 (Nível 1) - Libera todas as operações (Acesso Total)
        /// Nível de Acesso = 2 (Nível 2) - Libera todas apenas as operações que executam rotinas que não altera o código do aplicativo, entre elas: Demonstrativos, Relatórios e Consultas.
        /// Nível de Acesso = 3 (Nível 3) - Libera a execução das rotinas que envolvam lançamento de dados para fins de cobrança, entre elas: Criação da Guia, Registrar os Procedimentos e Outras Despesas e Geração os Lotes.
        /// </summary>
        /// <param name="user_level"></param>
        private void FiltrarAreaUsuario(int user_level)
        {
            // Desabilita toda a aba de Faturamento
            this.rbpFaturamento.Ghost = true;
            // Groups[0] to Groups[3] are the four Faturamento groups added in InitializeComponent;
            // adding or removing a group changes which one each index hides.
            this.rbpFaturamento.Groups[0].Ghost = true;
            this.rbpFaturamento.Groups[1].Ghost = true;
            this.rbpFaturamento.Groups[2].Ghost = true;
            this.rbpFaturamento.Groups[3].Ghost = true;
            // Together with Ghost, the hidden caption button and Visible set to false take the
            // page out of view; only levels 1 and 3 set all three back.
            this.rbpFaturamento.CaptionButtonVisible = false;
            this.rbpFaturamento.Visible = false;

            // barSubC1 to barSubC6 are declared but not created in InitializeComponent, so these
            // lines throw unless they are built elsewhere first; ItemLinks[0] also requires each
            // one to have at least one link.
            this.barSubC1.Visibility = BarItemVisibility.Never; this.barSubC1.ItemLinks[0].Item.Visibility = BarItemVisibility.Never;
            this.barSubC2.Visibility = BarItemVisibility.Never; this.barSubC2.ItemLinks[0].Item.Visibility = BarItemVisibility.Never;
            this.barSubC3.Visibility = BarItemVisibility.Never; this.barSubC3.ItemLinks[0].Item.Visibility = BarItemVisibility.Never;
            this.barSubC4.Visibility = BarItemVisibility.Never; this.barSubC4.ItemLinks[0].Item.Visibility = BarItemVisibility.Never;
            this.barSubC5.Visibility = BarItemVisibility.Never; this.barSubC5.ItemLinks[0].Item.Visibility = BarItemVisibility.Never;
            this.barSubC6.Visibility = BarItemVisibility.Never; this.barSubC6.ItemLinks[0].Item.Visibility = BarItemVisibility.Never;

            /// Sistema
            this.btnSairSistema.Visibility = BarItemVisibility.Never;
            this.btnExibirPagInicial.Visibility = BarItemVisibility.Never;
            this.btnParametroImportacao.Visibility = BarItemVisibility.Never;
            this.btnParametrosSistema.Visibility = BarItemVisibility.Never;
            this.btnHabilitarOperadoraPrestador.Visibility = BarItemVisibility.Never;
            this.btnExecBackup.Visibility = BarItemVisibility.Never;
            this.btnRestaurarBackup.Visibility = BarItemVisibility.Never;
            this.btnAtualizarAplicativo.Visibility = BarItemVisibility.Never;
            /// Cadastros
            this.btnCadastroOperadora.Visibility = BarItemVisibility.Never;
            this.btnCadastroPrestador.Visibility = BarItemVisibility.Never;
            this.btnCadastroProfissional.Visibility = BarItemVisibility.Never;
            this.btnCadastroProcedimento.Visibility = BarItemVisibility.Never;
            this.btnCadastroOutrasDespesas.Visibility = BarItemVisibility.Never;
            this.btnCadastroOPME.Visibility = BarItemVisibility.Never;
            /// Atendimento - SP/SADT - Solicitação de Procedimento
            this.btnSolicitarGuiaProcedimento.Visibility = BarItemVisibility.Never;
            this.btnConsultarGuiaSolicitacao.Visibility = BarItemVisibility.Never;
            this.btnFaturarGuiaSolicitacao.Visibility = BarItemVisibility.Never;
            this.btnSolicitarCancelamentoGuia.Visibility = BarItemVisibility.Never;
            /// Faturamento
            this.btnGuiaConsulta.Visibility = BarItemVisibility.Never;
            this.btnGuiaSP_SADT.Visibility = BarItemVisibility.Never;
            this.btnGuiaHonorario.Visibility = BarItemVisibility.Never;
            this.btnGuiaResumoInternacao.Visibility = BarItemVisibility.Never;
            this.btnGuiaOdontologia.Visibility = BarItemVisibility.Never;
            this.btnGeracaoLotes.Visibility = BarItemVisibility.Never;
            this.btnEnvioLotes.Visibility = BarItemVisibility.Never;
            this.btnConsultaLotesEnviados.Visibility = BarItemVisibility.Never;
            this.btnDemonstrativoAnaliseConta.Visibility = BarItemVisibility.Never;
            this.btnDemonstrativoPagamento.Visibility = BarItemVisibility.Never;
            this.btnRecursoGlosa.Visibility = BarItemVisibility.Never;
            this.btnSolicitarCancelamento.Visibility = BarItemVisibility.Never;
            /// Relatórios 
            this.btnGuiaConsulta.Visibility = BarItemVisibility.Never;
            this.btnGuiaSP_SADT.Visibility = BarItemVisibility.Never;
            this.btnGuiaHonorario.Visibility = BarItemVisibility.Never;
            this.btnGuiaResumoInternacao.Visibility = BarItemVisibility.Never;
            this.btnGuiaOdontologia.Visibility = BarItemVisibility.Never;
            this.btnLotesGerados.Visibility = BarItemVisibility.Never;
            this.btnEntregaFaturamento.Visibility = BarItemVisibility.Never;
            this.btnRelatorioGuiasDigitalizadas.Visibility = BarItemVisibility.Never;
            this.btnRelatorioDespesasMedicas.Visibility = BarItemVisibility.Never;
            this.btnEstatisticasLotes.Visibility = BarItemVisibility.Never;            

            // Every case starts from the all-hidden state built above, so a case only has to list
            // what it shows again.
            switch (user_level)
            {
                // Level 1 opens the Faturamento page and three sub-menus, and sets the buttons
                // hidden above back to visible.
                case 1: // Nivel 1 acesso total.
                    /// Habilita a aba de Faturamento
                    this.rbpFaturamento.CaptionButtonVisible = true;
                    this.rbpFaturamento.Ghost = false;
                    this.rbpFaturamento.Visible = true;
                    // Level 1 re-lists by hand every button hidden above; a button added to the
                    // hide list has to be added here too or level 1 loses it.
                    foreach (BarItem item in new BarItem[] {
                        this.btnSairSistema, this.btnExibirPagInicial, this.btnParametroImportacao, this.btnParametrosSistema, this.btnHabilitarOperadoraPrestador, this.btnExecBackup, this.btnRestaurarBackup, this.btnAtualizarAplicativo,
                        this.btnCadastroOperadora, this.btnCadastroPrestador, this.btnCadastroProfissional, this.btnCadastroProcedimento, this.btnCadastroOutrasDespesas, this.btnCadastroOPME,
                        this.btnSolicitarGuiaProcedimento, this.btnConsultarGuiaSolicitacao, this.btnFaturarGuiaSolicitacao, this.btnSolicitarCancelamentoGuia,
                        this.btnGuiaConsulta, this.btnGuiaSP_SADT, this.btnGuiaHonorario, this.btnGuiaResumoInternacao, this.btnGuiaOdontologia, this.btnGeracaoLotes, this.btnEnvioLotes, this.btnConsultaLotesEnviados,
                        this.btnDemonstrativoAnaliseConta, this.btnDemonstrativoPagamento, this.btnRecursoGlosa, this.btnSolicitarCancelamento,
                        this.btnLotesGerados, this.btnEntregaFaturamento, this.btnRelatorioGuiasDigitalizadas, this.btnRelatorioDespesasMedicas, this.btnEstatisticasLotes })
                        item.Visibility = BarItemVisibility.Always;

                    this.barSubC1.Visibility = BarItemVisibility.Always; this.barSubC1.ItemLinks[0].Item.Visibility = BarItemVisibility.Always;
                    this.barSubC2.Visibility = BarItemVisibility.Always; this.barSubC2.ItemLinks[0].Item.Visibility = BarItemVisibility.Always;
                    // barSubC3 and barSubC4 stay hidden even at level 1, and barSubC6 keeps the
                    // hidden state set above.
                    this.barSubC3.Visibility = BarItemVisibility.Never; this.barSubC3.ItemLinks[0].Item.Visibility = BarItemVisibility.Never;
                    this.barSubC4.Visibility = BarItemVisibility.Never; this.barSubC4.ItemLinks[0].Item.Visibility = BarItemVisibility.Never;
                    this.barSubC5.Visibility = BarItemVisibility.Always; this.barSubC5.ItemLinks[0].Item.Visibility = BarItemVisibility.Always;

                    /// Libera para o usuário todas as janelas dos painéis
                    /// Libera o painel do Sistema
                    /// Libera o painel de Cadastros
                    /// Libera o painel de Atendimento
                    /// Libera o painel de Faturamento
                    /// Libera o painel de Relatórios
                    /// Libera o painel de Sobre
                    /// Sem restrições

                    break;

                // Level 2 keeps System Parameters and Enable Operator and Provider hidden, as its
                // rules below say; Faturamento stays hidden.
                case 2: // Nivel 2 Não envolve atuação sobre os procedimentos do Aplicativo que exigem autorização para modificação 
                    /// Não libera para o usuário o painel referente aos Cadastros
                    /// Não libera para o usuário os procedimentos referente ao painel de Sistema: Parametros do Sistema, Configuração da Opeador e Configuração do Prestador
                    /// Atendimento: Todos os itens serão desativados do Menu, desabilitando qualquer procedimento.
                    /// Faturamento: Todos os itens serão desativados do Menu, desabilitando qualquer procedimento.
                    this.rbpSistema.Ghost = false;
                    this.btnParametrosSistema.Visibility = BarItemVisibility.Never;
                    this.btnHabilitarOperadoraPrestador.Visibility = BarItemVisibility.Never;
                    break;

                // Level 3 shows guide entry, lots, appeals, some registers and the SP/SADT request
                // buttons; System Parameters stays hidden.
                case 3: // Nivel 3 Permito ajustar os procedimentos. Inclusive o cadastro do operador e do prestador.

                    /// Libera o painel de Faturamento
                    this.rbpFaturamento.CaptionButtonVisible = true;
                    this.rbpFaturamento.Ghost = false;
                    this.rbpFaturamento.Visible = true;

                    // Only the first two sub-menus come back at level 3; barSubC3 to barSubC6 keep
                    // the hidden state.
                    this.barSubC1.Visibility = BarItemVisibility.Always; this.barSubC1.ItemLinks[0].Item.Visibility = BarItemVisibility.Always;
                    this.barSubC2.Visibility = BarItemVisibility.Always; this.barSubC2.ItemLinks[0].Item.Visibility = BarItemVisibility.Always;

                    this.btnGuiaConsulta.Visibility = BarItemVisibility.Always;
                    this.btnGuiaSP_SADT.Visibility = BarItemVisibility.Always;
                    this.btnGuiaHonorario.Visibility = BarItemVisibility.Always;
                    this.btnGuiaResumoInternacao.Visibility = BarItemVisibility.Always;
                    this.btnGuiaOdontologia.Visibility = BarItemVisibility.Always;
                    this.btnGeracaoLotes.Visibility = BarItemVisibility.Always;
                    this.btnEnvioLotes.Visibility = BarItemVisibility.Always;
                    this.btnConsultaLotesEnviados.Visibility = BarItemVisibility.Always;
                    this.btnRecursoGlosa.Visibility = BarItemVisibility.Always;

                    /// Libera o painel de Cadastros
                    this.btnCadastroProcedimento.Visibility = BarItemVisibility.Always;
                    this.btnCadastroOPME.Visibility = BarItemVisibility.Always;
                    this.btnCadastroOutrasDespesas.Visibility = BarItemVisibility.Always;


                    ///Libera o painel do Sistema: Configuração da Operadora e Configuração do Prestador
                    this.btnHabilitarOperadoraPrestador.Visibility = BarItemVisibility.Always;


                    /// Libera o painel de Atendimento: Solicitação de SP/SADT
                    this.btnSolicitarGuiaProcedimento.Visibility = BarItemVisibility.Always;
                    this.btnConsultarGuiaSolicitacao.Visibility = BarItemVisibility.Always;
                    this.btnFaturarGuiaSolicitacao.Visibility = BarItemVisibility.Always;
                    this.btnSolicitarCancelamentoGuia.Visibility = BarItemVisibility.Always;
                    break;

                // Any other level, including 0 from a null NIVEL_ACESSO, keeps every button hidden
                // above.
                default: // Nível não definido, indentificado, acesso mais restrito
                    // For the ribbon this matches level 2, since only rbpSistema loses its ghost
                    // state.
                    this.rbpSistema.Ghost = false;
                    break;
            }
        }

        /// <summary>
        /// Public, so it can be called from outside this form; it returns true when the logged
        /// user's login matches any entry in the cancellation permission list.
        /// </summary>
        public bool userSolicitaCancelamentoGuia() {

            bool lcBoleanUser = false;

            // The loop visits every entry without stopping early and ORs each comparison in, so
            // one match is enough; an empty list yields false.
            foreach (VW_MATRIZ_ACESSO uSol in new MatrizAcessoBLL().getListaUsuariosPermitidosCancelarGuia())
            {

                // A new GuiaServiceMsg is built and asked for the logged user on every pass of the
                // loop.
                lcBoleanUser = lcBoleanUser || (uSol.IDLOGIN == Convert.ToString(new GuiaServiceMsg().UserLogado().IDLOGIN));
            }

            // Example: with entries for logins A and B and B logged in, the first pass leaves
            // false and the second turns it true, which later passes keep.
            return lcBoleanUser;
        } // Solicitação de cancelemento de guias

        #region Mobile
        /// <summary>
        /// Every mobile handler makes the same remote permission check first; this is the only one
        /// that opens its form modeless.
        /// </summary>
        private void btnInformativoContratadoMobile_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (ValidaPermissao())
            {
                FrmInformativoMobile frmInformativo = new FrmInformativoMobile();

                frmInformativo.WindowState = FormWindowState.Maximized;
                // The form is maximized, so its start position only shows once the user restores
                // the window.
                frmInformativo.StartPosition = FormStartPosition.CenterParent;
                frmInformativo.Show();
            }
            else
            {
                // The message text carries HTML-style line breaks.
                XtraMessageBox.Show("Atenção!<br/>Você não possui acesso a esse recurso!<br/><br/>Para informações entre em contato com o suporte.", "Mensagem do Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnParametrosMobile_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The mobile parameters form opens modally without an owner.
            if (ValidaPermissao())
            {
                FrmParametroMobile frmParametro = new FrmParametroMobile();

                frmParametro.WindowState = FormWindowState.Maximized;
                frmParametro.StartPosition = FormStartPosition.CenterParent;
                frmParametro.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show("Atenção!<br/>Você não possui acesso a esse recurso!<br/><br/>Para informações entre em contato com o suporte.", "Mensagem do Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        private void btnEnviarDadosContratadoMobile_ItemClick(object sender, ItemClickEventArgs e)
        {

            // The mobile backup generator is modal and owned by this form.
            if (ValidaPermissao())
            {
                FrmGerarBackupMobile frmAppMobile = new FrmGerarBackupMobile();

                frmAppMobile.WindowState = FormWindowState.Maximized;
                frmAppMobile.StartPosition = FormStartPosition.CenterScreen;
                frmAppMobile.ShowDialog(this);
            }
            else
            {
                XtraMessageBox.Show("Atenção!<br/>Você não possui acesso a esse recurso!<br/><br/>Para informações entre em contato com o suporte.", "Mensagem do Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        private void btnConsultarBeneficiarioContratadoMobile_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (ValidaPermissao())
            {
                // The plan search receives this form and a new PlanoBeneficiario in its
                // constructor.
                FrmPesquisaPlanoMobile frmPesquisaPlanoMobile = new FrmPesquisaPlanoMobile(this, new PlanoBeneficiario());
                frmPesquisaPlanoMobile.WindowState = FormWindowState.Maximized;
                frmPesquisaPlanoMobile.StartPosition = FormStartPosition.CenterScreen;
                frmPesquisaPlanoMobile.ShowDialog(this);
            }
            else
            {
                XtraMessageBox.Show("Atenção!<br/>Você não possui acesso a esse recurso!<br/><br/>Para informações entre em contato com o suporte.", "Mensagem do Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Apenas pessoas que possuem compatibilidade
        /// com o mobile podem ter acesso
        /// </summary>
        private bool ValidaPermissao() {

            // Parentheses are escaped with backslashes before the condition is sent; the request
            // is built from the ids exactly as written.
            string pCondicao = "where Id in (51,72,113,123,2466,2356)".Replace("(", "\\(").Replace(")", "\\)");

            // Access depends on a remote call returning at least one record; a failing call throws
            // into the click handler, which has no try.
            if (ConsumoAPI.RequestGenerico.XhrOnlyOne("/" + new GetSyncDadosMobileTask().GetOperadoraMobileUrl(), null, pCondicao, true, "Get").Count() > 0) {
                // One or more returned records grant access; an empty result denies it.
                return true;
            }
            else {
                return false;
            }
        }

        #endregion
    }
}
