// MenuPrincipalForm's designer: the InitializeComponent moved here from MenuPrincipalForm.MenuOutroProduto.cs,
// the one piece of that file that fits this program's MenuPrincipalForm (every control it creates is a
// field of MenuPrincipalForm.Inicializacao.cs, every handler it wires is in MenuPrincipalForm.GuiasLotes.cs,
// .LogoffBackup.cs, .RelatoriosDemonstrativos.cs, .AtualizacaoParametros.cs and .Inicializacao.cs).
// The rest of MenuPrincipalForm.MenuOutroProduto.cs belongs to another product and stays out of the build.
// MenuPrincipalForm has no .resx: the images named through its ComponentResourceManager come from the
// placeholder Properties.Resources.GetObject.
namespace APCONTA_.Forms {
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraBars.Docking2010;
    using DevExpress.XtraBars.Docking2010.Views.Tabbed;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class MenuPrincipalForm {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.ribbon = new RibbonControl();
            this.barAndDockingController = new BarAndDockingController(this.components);
            this.btnGuiaConsulta = new BarButtonItem();
            this.btnGuiaSP_SADT = new BarButtonItem();
            this.btnGuiaHonorario = new BarButtonItem();
            this.btnGuiaResumoInternacao = new BarButtonItem();
            this.btnGuiaOdontologia = new BarButtonItem();
            this.btnSolicitarGuiaProcedimento = new BarButtonItem();
            this.barButtonItem2 = new BarButtonItem();
            this.barButtonItem3 = new BarButtonItem();
            this.barButtonItem4 = new BarButtonItem();
            this.btnDataFooter = new BarButtonItem();
            this.barButtonItem6 = new BarButtonItem();
            this.barButtonItem7 = new BarButtonItem();
            this.barButtonItem5 = new BarButtonItem();
            this.btnLoggedUser = new BarButtonItem();
            this.btnUsuarioLogadoFooter = new BarButtonItem();
            this.btnPrestadorFooter = new BarButtonItem();
            this.btnOperadoraFooter = new BarButtonItem();
            this.btnDemonstrativoPagamento = new BarButtonItem();
            this.btnDemonstrativoAnaliseConta = new BarButtonItem();
            this.btnGeracaoLotes = new BarButtonItem();
            this.btnEnvioLotes = new BarButtonItem();
            this.btnConsultaLotesEnviados = new BarButtonItem();
            this.btnCadastroOperadora = new BarButtonItem();
            this.btnCadastroPrestador = new BarButtonItem();
            this.btnCadastroProfissional = new BarButtonItem();
            this.btnCadastroProcedimento = new BarButtonItem();
            this.btnCadastroOutrasDespesas = new BarButtonItem();
            this.btnSairSistema = new BarButtonItem();
            this.btnFazerLogoff = new BarButtonItem();
            this.btnExibirPagInicial = new BarButtonItem();
            this.btnParametrosSistema = new BarButtonItem();
            this.btnHabilitarOperadoraPrestador = new BarButtonItem();
            this.btnExecBackup = new BarButtonItem();
            this.btnRestaurarBackup = new BarButtonItem();
            this.btnAtualizarAplicativo = new BarButtonItem();
            this.btnInformacoesSistema = new BarButtonItem();
            this.btnAjuda = new BarButtonItem();
            this.btnLotesGerados = new BarButtonItem();
            this.barButtonItem9 = new BarButtonItem();
            this.btnEntregaFaturamento = new BarButtonItem();
            this.barButtonItem1 = new BarButtonItem();
            this.barButtonItem8 = new BarButtonItem();
            this.barButtonItem10 = new BarButtonItem();
            this.barButtonItem11 = new BarButtonItem();
            this.btnConsultarGuiaOdontologia = new BarButtonItem();
            this.btnRelatorioGuiasDigitalizadas = new BarButtonItem();
            this.btnRelatorioDespesasMedicas = new BarButtonItem();
            this.btnCadastroOPME = new BarButtonItem();
            this.btnConsultarGuiaSolicitacao = new BarButtonItem();
            this.btnFaturarGuiaSolicitacao = new BarButtonItem();
            this.barButtonItem12 = new BarButtonItem();
            this.btnEstatisticasLotes = new BarButtonItem();
            this.barButtonGroup1 = new BarButtonGroup();
            this.btnRecursoGlosa = new BarButtonItem();
            this.btnSolicitarCancelamento = new BarButtonItem();
            this.barButtonGroup2 = new BarButtonGroup();
            this.barButtonGroup3 = new BarButtonGroup();
            this.barSubItem1 = new BarSubItem();
            this.barDockingMenuItem1 = new BarDockingMenuItem();
            this.btnSolicitarCancelamentoGuia = new BarButtonItem();
            this.btnProcedimentosSelecionados = new BarButtonItem();
            this.btnOutrasDespesasSelecionadas = new BarButtonItem();
            this.btnParametroImportacao = new BarButtonItem();
            this.rbpSistema = new RibbonPage();
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.ribbonPageGroup6 = new RibbonPageGroup();
            this.ribbonPageGroup7 = new RibbonPageGroup();
            this.ribbonPageGroup8 = new RibbonPageGroup();
            this.ribbonPageGroup9 = new RibbonPageGroup();
            this.ribbonPageGroup10 = new RibbonPageGroup();
            this.rbpCadastros = new RibbonPage();
            this.ribbonPageGroup4 = new RibbonPageGroup();
            this.ribbonPageGroup5 = new RibbonPageGroup();
            this.rbpAtendimento = new RibbonPage();
            this.ribbonPageGroup14 = new RibbonPageGroup();
            this.ribbonPageGroup18 = new RibbonPageGroup();
            this.rbpFaturamento = new RibbonPage();
            this.rpgGuiaConsulta = new RibbonPageGroup();
            this.ribbonPageGroup3 = new RibbonPageGroup();
            this.rpgDemonstrativos = new RibbonPageGroup();
            this.rpgRecurso = new RibbonPageGroup();
            this.rbpRelatorios = new RibbonPage();
            this.rpgRelatorio = new RibbonPageGroup();
            this.ribbonPageGroup13 = new RibbonPageGroup();
            this.ribbonPageGroup16 = new RibbonPageGroup();
            this.ribbonPageGroup17 = new RibbonPageGroup();
            this.rbpSobre = new RibbonPage();
            this.ribbonPageGroup11 = new RibbonPageGroup();
            this.ribbonPageGroup12 = new RibbonPageGroup();
            this.ribbonStatusBar = new RibbonStatusBar();
            this.documentManager = new DocumentManager(this.components);
            this.tabbedView = new TabbedView(this.components);
            this.dockManager = new DockManager(this.components);
            this.openFileDialogBackup = new OpenFileDialog();
            this._vpGuiaSADT = new DXValidationProvider(this.components);
            this.DM_CARATER_ATENDIMENTO = new BindingSource(this.components);
            this.DM_SIM_NAO = new BindingSource(this.components);
            this.DM_CONSELHO_PROFISSIONAL = new BindingSource(this.components);
            this.DM_CODIGO_CBOS = new BindingSource(this.components);
            this.DM_VALIDADE_CARTEIRA = new BindingSource(this.components);
            this.backgroundWorker1 = new BackgroundWorker();
            this.ribbonPageGroup2 = new RibbonPageGroup();
            this.barButtonItem13 = new BarButtonItem();
            ((ISupportInitialize)this.ribbon).BeginInit();
            ((ISupportInitialize)this.barAndDockingController).BeginInit();
            ((ISupportInitialize)this.documentManager).BeginInit();
            ((ISupportInitialize)this.tabbedView).BeginInit();
            ((ISupportInitialize)this.dockManager).BeginInit();
            ((ISupportInitialize)this._vpGuiaSADT).BeginInit();
            ((ISupportInitialize)this.DM_CARATER_ATENDIMENTO).BeginInit();
            ((ISupportInitialize)this.DM_SIM_NAO).BeginInit();
            ((ISupportInitialize)this.DM_CONSELHO_PROFISSIONAL).BeginInit();
            ((ISupportInitialize)this.DM_CODIGO_CBOS).BeginInit();
            ((ISupportInitialize)this.DM_VALIDADE_CARTEIRA).BeginInit();
            this.SuspendLayout();
            // ribbon
            this.ribbon.Controller = this.barAndDockingController;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new BarItem[] {
                this.ribbon.ExpandCollapseItem,
                this.btnGuiaConsulta,
                this.btnGuiaSP_SADT,
                this.btnGuiaHonorario,
                this.btnGuiaResumoInternacao,
                this.btnGuiaOdontologia,
                this.btnSolicitarGuiaProcedimento,
                this.barButtonItem2,
                this.barButtonItem3,
                this.barButtonItem4,
                this.btnDataFooter,
                this.barButtonItem6,
                this.barButtonItem7,
                this.barButtonItem5,
                this.btnLoggedUser,
                this.btnUsuarioLogadoFooter,
                this.btnPrestadorFooter,
                this.btnOperadoraFooter,
                this.btnDemonstrativoPagamento,
                this.btnDemonstrativoAnaliseConta,
                this.btnGeracaoLotes,
                this.btnEnvioLotes,
                this.btnConsultaLotesEnviados,
                this.btnCadastroOperadora,
                this.btnCadastroPrestador,
                this.btnCadastroProfissional,
                this.btnCadastroProcedimento,
                this.btnCadastroOutrasDespesas,
                this.btnSairSistema,
                this.btnFazerLogoff,
                this.btnExibirPagInicial,
                this.btnParametrosSistema,
                this.btnHabilitarOperadoraPrestador,
                this.btnExecBackup,
                this.btnRestaurarBackup,
                this.btnAtualizarAplicativo,
                this.btnInformacoesSistema,
                this.btnAjuda,
                this.btnLotesGerados,
                this.barButtonItem9,
                this.btnEntregaFaturamento,
                this.barButtonItem1,
                this.barButtonItem8,
                this.barButtonItem10,
                this.barButtonItem11,
                this.btnConsultarGuiaOdontologia,
                this.btnRelatorioGuiasDigitalizadas,
                this.btnRelatorioDespesasMedicas,
                this.btnCadastroOPME,
                this.btnConsultarGuiaSolicitacao,
                this.btnFaturarGuiaSolicitacao,
                this.barButtonItem12,
                this.btnEstatisticasLotes,
                this.barButtonGroup1,
                this.btnRecursoGlosa,
                this.btnSolicitarCancelamento,
                this.barButtonGroup2,
                this.barButtonGroup3,
                this.barSubItem1,
                this.barDockingMenuItem1,
                this.btnSolicitarCancelamentoGuia,
                this.btnProcedimentosSelecionados,
                this.btnOutrasDespesasSelecionadas,
                this.btnParametroImportacao});
            this.ribbon.Location = new Point(0, 0);
            this.ribbon.MaxItemId = 22;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new RibbonPage[] {
                this.rbpSistema,
                this.rbpCadastros,
                this.rbpAtendimento,
                this.rbpFaturamento,
                this.rbpRelatorios,
                this.rbpSobre});
            this.ribbon.RibbonStyle = RibbonControlStyle.Office2010;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new Size(1063, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.MouseEnter += new EventHandler(this.ribbon_MouseEnter);
            // barAndDockingController
            this.barAndDockingController.PropertiesBar.AllowLinkLighting = false;
            this.barAndDockingController.PropertiesBar.DefaultGlyphSize = new Size(16, 16);
            this.barAndDockingController.PropertiesBar.DefaultLargeGlyphSize = new Size(32, 32);
            // btnGuiaConsulta
            this.btnGuiaConsulta.Caption = "Guia de Consulta";
            this.btnGuiaConsulta.Id = 1;
            this.btnGuiaConsulta.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.graphics_tablet;
            this.btnGuiaConsulta.LargeWidth = 70;
            this.btnGuiaConsulta.Name = "btnGuiaConsulta";
            this.btnGuiaConsulta.RibbonStyle = RibbonItemStyles.Large;
            this.btnGuiaConsulta.ItemClick += new ItemClickEventHandler(this.btnGuiaConsulta_ItemClick);
            // btnGuiaSP_SADT
            this.btnGuiaSP_SADT.Caption = "Guia de SP/SADT";
            this.btnGuiaSP_SADT.Id = 3;
            this.btnGuiaSP_SADT.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.medical_bag;
            this.btnGuiaSP_SADT.LargeWidth = 70;
            this.btnGuiaSP_SADT.Name = "btnGuiaSP_SADT";
            this.btnGuiaSP_SADT.ItemClick += new ItemClickEventHandler(this.btnGuiaSP_SADT_ItemClick);
            // btnGuiaHonorario
            this.btnGuiaHonorario.Caption = "Guia de Honorário Individual";
            this.btnGuiaHonorario.Id = 4;
            this.btnGuiaHonorario.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.Surgeon_SH;
            this.btnGuiaHonorario.LargeWidth = 98;
            this.btnGuiaHonorario.Name = "btnGuiaHonorario";
            this.btnGuiaHonorario.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.btnGuiaHonorario.ItemClick += new ItemClickEventHandler(this.btnGuiaHonorario_ItemClick);
            // btnGuiaResumoInternacao
            this.btnGuiaResumoInternacao.Caption = "Guia de Resumo de Internação";
            this.btnGuiaResumoInternacao.Id = 5;
            this.btnGuiaResumoInternacao.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.ambulance;
            this.btnGuiaResumoInternacao.LargeWidth = 90;
            this.btnGuiaResumoInternacao.Name = "btnGuiaResumoInternacao";
            this.btnGuiaResumoInternacao.ItemClick += new ItemClickEventHandler(this.btnGuiaResumoInternacao_ItemClick);
            // btnGuiaOdontologia
            this.btnGuiaOdontologia.Caption = "Guia de Odontologia";
            this.btnGuiaOdontologia.Id = 6;
            this.btnGuiaOdontologia.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.dente2;
            this.btnGuiaOdontologia.LargeWidth = 70;
            this.btnGuiaOdontologia.Name = "btnGuiaOdontologia";
            this.btnGuiaOdontologia.ItemClick += new ItemClickEventHandler(this.btnGuiaOdontologia_ItemClick);
            // btnSolicitarGuiaProcedimento
            this.btnSolicitarGuiaProcedimento.Caption = "Solicitar Guia de Procedimento";
            this.btnSolicitarGuiaProcedimento.Id = 9;
            this.btnSolicitarGuiaProcedimento.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.guia_Autorizacao_SADT;
            this.btnSolicitarGuiaProcedimento.Name = "btnSolicitarGuiaProcedimento";
            this.btnSolicitarGuiaProcedimento.ItemClick += new ItemClickEventHandler(this.btnSolicitarGuiaProcedimento_ItemClick);
            // barButtonItem2
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 10;
            this.barButtonItem2.Name = "barButtonItem2";
            // barButtonItem3
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 11;
            this.barButtonItem3.Name = "barButtonItem3";
            // barButtonItem4
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 12;
            this.barButtonItem4.Name = "barButtonItem4";
            // btnDataFooter
            this.btnDataFooter.Id = 13;
            this.btnDataFooter.Name = "btnDataFooter";
            // barButtonItem6
            this.barButtonItem6.Caption = "barButtonItem6";
            this.barButtonItem6.Id = 15;
            this.barButtonItem6.Name = "barButtonItem6";
            // barButtonItem7
            this.barButtonItem7.Caption = "barButtonItem7";
            this.barButtonItem7.Id = 17;
            this.barButtonItem7.Name = "barButtonItem7";
            // barButtonItem5
            this.barButtonItem5.Caption = "barButtonItem5";
            this.barButtonItem5.Id = 19;
            this.barButtonItem5.Name = "barButtonItem5";
            // btnLoggedUser
            this.btnLoggedUser.Caption = "barButtonItem8";
            this.btnLoggedUser.Id = 21;
            this.btnLoggedUser.Name = "btnLoggedUser";
            // btnUsuarioLogadoFooter
            this.btnUsuarioLogadoFooter.Id = 22;
            this.btnUsuarioLogadoFooter.Name = "btnUsuarioLogadoFooter";
            // btnPrestadorFooter
            this.btnPrestadorFooter.Id = 23;
            this.btnPrestadorFooter.Name = "btnPrestadorFooter";
            // btnOperadoraFooter
            this.btnOperadoraFooter.Id = 24;
            this.btnOperadoraFooter.Name = "btnOperadoraFooter";
            // btnDemonstrativoPagamento
            this.btnDemonstrativoPagamento.Caption = "Demonstrativo de Pagamento";
            this.btnDemonstrativoPagamento.Id = 25;
            this.btnDemonstrativoPagamento.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.RibbonPrintPreview_PageOrientationLarge;
            this.btnDemonstrativoPagamento.LargeWidth = 85;
            this.btnDemonstrativoPagamento.Name = "btnDemonstrativoPagamento";
            this.btnDemonstrativoPagamento.ItemClick += new ItemClickEventHandler(this.btnDemonstrativoPagamento_ItemClick);
            // btnDemonstrativoAnaliseConta
            this.btnDemonstrativoAnaliseConta.Caption = "Demonstrativo de Análise de Conta";
            this.btnDemonstrativoAnaliseConta.Id = 26;
            this.btnDemonstrativoAnaliseConta.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.RibbonPrintPreview_PageOrientationLandscape;
            this.btnDemonstrativoAnaliseConta.LargeWidth = 100;
            this.btnDemonstrativoAnaliseConta.Name = "btnDemonstrativoAnaliseConta";
            this.btnDemonstrativoAnaliseConta.ItemClick += new ItemClickEventHandler(this.btnDemonstrativoAnaliseConta_ItemClick);
            // btnGeracaoLotes
            this.btnGeracaoLotes.Caption = "Geração de Lotes";
            this.btnGeracaoLotes.Id = 27;
            this.btnGeracaoLotes.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.box_add1;
            this.btnGeracaoLotes.LargeWidth = 70;
            this.btnGeracaoLotes.Name = "btnGeracaoLotes";
            this.btnGeracaoLotes.ItemClick += new ItemClickEventHandler(this.btnGeracaoLotes_ItemClick);
            // btnEnvioLotes
            this.btnEnvioLotes.Caption = "Envio de Lotes";
            this.btnEnvioLotes.Id = 28;
            this.btnEnvioLotes.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.box_into1;
            this.btnEnvioLotes.LargeWidth = 70;
            this.btnEnvioLotes.Name = "btnEnvioLotes";
            this.btnEnvioLotes.ItemClick += new ItemClickEventHandler(this.btnEnvioLotes_ItemClick);
            // btnConsultaLotesEnviados
            this.btnConsultaLotesEnviados.Caption = "Consultar Lotes Enviados";
            this.btnConsultaLotesEnviados.Id = 29;
            this.btnConsultaLotesEnviados.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.box_view1;
            this.btnConsultaLotesEnviados.Name = "btnConsultaLotesEnviados";
            this.btnConsultaLotesEnviados.ItemClick += new ItemClickEventHandler(this.btnConsultaLotesEnviados_ItemClick);
            // btnCadastroOperadora
            this.btnCadastroOperadora.Caption = "Cadastro da Operadora";
            this.btnCadastroOperadora.Id = 30;
            this.btnCadastroOperadora.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.home;
            this.btnCadastroOperadora.Name = "btnCadastroOperadora";
            this.btnCadastroOperadora.ItemClick += new ItemClickEventHandler(this.btnCadastroOperadora_ItemClick);
            // btnCadastroPrestador
            this.btnCadastroPrestador.Caption = "Cadastro do Prestador";
            this.btnCadastroPrestador.Id = 31;
            this.btnCadastroPrestador.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.users3_preferences;
            this.btnCadastroPrestador.Name = "btnCadastroPrestador";
            this.btnCadastroPrestador.ItemClick += new ItemClickEventHandler(this.btnCadastroPrestador_ItemClick);
            // btnCadastroProfissional
            this.btnCadastroProfissional.Caption = "Cadastro do Profissional";
            this.btnCadastroProfissional.Id = 32;
            this.btnCadastroProfissional.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.doctor;
            this.btnCadastroProfissional.Name = "btnCadastroProfissional";
            this.btnCadastroProfissional.ItemClick += new ItemClickEventHandler(this.btnCadastroProfissional_ItemClick_1);
            // btnCadastroProcedimento
            this.btnCadastroProcedimento.Caption = "Cadastro de Procedimento";
            this.btnCadastroProcedimento.Id = 33;
            this.btnCadastroProcedimento.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.stethoscope;
            this.btnCadastroProcedimento.Name = "btnCadastroProcedimento";
            this.btnCadastroProcedimento.ItemClick += new ItemClickEventHandler(this.btnCadastroProfissional_ItemClick);
            // btnCadastroOutrasDespesas
            this.btnCadastroOutrasDespesas.Caption = "Cadastro de Outras Despesas";
            this.btnCadastroOutrasDespesas.Id = 34;
            this.btnCadastroOutrasDespesas.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.bottle_of_pills;
            this.btnCadastroOutrasDespesas.Name = "btnCadastroOutrasDespesas";
            this.btnCadastroOutrasDespesas.ItemClick += new ItemClickEventHandler(this.btnCadastroOutrasDespesas_ItemClick);
            // btnSairSistema
            this.btnSairSistema.Caption = "Sair do  Sistema";
            this.btnSairSistema.Id = 36;
            this.btnSairSistema.ImageOptions.LargeImage = (Image)global::APCONTA_.Properties.Resources.GetObject("btnSairSistema.ImageOptions.LargeImage");
            this.btnSairSistema.LargeWidth = 50;
            this.btnSairSistema.Name = "btnSairSistema";
            this.btnSairSistema.ItemClick += new ItemClickEventHandler(this.btnSairSistema_ItemClick);
            // btnFazerLogoff
            this.btnFazerLogoff.Caption = "Fazer Logoff do Sistema";
            this.btnFazerLogoff.Id = 37;
            this.btnFazerLogoff.ImageOptions.LargeImage = (Image)global::APCONTA_.Properties.Resources.GetObject("btnFazerLogoff.ImageOptions.LargeImage");
            this.btnFazerLogoff.LargeWidth = 80;
            this.btnFazerLogoff.Name = "btnFazerLogoff";
            this.btnFazerLogoff.ItemClick += new ItemClickEventHandler(this.btnFazerLogoff_ItemClick);
            // btnExibirPagInicial
            this.btnExibirPagInicial.Caption = "Exibir Página Inicial";
            this.btnExibirPagInicial.Id = 38;
            this.btnExibirPagInicial.ImageOptions.LargeImage = (Image)global::APCONTA_.Properties.Resources.GetObject("btnExibirPagInicial.ImageOptions.LargeImage");
            this.btnExibirPagInicial.LargeWidth = 80;
            this.btnExibirPagInicial.Name = "btnExibirPagInicial";
            this.btnExibirPagInicial.ItemClick += new ItemClickEventHandler(this.btnExibirPagInicial_ItemClick);
            // btnParametrosSistema
            this.btnParametrosSistema.Caption = "Parâmetros do Sistema";
            this.btnParametrosSistema.Id = 39;
            this.btnParametrosSistema.ImageOptions.LargeImage = (Image)global::APCONTA_.Properties.Resources.GetObject("btnParametrosSistema.ImageOptions.LargeImage");
            this.btnParametrosSistema.Name = "btnParametrosSistema";
            this.btnParametrosSistema.ItemClick += new ItemClickEventHandler(this.btnParametrosSistema_ItemClick);
            // btnHabilitarOperadoraPrestador
            this.btnHabilitarOperadoraPrestador.Caption = "Habilitar Operadora e Prestador";
            this.btnHabilitarOperadoraPrestador.Id = 40;
            this.btnHabilitarOperadoraPrestador.ImageOptions.LargeImage = (Image)global::APCONTA_.Properties.Resources.GetObject("btnHabilitarOperadoraPrestador.ImageOptions.LargeImage");
            this.btnHabilitarOperadoraPrestador.Name = "btnHabilitarOperadoraPrestador";
            this.btnHabilitarOperadoraPrestador.ItemClick += new ItemClickEventHandler(this.btnHabilitarOperadoraPrestador_ItemClick);
            // btnExecBackup
            this.btnExecBackup.Caption = "Executar Backup";
            this.btnExecBackup.Id = 41;
            this.btnExecBackup.ImageOptions.LargeImage = (Image)global::APCONTA_.Properties.Resources.GetObject("btnExecBackup.ImageOptions.LargeImage");
            this.btnExecBackup.Name = "btnExecBackup";
            this.btnExecBackup.ItemClick += new ItemClickEventHandler(this.btnExecBackup_ItemClick);
            // btnRestaurarBackup
            this.btnRestaurarBackup.Caption = "Restaurar Backup";
            this.btnRestaurarBackup.Id = 42;
            this.btnRestaurarBackup.ImageOptions.LargeImage = (Image)global::APCONTA_.Properties.Resources.GetObject("btnRestaurarBackup.ImageOptions.LargeImage");
            this.btnRestaurarBackup.Name = "btnRestaurarBackup";
            this.btnRestaurarBackup.ItemClick += new ItemClickEventHandler(this.btnRestaurarBackup_ItemClick_1);
            // btnAtualizarAplicativo
            this.btnAtualizarAplicativo.Caption = "Atualizar Aplicativo";
            this.btnAtualizarAplicativo.Id = 43;
            this.btnAtualizarAplicativo.ImageOptions.LargeImage = (Image)global::APCONTA_.Properties.Resources.GetObject("btnAtualizarAplicativo.ImageOptions.LargeImage");
            this.btnAtualizarAplicativo.Name = "btnAtualizarAplicativo";
            this.btnAtualizarAplicativo.ItemClick += new ItemClickEventHandler(this.btnAtualizarAplicativo_ItemClick);
            // btnInformacoesSistema
            this.btnInformacoesSistema.Caption = "Informações Sobre  APCONTA";
            this.btnInformacoesSistema.Id = 44;
            this.btnInformacoesSistema.ImageOptions.LargeImage = (Image)global::APCONTA_.Properties.Resources.GetObject("btnInformacoesSistema.ImageOptions.LargeImage");
            this.btnInformacoesSistema.Name = "btnInformacoesSistema";
            this.btnInformacoesSistema.ItemClick += new ItemClickEventHandler(this.btnInformacoesSistema_ItemClick);
            // btnAjuda
            this.btnAjuda.Caption = "Ajuda do APCONTA";
            this.btnAjuda.Id = 45;
            this.btnAjuda.ImageOptions.LargeImage = (Image)global::APCONTA_.Properties.Resources.GetObject("btnAjuda.ImageOptions.LargeImage");
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.ItemClick += new ItemClickEventHandler(this.btnAjuda_ItemClick);
            // btnLotesGerados
            this.btnLotesGerados.Caption = "Relatório de Lotes Gerados";
            this.btnLotesGerados.Id = 46;
            this.btnLotesGerados.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.box_view;
            this.btnLotesGerados.Name = "btnLotesGerados";
            this.btnLotesGerados.ItemClick += new ItemClickEventHandler(this.btnLotesGerados_ItemClick);
            // barButtonItem9
            this.barButtonItem9.Caption = "barButtonItem9";
            this.barButtonItem9.Id = 47;
            this.barButtonItem9.Name = "barButtonItem9";
            // btnEntregaFaturamento
            this.btnEntregaFaturamento.Caption = "Relatório Entrega de Faturamento";
            this.btnEntregaFaturamento.Id = 48;
            this.btnEntregaFaturamento.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.calculator2;
            this.btnEntregaFaturamento.Name = "btnEntregaFaturamento";
            this.btnEntregaFaturamento.ItemClick += new ItemClickEventHandler(this.btnEntregaFaturamento_ItemClick);
            // barButtonItem1
            this.barButtonItem1.Caption = "Guia de Consulta";
            this.barButtonItem1.Id = 49;
            this.barButtonItem1.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.graphics_tablet;
            this.barButtonItem1.LargeWidth = 70;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // barButtonItem8
            this.barButtonItem8.Caption = "Guia de SP/SADT";
            this.barButtonItem8.Id = 50;
            this.barButtonItem8.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.medical_bag;
            this.barButtonItem8.LargeWidth = 70;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // barButtonItem10
            this.barButtonItem10.Caption = "Guia de Honorário Individual";
            this.barButtonItem10.Id = 51;
            this.barButtonItem10.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.Surgeon_SH;
            this.barButtonItem10.LargeWidth = 98;
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.ItemClick += new ItemClickEventHandler(this.barButtonItem10_ItemClick);
            // barButtonItem11
            this.barButtonItem11.Caption = "Guia de Resumo de Internação";
            this.barButtonItem11.Id = 52;
            this.barButtonItem11.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.ambulance;
            this.barButtonItem11.LargeWidth = 90;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.ItemClick += new ItemClickEventHandler(this.barButtonItem11_ItemClick);
            // btnConsultarGuiaOdontologia
            this.btnConsultarGuiaOdontologia.Caption = "Guia de Odontologia";
            this.btnConsultarGuiaOdontologia.Id = 54;
            this.btnConsultarGuiaOdontologia.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.dente2;
            this.btnConsultarGuiaOdontologia.LargeWidth = 70;
            this.btnConsultarGuiaOdontologia.Name = "btnConsultarGuiaOdontologia";
            this.btnConsultarGuiaOdontologia.ItemClick += new ItemClickEventHandler(this.btnConsultarGuiaOdontologia_ItemClick);
            // btnRelatorioGuiasDigitalizadas
            this.btnRelatorioGuiasDigitalizadas.Caption = "Relatório de Guias Digitadas";
            this.btnRelatorioGuiasDigitalizadas.Id = 55;
            this.btnRelatorioGuiasDigitalizadas.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.printer_ok;
            this.btnRelatorioGuiasDigitalizadas.Name = "btnRelatorioGuiasDigitalizadas";
            this.btnRelatorioGuiasDigitalizadas.ItemClick += new ItemClickEventHandler(this.btnRelatorioGuiasDigitalizadas_ItemClick);
            // btnRelatorioDespesasMedicas
            this.btnRelatorioDespesasMedicas.Caption = "Relatório de Despesas Médicas";
            this.btnRelatorioDespesasMedicas.Id = 56;
            this.btnRelatorioDespesasMedicas.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.RibbonPrintPreview_PageOrientationLarge;
            this.btnRelatorioDespesasMedicas.Name = "btnRelatorioDespesasMedicas";
            this.btnRelatorioDespesasMedicas.ItemClick += new ItemClickEventHandler(this.btnRelatorioDespesasMedicas_ItemClick);
            // btnCadastroOPME
            this.btnCadastroOPME.Caption = "Cadastro de Órtese e Prótese";
            this.btnCadastroOPME.Id = 57;
            this.btnCadastroOPME.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.crutch;
            this.btnCadastroOPME.Name = "btnCadastroOPME";
            this.btnCadastroOPME.Visibility = BarItemVisibility.Never;
            this.btnCadastroOPME.ItemClick += new ItemClickEventHandler(this.btnCadastroOPME_ItemClick);
            // btnConsultarGuiaSolicitacao
            this.btnConsultarGuiaSolicitacao.Caption = "Consultar Guia de Solicitação";
            this.btnConsultarGuiaSolicitacao.Id = 58;
            this.btnConsultarGuiaSolicitacao.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.RibbonPrintPreview_ZoomLarge;
            this.btnConsultarGuiaSolicitacao.Name = "btnConsultarGuiaSolicitacao";
            this.btnConsultarGuiaSolicitacao.ItemClick += new ItemClickEventHandler(this.btnConsultarGuiaSolicitacao_ItemClick);
            // btnFaturarGuiaSolicitacao
            this.btnFaturarGuiaSolicitacao.Caption = "Faturar Guia de Solicitação";
            this.btnFaturarGuiaSolicitacao.Id = 59;
            this.btnFaturarGuiaSolicitacao.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.enviarFaturamentoAutorizacao;
            this.btnFaturarGuiaSolicitacao.Name = "btnFaturarGuiaSolicitacao";
            this.btnFaturarGuiaSolicitacao.ItemClick += new ItemClickEventHandler(this.btnFaturarGuiaSolicitacao_ItemClick);
            // barButtonItem12
            this.barButtonItem12.Caption = "barButtonItem12";
            this.barButtonItem12.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem12.Id = 1;
            this.barButtonItem12.Name = "barButtonItem12";
            // btnEstatisticasLotes
            this.btnEstatisticasLotes.Caption = "Estatísticas de Lotes";
            this.btnEstatisticasLotes.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnEstatisticasLotes.Id = 2;
            this.btnEstatisticasLotes.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.stats_48;
            this.btnEstatisticasLotes.Name = "btnEstatisticasLotes";
            this.btnEstatisticasLotes.ItemClick += new ItemClickEventHandler(this.btnEstatisticasLotes_ItemClick);
            // barButtonGroup1
            this.barButtonGroup1.Caption = "barButtonGroup1";
            this.barButtonGroup1.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonGroup1.Id = 3;
            this.barButtonGroup1.Name = "barButtonGroup1";
            // btnRecursoGlosa
            this.btnRecursoGlosa.Caption = "Recursos de Glosa";
            this.btnRecursoGlosa.Id = 7;
            this.btnRecursoGlosa.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.EnviarFaturamento;
            this.btnRecursoGlosa.LargeWidth = 70;
            this.btnRecursoGlosa.Name = "btnRecursoGlosa";
            this.btnRecursoGlosa.ItemClick += new ItemClickEventHandler(this.btnRecursoGlosa_ItemClick);
            // btnSolicitarCancelamento
            this.btnSolicitarCancelamento.Id = 18;
            this.btnSolicitarCancelamento.Name = "btnSolicitarCancelamento";
            // barButtonGroup2
            this.barButtonGroup2.Id = 11;
            this.barButtonGroup2.Name = "barButtonGroup2";
            // barButtonGroup3
            this.barButtonGroup3.Caption = "barButtonGroup3";
            this.barButtonGroup3.Id = 12;
            this.barButtonGroup3.Name = "barButtonGroup3";
            // barSubItem1
            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Id = 14;
            this.barSubItem1.Name = "barSubItem1";
            // barDockingMenuItem1
            this.barDockingMenuItem1.Caption = "barDockingMenuItem1";
            this.barDockingMenuItem1.Id = 15;
            this.barDockingMenuItem1.Name = "barDockingMenuItem1";
            // btnSolicitarCancelamentoGuia
            this.btnSolicitarCancelamentoGuia.Caption = "Cancelamento de Guias";
            this.btnSolicitarCancelamentoGuia.Id = 17;
            this.btnSolicitarCancelamentoGuia.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources._1435108970_file_broken;
            this.btnSolicitarCancelamentoGuia.Name = "btnSolicitarCancelamentoGuia";
            this.btnSolicitarCancelamentoGuia.ItemClick += new ItemClickEventHandler(this.btnSolicitarCancelamentoGuia_ItemClick);
            // btnProcedimentosSelecionados
            this.btnProcedimentosSelecionados.Caption = "Selecionar Procedimentos";
            this.btnProcedimentosSelecionados.Id = 19;
            this.btnProcedimentosSelecionados.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.list;
            this.btnProcedimentosSelecionados.Name = "btnProcedimentosSelecionados";
            this.btnProcedimentosSelecionados.ItemClick += new ItemClickEventHandler(this.btnProcedimentosSelecionados_ItemClick);
            // btnOutrasDespesasSelecionadas
            this.btnOutrasDespesasSelecionadas.Caption = "Selecionar Outras Despesas";
            this.btnOutrasDespesasSelecionadas.Id = 20;
            this.btnOutrasDespesasSelecionadas.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.listAll;
            this.btnOutrasDespesasSelecionadas.Name = "btnOutrasDespesasSelecionadas";
            this.btnOutrasDespesasSelecionadas.ItemClick += new ItemClickEventHandler(this.btnOutrasDespesasSelecionadas_ItemClick);
            // btnParametroImportacao
            this.btnParametroImportacao.Caption = "Parâmetros de Importação";
            this.btnParametroImportacao.Id = 21;
            this.btnParametroImportacao.ImageOptions.LargeImage = global::APCONTA_.Properties.Resources.import;
            this.btnParametroImportacao.Name = "btnParametroImportacao";
            this.btnParametroImportacao.ItemClick += new ItemClickEventHandler(this.btnParametroImportacao_ItemClick);
            // rbpSistema
            this.rbpSistema.Groups.AddRange(new RibbonPageGroup[] {
                this.ribbonPageGroup1,
                this.ribbonPageGroup6,
                this.ribbonPageGroup7,
                this.ribbonPageGroup8,
                this.ribbonPageGroup9,
                this.ribbonPageGroup10});
            this.rbpSistema.Name = "rbpSistema";
            this.rbpSistema.Text = "Sistema";
            // ribbonPageGroup1
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSairSistema);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFazerLogoff);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Finalizar";
            // ribbonPageGroup6
            this.ribbonPageGroup6.ItemLinks.Add(this.btnExibirPagInicial);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.ShowCaptionButton = false;
            this.ribbonPageGroup6.Text = "Informativos";
            // ribbonPageGroup7
            this.ribbonPageGroup7.ItemLinks.Add(this.btnParametrosSistema);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnParametroImportacao);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.ShowCaptionButton = false;
            this.ribbonPageGroup7.Text = "Configurações";
            // ribbonPageGroup8
            this.ribbonPageGroup8.ItemLinks.Add(this.btnHabilitarOperadoraPrestador);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.ShowCaptionButton = false;
            this.ribbonPageGroup8.Text = "Habilitação";
            // ribbonPageGroup9
            this.ribbonPageGroup9.ItemLinks.Add(this.btnExecBackup);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnRestaurarBackup);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.ShowCaptionButton = false;
            this.ribbonPageGroup9.Text = "Cópia de Segurança";
            // ribbonPageGroup10
            this.ribbonPageGroup10.ItemLinks.Add(this.btnAtualizarAplicativo);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.ShowCaptionButton = false;
            this.ribbonPageGroup10.Text = "Atualização";
            // rbpCadastros
            this.rbpCadastros.Groups.AddRange(new RibbonPageGroup[] {
                this.ribbonPageGroup4,
                this.ribbonPageGroup5});
            this.rbpCadastros.Name = "rbpCadastros";
            this.rbpCadastros.Text = "Cadastros";
            // ribbonPageGroup4
            this.ribbonPageGroup4.ItemLinks.Add(this.btnCadastroOperadora);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnCadastroPrestador);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnCadastroProfissional);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Tabelas do Sistema";
            // ribbonPageGroup5
            this.ribbonPageGroup5.ItemLinks.Add(this.btnCadastroProcedimento);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnProcedimentosSelecionados);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnCadastroOutrasDespesas);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnOutrasDespesasSelecionadas);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnCadastroOPME);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Tabelas de Procedimentos";
            // rbpAtendimento
            this.rbpAtendimento.Groups.AddRange(new RibbonPageGroup[] {
                this.ribbonPageGroup14,
                this.ribbonPageGroup18});
            this.rbpAtendimento.Name = "rbpAtendimento";
            this.rbpAtendimento.Text = "Atendimento";
            // ribbonPageGroup14
            this.ribbonPageGroup14.ItemLinks.Add(this.btnSolicitarGuiaProcedimento);
            this.ribbonPageGroup14.ItemLinks.Add(this.btnConsultarGuiaSolicitacao);
            this.ribbonPageGroup14.ItemLinks.Add(this.btnFaturarGuiaSolicitacao);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.Text = "Solicitação  de Procedimento  SP/SADT";
            // ribbonPageGroup18
            this.ribbonPageGroup18.AllowTextClipping = false;
            this.ribbonPageGroup18.ItemLinks.Add(this.btnSolicitarCancelamentoGuia);
            this.ribbonPageGroup18.Name = "ribbonPageGroup18";
            this.ribbonPageGroup18.Text = "Cancelamento";
            // rbpFaturamento
            this.rbpFaturamento.Groups.AddRange(new RibbonPageGroup[] {
                this.rpgGuiaConsulta,
                this.ribbonPageGroup3,
                this.rpgDemonstrativos,
                this.rpgRecurso});
            this.rbpFaturamento.Name = "rbpFaturamento";
            this.rbpFaturamento.Text = "Faturamento";
            // rpgGuiaConsulta
            this.rpgGuiaConsulta.ItemLinks.Add(this.btnGuiaConsulta);
            this.rpgGuiaConsulta.ItemLinks.Add(this.btnGuiaSP_SADT);
            this.rpgGuiaConsulta.ItemLinks.Add(this.btnGuiaHonorario);
            this.rpgGuiaConsulta.ItemLinks.Add(this.btnGuiaResumoInternacao);
            this.rpgGuiaConsulta.ItemLinks.Add(this.btnGuiaOdontologia);
            this.rpgGuiaConsulta.Name = "rpgGuiaConsulta";
            this.rpgGuiaConsulta.Text = "Digitação de Guias";
            // ribbonPageGroup3
            this.ribbonPageGroup3.ItemLinks.Add(this.btnGeracaoLotes);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnEnvioLotes);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnConsultaLotesEnviados);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Remessa de Faturamento";
            // rpgDemonstrativos
            this.rpgDemonstrativos.ItemLinks.Add(this.btnDemonstrativoAnaliseConta);
            this.rpgDemonstrativos.ItemLinks.Add(this.btnDemonstrativoPagamento);
            this.rpgDemonstrativos.Name = "rpgDemonstrativos";
            this.rpgDemonstrativos.Text = "Demonstrativos";
            // rpgRecurso
            this.rpgRecurso.ItemLinks.Add(this.btnRecursoGlosa);
            this.rpgRecurso.Name = "rpgRecurso";
            this.rpgRecurso.Text = "Recursos";
            // rbpRelatorios
            this.rbpRelatorios.Groups.AddRange(new RibbonPageGroup[] {
                this.rpgRelatorio,
                this.ribbonPageGroup13,
                this.ribbonPageGroup16,
                this.ribbonPageGroup17});
            this.rbpRelatorios.Name = "rbpRelatorios";
            this.rbpRelatorios.Text = "Relatórios ";
            // rpgRelatorio
            this.rpgRelatorio.ItemLinks.Add(this.barButtonItem1);
            this.rpgRelatorio.ItemLinks.Add(this.barButtonItem8);
            this.rpgRelatorio.ItemLinks.Add(this.barButtonItem10);
            this.rpgRelatorio.ItemLinks.Add(this.barButtonItem11);
            this.rpgRelatorio.ItemLinks.Add(this.btnConsultarGuiaOdontologia);
            this.rpgRelatorio.Name = "rpgRelatorio";
            this.rpgRelatorio.Text = "Emissão da Guia";
            // ribbonPageGroup13
            this.ribbonPageGroup13.ItemLinks.Add(this.btnEntregaFaturamento);
            this.ribbonPageGroup13.ItemLinks.Add(this.btnLotesGerados);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.Text = "Relatório de Lotes";
            // ribbonPageGroup16
            this.ribbonPageGroup16.ItemLinks.Add(this.btnRelatorioGuiasDigitalizadas);
            this.ribbonPageGroup16.ItemLinks.Add(this.btnRelatorioDespesasMedicas);
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            this.ribbonPageGroup16.Text = "Relatório de Guias e Procedimentos";
            // ribbonPageGroup17
            this.ribbonPageGroup17.ItemLinks.Add(this.btnEstatisticasLotes);
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            this.ribbonPageGroup17.Text = "Gráficos";
            // rbpSobre
            this.rbpSobre.Groups.AddRange(new RibbonPageGroup[] {
                this.ribbonPageGroup11,
                this.ribbonPageGroup12});
            this.rbpSobre.Name = "rbpSobre";
            this.rbpSobre.Text = "Sobre";
            // ribbonPageGroup11
            this.ribbonPageGroup11.ItemLinks.Add(this.btnInformacoesSistema);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.Text = "Sobre";
            // ribbonPageGroup12
            this.ribbonPageGroup12.ItemLinks.Add(this.btnAjuda);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.Text = "Ajuda";
            // ribbonStatusBar
            this.ribbonStatusBar.ItemLinks.Add(this.btnDataFooter);
            this.ribbonStatusBar.ItemLinks.Add(this.btnUsuarioLogadoFooter);
            this.ribbonStatusBar.ItemLinks.Add(this.btnPrestadorFooter);
            this.ribbonStatusBar.ItemLinks.Add(this.btnOperadoraFooter);
            this.ribbonStatusBar.Location = new Point(0, 568);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new Size(1063, 31);
            // documentManager
            this.documentManager.BarAndDockingController = this.barAndDockingController;
            this.documentManager.MdiParent = this;
            this.documentManager.MenuManager = this.ribbon;
            this.documentManager.View = this.tabbedView;
            this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
                this.tabbedView});
            // tabbedView
            this.tabbedView.RootContainer.Element = null;
            // dockManager
            this.dockManager.Form = this;
            this.dockManager.TopZIndexControls.AddRange(new string[] {
                "DevExpress.XtraBars.BarDockControl",
                "DevExpress.XtraBars.StandaloneBarDockControl",
                "System.Windows.Forms.StatusBar",
                "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
                "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // openFileDialogBackup
            this.openFileDialogBackup.Filter = "APCONTA Backup (*.Bakup_ap_conta)|*.Bakup_ap_conta|SQL Server  Backup|*.bak";
            this.openFileDialogBackup.RestoreDirectory = true;
            // DM_CARATER_ATENDIMENTO
            this.DM_CARATER_ATENDIMENTO.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // DM_SIM_NAO
            this.DM_SIM_NAO.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // DM_CONSELHO_PROFISSIONAL
            this.DM_CONSELHO_PROFISSIONAL.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // DM_CODIGO_CBOS
            this.DM_CODIGO_CBOS.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // DM_VALIDADE_CARTEIRA
            this.DM_VALIDADE_CARTEIRA.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // ribbonPageGroup2
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSolicitarCancelamento);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Autorização";
            // barButtonItem13
            this.barButtonItem13.Caption = "Cancelamento de Guias";
            this.barButtonItem13.Id = 10;
            this.barButtonItem13.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.barButtonItem13.ImageOptions.Image = global::APCONTA_.Properties.Resources._1435108970_file_broken;
            this.barButtonItem13.LargeWidth = 80;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.RibbonStyle = RibbonItemStyles.Large;
            // MenuPrincipalForm
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1063, 599);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = (Icon)global::APCONTA_.Properties.Resources.GetObject("$this.Icon");
            this.IsMdiContainer = true;
            this.Name = "MenuPrincipalForm";
            this.Ribbon = this.ribbon;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "APCONTA ";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.MenuPrincipalForm_FormClosing);
            this.Load += new EventHandler(this.MenuPrincipalForm_Load);
            ((ISupportInitialize)this.ribbon).EndInit();
            ((ISupportInitialize)this.barAndDockingController).EndInit();
            ((ISupportInitialize)this.documentManager).EndInit();
            ((ISupportInitialize)this.tabbedView).EndInit();
            ((ISupportInitialize)this.dockManager).EndInit();
            ((ISupportInitialize)this._vpGuiaSADT).EndInit();
            ((ISupportInitialize)this.DM_CARATER_ATENDIMENTO).EndInit();
            ((ISupportInitialize)this.DM_SIM_NAO).EndInit();
            ((ISupportInitialize)this.DM_CONSELHO_PROFISSIONAL).EndInit();
            ((ISupportInitialize)this.DM_CODIGO_CBOS).EndInit();
            ((ISupportInitialize)this.DM_VALIDADE_CARTEIRA).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
