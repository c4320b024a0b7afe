/*
 * Startup half of the main ribbon window. The constructor publishes the instance through static
 * properties, and Load runs INIT. INIT fills the tabbed area and footer, registers the
 * installation with the update service, runs any server-supplied database script, and then enables
 * ribbon items and TISS plugins for the logged-in provider. The migration helpers use rows in the
 * general-parameters table as one-time markers, so each correction runs only until its marker is
 * stored. They write through the form-wide param field, which other handlers of this form also
 * use.
 */
using Business.BusinessProcess;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrinting;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.DTO;
using Dominio.Utils.Extensoes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Security.Principal;
using System.Windows.Forms;
using Atualizador_Startiss_APP.Utils;
using AtualizacaoApps;
using AtualizacaoApps.DTO;
using System.Windows.Forms.VisualStyles;
using APCONTA_.DTO.Sistema;
using APCONTA_.Utils.RI;
using RI = APCONTA_.Utils.RI;

namespace APCONTA_.Forms
{
    public partial class MenuPrincipalForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Set by the backup and restore workers when their SQL command throws. fimThreadBackup
        /// reads it on the UI thread to suppress the success message.
        /// </summary>
        private bool ocorreuErro = false;
        /// <summary>
        /// Created in INIT, so it is null until the form has loaded.
        /// </summary>
        private Forms.Relatorios_Filtros.FiltroRelatorioGuia _filtroRelatorio;
        //ATUALIZACAO
        public static bool AtualizarAPP;
        /// <summary>
        /// When true, the exit button does nothing, and FormClosing skips both the confirmation and
        /// the open-tab check.
        /// </summary>
        public static bool ForcarFinalizacao = false;
        public static AtualizadorStartiss formAtualizar;

        /// <summary>
        /// Both static properties are assigned in the constructor, so they point to the most
        /// recently constructed main form and let code without a reference to it reach the ribbon.
        /// </summary>
        public static DevExpress.XtraBars.Ribbon.RibbonForm ribbons { get; set; }
        public static MenuPrincipalForm menu { get; set; }

        public bool AUTORIZADOR_HABILITA { get; set; }
        public bool ODONTOLOGIA_HABILITA { get; set; }
        public bool DEMONSTRATIVOS_HABILITA { get; set; }

        DevExpress.XtraBars.BarCheckItem checkItemAllowFormSkins;
        // INFO - Instancia para manipulação limpa de menu pouup

        DevExpress.XtraBars.PopupMenu popupSkins = new PopupMenu();

        string mainFormText;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Ribbon, docking and binding components created and wired by InitializeComponent. The
        /// ribbon pages and groups hold the buttons handled in the other parts of this class.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpSistema;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpCadastros;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpAtendimento;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpFaturamento;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpSobre;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgGuiaConsulta;
        private DevExpress.XtraBars.BarButtonItem btnGuiaConsulta;
        private DevExpress.XtraBars.BarButtonItem btnGuiaSP_SADT;
        private DevExpress.XtraBars.BarButtonItem btnGuiaHonorario;
        private DevExpress.XtraBars.BarButtonItem btnGuiaResumoInternacao;
        private DevExpress.XtraBars.BarButtonItem btnGuiaOdontologia;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.BarButtonItem btnSolicitarGuiaProcedimento;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem btnDataFooter;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem btnLoggedUser;
        private DevExpress.XtraBars.BarButtonItem btnUsuarioLogadoFooter;
        private DevExpress.XtraBars.BarButtonItem btnPrestadorFooter;
        private DevExpress.XtraBars.BarButtonItem btnOperadoraFooter;
        private DevExpress.XtraBars.BarButtonItem btnDemonstrativoPagamento;
        private DevExpress.XtraBars.BarButtonItem btnDemonstrativoAnaliseConta;
        private DevExpress.XtraBars.BarButtonItem btnGeracaoLotes;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDemonstrativos;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnEnvioLotes;
        private DevExpress.XtraBars.BarButtonItem btnConsultaLotesEnviados;
        private DevExpress.XtraBars.BarButtonItem btnCadastroOperadora;
        private DevExpress.XtraBars.BarButtonItem btnCadastroPrestador;
        private DevExpress.XtraBars.BarButtonItem btnCadastroProfissional;
        private DevExpress.XtraBars.BarButtonItem btnCadastroProcedimento;
        private DevExpress.XtraBars.BarButtonItem btnCadastroOutrasDespesas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btnSairSistema;
        private DevExpress.XtraBars.BarButtonItem btnFazerLogoff;
        private DevExpress.XtraBars.BarButtonItem btnExibirPagInicial;
        private DevExpress.XtraBars.BarButtonItem btnParametrosSistema;
        private DevExpress.XtraBars.BarButtonItem btnHabilitarOperadoraPrestador;
        private DevExpress.XtraBars.BarButtonItem btnExecBackup;
        private DevExpress.XtraBars.BarButtonItem btnRestaurarBackup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.BarButtonItem btnAtualizarAplicativo;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.BarButtonItem btnInformacoesSistema;
        private DevExpress.XtraBars.BarButtonItem btnAjuda;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.BarButtonItem btnLotesGerados;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem btnEntregaFaturamento;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpRelatorios;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private System.Windows.Forms.OpenFileDialog openFileDialogBackup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider _vpGuiaSADT;
        private System.Windows.Forms.BindingSource DM_CARATER_ATENDIMENTO;
        private System.Windows.Forms.BindingSource DM_SIM_NAO;
        private System.Windows.Forms.BindingSource DM_CONSELHO_PROFISSIONAL;
        private System.Windows.Forms.BindingSource DM_CODIGO_CBOS;
        private System.Windows.Forms.BindingSource DM_VALIDADE_CARTEIRA;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgRelatorio;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem btnConsultarGuiaOdontologia;
        private DevExpress.XtraBars.BarButtonItem btnRelatorioGuiasDigitalizadas;
        private DevExpress.XtraBars.BarButtonItem btnRelatorioDespesasMedicas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private DevExpress.XtraBars.BarButtonItem btnCadastroOPME;
        private DevExpress.XtraBars.BarButtonItem btnConsultarGuiaSolicitacao;
        private DevExpress.XtraBars.BarButtonItem btnFaturarGuiaSolicitacao;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem btnEstatisticasLotes;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        private DevExpress.XtraBars.BarButtonItem btnRecursoGlosa;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgRecurso;
        private DevExpress.XtraBars.BarButtonItem btnSolicitarCancelamento;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup2;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup3;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarDockingMenuItem barDockingMenuItem1;
        private DevExpress.XtraBars.BarButtonItem btnSolicitarCancelamentoGuia;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem btnProcedimentosSelecionados;
        private DevExpress.XtraBars.BarButtonItem btnOutrasDespesasSelecionadas;
        private DevExpress.XtraBars.BarButtonItem btnParametroImportacao;

        /// <summary>
        /// InitializeComponent runs first, so the controls exist before the static references are
        /// published.
        /// </summary>
        public MenuPrincipalForm()
        {
            InitializeComponent();
            // Clears the logoff marker for a fresh session.
            _Globais.FezLogoff = false;
            ribbons = this;
            menu = this;
        }

        private void MenuPrincipalForm_Load(object sender, EventArgs e)
        {
            // The whole startup sequence goes through the same Tratamento.ExecuteWithTryCath
            // wrapper that the ribbon button handlers use.
            RI.Tratamento.ExecuteWithTryCath(() =>
            {
                INIT();
            });

            // INFO - Verifica se existe parametro de proxy
            _Globais.vg_proxy_ativo = _RI.GetParametro(TipoInformacaoParametro.PROXY_HABILITA) as string ?? "NAO";
        }

        /// <summary>
        /// Order matters. Tabs and footer are prepared before the home page is shown, the update
        /// step can end the application before any plugin is enabled, and HabilitaComponentes runs
        /// before the plugin enables.
        /// </summary>
        private void INIT()
        {
            _filtroRelatorio = new Forms.Relatorios_Filtros.FiltroRelatorioGuia();
            // tabbedView is passed by reference, so StartAbas can replace the view instance held
            // by this field.
            _RI.StartAbas(ref tabbedView);
            ConfiguraRodape();
            SetGlobais();
            CarregarDllLeitorBiometrico();
            // Appends version fields to the designer title. With vg_versao "5" and TISS version
            // "3_03_03" the title gains "5 - TISS 3_03_03".
            this.Text = this.Text + _Globais.vg_versao + " - TISS " + _Globais._sVersaoTISS;
            AbaOPMEVisible();
            // StartUpdate may call Application.Exit and Close when the complementary provider
            // check fails.
            StartUpdate();
            CadastraLoginSenhaWebService();
            // The biometric pattern is registered only when OPR.IsStarTiss holds.
            if (OPR.IsStarTiss)
                CadastraPadraoBiometrico();

            HabilitaComponentes();
            // Calls the home-page handler directly with null sender and arguments, so that handler
            // must tolerate nulls.
            btnExibirPagInicial_ItemClick(null, null);
            // btnFazerLogoff_ItemClick repeats these address and plugin enables after a new login,
            // so a step added or removed here usually has to change there too.
            HabilitaEnderecosGarvimex_TISS_3_02_00();
            HabilitaEnderecosGarvimexNovos_TISS_3_02_00();
            HabilitaEnderecosGarvimex_TISS_3_02_01();
            HabilitaPluginsTISS_3_02_00();
            HabilitarPluginsTISS_3_02_01();
            HabilitarPluginsTISS_3_02_02();
            HabilitarPluginsTISS_3_03_00();
            HabilitarPluginsTISS_3_03_01();
            HabilitarPluginsTISS_3_03_02();
            HabilitarPluginsTISS_3_03_03();
            if (OPR.IsOdonto)
                ConfiguracoesOdontologia();
        }

        /// <summary>
        /// Registers this installation with the update service and starts the update check, then
        /// runs the server script. When OPR.IsStarTiss holds and the complementary provider check
        /// fails, the application is closed instead.
        /// </summary>
        private void StartUpdate()
        {
            // Only operators with OPR.IsStarTiss depend on the complementary check; every other
            // operator continues.
            bool continuar = true;
            if (OPR.IsStarTiss)
                continuar = VerificaComplementarPrestador();

            if (continuar)
            {
                // Any exception here is caught and ignored: building the data, the proxy, the
                // registration, the update call or RunScript. Startup then goes on without the
                // remaining steps of this block.
                try
                {
                    // The installation data comes from the current operator and the logged-in
                    // provider held in _Globais, including the installation address and contact.
                    DadosApp dadosApp = new DadosApp();
                    dadosApp.NomeOperadora = _Globais.OperadoraAtual.sNomeOperadora;
                    dadosApp.NomePrestador = _Globais.PrestadorLogado.sNomeContratado;
                    dadosApp.TipoDocumentoPrestador = _Globais.PrestadorLogado.sTipoDocumento;
                    dadosApp.DocumentoPrestador = _Globais.PrestadorLogado.sNumeroDocumento;
                    dadosApp.DocumentoOperadora = _Globais.OperadoraAtual.sCodFontePagadora;
                    // The operator is identified by sCodFontePagadora, so its document type is
                    // fixed to REGISTRO ANS.
                    dadosApp.TipoDocumentoOperadora = "REGISTRO ANS";
                    dadosApp.EnderecoInstalacao_DTO = new EnderecoInstalacao_DTO()
                    {
                        Bairro = _Globais.PrestadorLogado.sBairro,
                        Cep = _Globais.PrestadorLogado.sCEP,
                        Cidade = _Globais.PrestadorLogado.sMunicipio,
                        Complemento = _Globais.PrestadorLogado.sComplemento,
                        Estado = _Globais.PrestadorLogado.sUF,
                        Numero = _Globais.PrestadorLogado.sNumero,
                        Rua = _Globais.PrestadorLogado.sLogradouro
                    };
                    dadosApp.Contato_DTO = new Contato_DTO()
                    {
                        Email = _Globais.PrestadorLogado.sEmail,
                        Telefone = _Globais.PrestadorLogado.sTelefone
                    };

                    // A null proxy means the update calls use no explicit proxy.
                    WebProxy proxy = null;
                    string proxyAtivo = _RI.GetParametro(TipoInformacaoParametro.PROXY_HABILITA) as string;
                    // Only the exact value SIM enables the proxy. Any other text, or a missing
                    // parameter, leaves it null.
                    if (proxyAtivo != null && proxyAtivo == "SIM")
                    {
                        // The port is read as a string and converted. A missing value converts to
                        // 0, and non-numeric text throws and ends up in the catch below, which
                        // skips the whole update step.
                        proxy = new WebProxy(_RI.GetParametro(TipoInformacaoParametro.EnderecoProxy)?.ToString(),
                            Convert.ToInt32(_RI.GetParametro(TipoInformacaoParametro.PortaProxy) as string));
                        CredentialCache cache = new CredentialCache();
                        NetworkCredential credencial = new NetworkCredential();
                        credencial.UserName = _RI.GetParametro(TipoInformacaoParametro.ProxyUsuario) as string;
                        credencial.Password = _RI.GetParametro(TipoInformacaoParametro.ProxySenha) as string;
                        credencial.Domain = _RI.GetParametro(TipoInformacaoParametro.ProxyDominio) as string;
                        cache.Add("http://" + _RI.GetParametro(TipoInformacaoParametro.EnderecoProxy)?.ToString(),
                            Convert.ToInt32(_RI.GetParametro(TipoInformacaoParametro.PortaProxy) as string),
                            "Basic", credencial);
                        proxy.Credentials = cache;
                    }

                    string urlAtualizacao = _RI.GetAppSettings("URL_ATUALIZACAO_APPS");
                    // The URL comes from the URL_ATUALIZACAO_APPS app setting, with a built-in
                    // fallback when the setting is absent. The same fallback is repeated for the
                    // update call below.
                    Aplicativo aplicativo = new Aplicativo(urlAtualizacao ?? "http://updates.example/api/")
                    {
                        BeforeInstall = () =>
                        {
                            // Set just before an update installs. FormClosing then closes the
                            // window without asking for confirmation or checking open tabs.
                            AtualizadorStartiss.AtualizaFecharPrograma = true;
                        }
                    };
                    // The installation is reported first. The update check then receives the same
                    // data, proxy and URL.
                    aplicativo.InformarInstalacao(dadosApp, proxy);
                    aplicativo.IniciarAtualizacaoAssincrona(1d, null, dadosApp, proxy, urlAtualizacao ?? "http://updates.example/api/");
                    // Runs only after IniciarAtualizacaoAssincrona returns, and only if nothing
                    // above threw.
                    RunScript();
                }
                catch (Exception)
                {
                }
            }
            else
            {
                // A failed complementary check ends the session here rather than returning to the
                // menu.
                Application.Exit();
                this.Close();
            }
        }

        /// <summary>
        /// Runs the data corrections only when a VERSAO_NOVA parameter exists, matched
        /// case-insensitively. The lot and guide corrections apply when OPR.IsGarvimex holds, and
        /// the generation reset applies when OPR.IsStarTiss holds. Failures are caught and ignored.
        /// </summary>
        private void StartProcessoMigracao()
        {
            try
            {
                if (BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => t.sNomeParametro.Equals("VERSAO_NOVA", StringComparison.InvariantCultureIgnoreCase)) != null)
                {
                    if (OPR.IsGarvimex)
                    {
                        // Guides are corrected before lot types and lots, and CorrigirLotesAfter
                        // runs last.
                        CorrigiGuiasPrestadores();
                        CorrigirTipoLote();
                        CorrigiLotesPrestadores();
                        CorrigirLotesAfter();
                    }

                    if (OPR.IsStarTiss)
                        ResetaGuiasGeracao();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rewrites the sTipoLote text of lots generated after a fixed cutoff date so that it
        /// follows the guide-type enum matching the lot's TISS version. Success stores
        /// CORRIGE_TIPO_LOTES with SIM, and failure stores NAO with the error text. Because the
        /// lookup requires SIM, a failed run is tried again at the next call.
        /// </summary>
        private void CorrigirTipoLote()
        {
            try
            {
                // Name and value are compared exactly, so only a row with the value SIM counts as
                // done.
                if (BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => t.sNomeParametro.Equals("CORRIGE_TIPO_LOTES") && "SIM".Equals(t.sValorParametro)) == null)
                {
                    DateTime dataBusca = new DateTime(2014, 8, 23);
                    foreach (GUIA_LTG_LotesGuias lote in BPMasterManter.Using<BPLotes>().List(t => t.dDataGeracao > dataBusca))
                    {
                        bool alterado = false;
                        switch (lote.sVersaoTISS.Trim())
                        {
                            // For 2_02_03 lots, the stored text is looked up among the
                            // descriptions of TipoGuiaTISS_3_01_00 and replaced by the description
                            // of the matching TipoGuiaTISS member. The 3_02_00 branch maps in the
                            // opposite direction.
                            case "2_02_03":
                                EnumItemDTO itemAntigo = TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00.GetEnumDescriptions(true)
                                    .FirstOrDefault(t => t.Description.Equals(lote.sTipoLote));
                                TipoGuiaTISS_3_01_00 tipoAntigo;
                                // Text that matches no description, or a Value that does not
                                // parse, leaves the lot untouched and not updated.
                                if (itemAntigo != null && Enum.TryParse(itemAntigo.Value, out tipoAntigo))
                                {
                                    switch (tipoAntigo)
                                    {
                                        case TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00:
                                            lote.sTipoLote = TipoGuiaTISS.Consulta.ToDescription();
                                            break;
                                        case TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00:
                                            lote.sTipoLote = TipoGuiaTISS.SPSADT.ToDescription();
                                            break;
                                        case TipoGuiaTISS_3_01_00.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00:
                                            lote.sTipoLote = TipoGuiaTISS.ResumoInternacao.ToDescription();
                                            break;
                                        case TipoGuiaTISS_3_01_00.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00:
                                            lote.sTipoLote = TipoGuiaTISS.HonorarioIndividual.ToDescription();
                                            break;
                                        case TipoGuiaTISS_3_01_00.GUIA_GO_GuiaOdontologia_TISS_3_02_00:
                                            lote.sTipoLote = TipoGuiaTISS.Odontologia.ToDescription();
                                            break;
                                    }
                                    // Any parsed value marks the lot as changed, including one
                                    // outside the five cases. Such a lot is written back with its
                                    // text unchanged.
                                    alterado = true;
                                }
                                break;
                            case "3_02_00":
                                EnumItemDTO itemNovo = TipoGuiaTISS.Consulta.GetEnumDescriptions(true)
                                    .FirstOrDefault(t => t.Description.Equals(lote.sTipoLote));
                                TipoGuiaTISS tipoNovo;
                                if (itemNovo != null && Enum.TryParse(itemNovo.Value, out tipoNovo))
                                {
                                    switch (tipoNovo)
                                    {
                                        case TipoGuiaTISS.Consulta:
                                            lote.sTipoLote = TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00.ToDescription();
                                            break;
                                        case TipoGuiaTISS.SPSADT:
                                            lote.sTipoLote = TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00.ToDescription();
                                            break;
                                        case TipoGuiaTISS.ResumoInternacao:
                                            lote.sTipoLote = TipoGuiaTISS_3_01_00.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00.ToDescription();
                                            break;
                                        case TipoGuiaTISS.HonorarioIndividual:
                                            lote.sTipoLote = TipoGuiaTISS_3_01_00.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00.ToDescription();
                                            break;
                                        case TipoGuiaTISS.Odontologia:
                                            lote.sTipoLote = TipoGuiaTISS_3_01_00.GUIA_GO_GuiaOdontologia_TISS_3_02_00.ToDescription();
                                            break;
                                    }
                                    alterado = true;
                                }
                                break;
                        }

                        // Each changed lot is saved with its own Update call, so an exception
                        // midway leaves the earlier lots already rewritten.
                        if (alterado)
                            BPMasterManter.Using<BPLotes>().Update(lote);
                    }

                    // param is a form-level field shared with other handlers, so this assignment
                    // replaces whatever it held.
                    param = new TSW_PRG_ParametrosGerais();
                    param.sNomeParametro = "CORRIGE_TIPO_LOTES";
                    param.sValorParametro = "SIM";
                    param.sVisivel = "NAO";
                    param.sDescricaoParametro = "Corrigi os campos sTipoLote do Lote após a migração";
                    BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // The error text is cut to its first 200 characters for the description. A
                    // 250-character message keeps characters 0 to 199.
                    string mensagem = ex.Message.Length > 200 ? ex.Message.Substring(0, 200) : ex.Message;
                    param = new TSW_PRG_ParametrosGerais();
                    param.sNomeParametro = "CORRIGE_TIPO_LOTES";
                    param.sValorParametro = "NAO";
                    param.sVisivel = "NAO";
                    param.sDescricaoParametro = mensagem;
                    BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Asks the server for a script keyed by product, provider document and ANS registry. It
        /// runs the script the first time, or when the server version is newer than the one stored
        /// for this provider and operator pair. A null answer does nothing.
        /// </summary>
        private void RunScript()
        {
            RunScriptDTO script = _RI.GetRunSript(new SolicitaScriptDTO()
            {
                sChaveAplicativo = _Globais.CHAVE_PRODUTO,
                sCodPrestador = _Globais.PrestadorLogado.sNumeroDocumento,
                sRegistroANS = _Globais.OperadoraAtual.sCodFontePagadora
            });

            if (script != null)
            {
                // The marker key is the provider document and the ANS registry joined by a literal
                // #, stored in sDescricaoParametro. For example, document D and registry A give
                // "D#A".
                string chave = _Globais.PrestadorLogado.sNumeroDocumento + "#" + _Globais.OperadoraAtual.sCodFontePagadora;
                TSW_PRG_ParametrosGerais parametro = BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => t.sNomeParametro.Equals("SCRIPT_EXEC_PRT") && t.sDescricaoParametro.Equals(chave, StringComparison.InvariantCultureIgnoreCase));
                if (parametro == null)
                {
                    parametro = new TSW_PRG_ParametrosGerais();
                    // The script runs before the marker is inserted, so a script that throws
                    // leaves no marker and is tried again next time.
                    _RI.RunScript(script.sScript);
                    parametro.sValorParametro = script.iVersao.ToString();
                    parametro.sDescricaoParametro = chave;
                    parametro.sNomeParametro = "SCRIPT_EXEC_PRT";
                    parametro.sVisivel = "NAO";
                    BPMasterManter.Using<BPParamentrosGerais>().Insert(parametro);
                    // The first run stores the version and returns, so the version comparison
                    // below applies only to later starts.
                    return;
                }

                // The stored version is parsed as an integer. With stored 3 and server version 5
                // the script runs and 5 is saved; with stored 5 it is skipped.
                if (int.Parse(parametro.sValorParametro) < script.iVersao)
                {
                    _RI.RunScript(script.sScript);
                    parametro.sValorParametro = script.iVersao.ToString();
                    BPMasterManter.Using<BPParamentrosGerais>().Update(parametro);
                }
            }
        }

        /// <summary>
        /// Runs the post-migration lot corrections once per provider, using a CORRIGE_LOTES_AFTER
        /// marker whose value is the provider's iControlePRT. Without VERSAO_NOVA it only stores a
        /// marker with SIM and runs no correction. On failure it stores NAO with the error text.
        /// </summary>
        private void CorrigirLotesAfter()
        {
            // Read before the try, so a missing logged-in provider throws out of this method
            // instead of being recorded as a failure marker.
            string iControle = _Globais.PrestadorLogado.iControlePRT.ToString();
            try
            {
                if (OPR.IsGarvimex)
                {
                    if (BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => t.sNomeParametro.Equals("VERSAO_NOVA", StringComparison.InvariantCultureIgnoreCase)) != null)
                    {
                        // The provider value is compared case-insensitively against stored marker
                        // values.
                        if (BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => t.sNomeParametro.Equals("CORRIGE_LOTES_AFTER") && t.sValorParametro.Equals(iControle, StringComparison.InvariantCultureIgnoreCase)) == null)
                        {
                            // The 2_02_03 corrections run before the 3_02_00 ones. The marker is
                            // inserted only when both return without throwing.
                            CorrigirLotesAfter_2_02_03();
                            CorrigirLotesAfter_3_02_00();
                            param = new TSW_PRG_ParametrosGerais();
                            param.sNomeParametro = "CORRIGE_LOTES_AFTER";
                            param.sValorParametro = iControle;
                            param.sVisivel = "NAO";
                            param.sDescricaoParametro = "Corrigir possiveis falhas no lote depois da migração.";
                            BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                        }
                    }
                    else
                    {
                        param = new TSW_PRG_ParametrosGerais();
                        param.sNomeParametro = "CORRIGE_LOTES_AFTER";
                        param.sValorParametro = "SIM";
                        param.sVisivel = "NAO";
                        param.sDescricaoParametro = "Corrigir possiveis falhas no lote depois da migração.";
                        BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                    }
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // Includes the inner exception text on a new line, because that text is what
                    // reaches the description column.
                    string mensagem = ex.Message;
                    if (ex.InnerException != null)
                        mensagem = mensagem + Environment.NewLine + ex.InnerException.Message;

                    // Messages longer than 200 characters keep their first 199. A 250-character
                    // message is stored as characters 0 to 198.
                    if (mensagem.Length > 200)
                        mensagem = mensagem.Substring(0, 199);

                    param = new TSW_PRG_ParametrosGerais();
                    param.sNomeParametro = "CORRIGE_LOTES_AFTER";
                    param.sValorParametro = "NAO";
                    param.sVisivel = "NAO";
                    param.sDescricaoParametro = mensagem;
                    BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                }
                catch (Exception)
                {
                }
            }
        }

        Atualizador_Startiss_APP.Utils.VerificarAtualizacao AtualizacaoAutomatica { get; set; }

        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> lstLotesGerados { get; set; }
        System.Collections.Generic.Dictionary<string, object> lstGuiasResetadas = new Dictionary<string, object>();

        private System.Collections.Generic.List<string> lstLotesAnteriores { get; set; }
        private System.Collections.Generic.List<string> lstLotesNovos { get; set; }

        /// <summary>
        /// Maps guide-type names to one-letter codes. For example, GUIA SADT maps to S and GUIA
        /// ODONTOLOGIA maps to O.
        /// </summary>
        Dictionary<string, string> dic = new Dictionary<string, string>()
     { { "GUIA CONSULTA","C"},
       { "GUIA SADT","S" },
       { "GUIA RESUMO INTERNACAO","R"},
       { "GUIA HONORARIO INDIVIDUAL","H"},
       {"GUIA ODONTOLOGIA","O" }};


        /// <summary>
        /// Separator characters kept as fields. RunScript builds its key with a literal # rather
        /// than this field.
        /// </summary>
        string separator = "#";
        string separatorLote = "&";
        string separatorOld = "*";
    }
}
