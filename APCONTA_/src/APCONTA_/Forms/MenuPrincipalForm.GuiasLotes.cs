/*
 * Adds ribbon button handlers and startup helpers to the main menu form. Each click handler builds
 * a search or lot form and hands it to RI._RI.AddTabPage, opening it as a tab. For guide and
 * procedure screens, the version in RI._Globais.VersaoTiss picks which DTO and model types are
 * passed. Handlers read shared global state: the logged-in provider in
 * RI._Globais.PrestadorLogado, and the version string RI._Globais._sVersaoTISS that scopes the
 * records shown. CadastraPadraoBiometrico seeds a default biometric parameter for the provider
 * when none is stored. ConfiguracoesOdontologia reshapes the ribbon for dental use by hiding items
 * and relabelling groups.
 */
namespace APCONTA_.Forms
{
    #region using

    using Business.BusinessProcess;
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using Dominio.Models;
    using Dominio.Utils;
    using Dominio.Utils.Extensoes;
    using LeitorBiometrico;
    using System;
    using System.Windows.Forms;
    using APCONTA_.Utils.Enuns;
    using APCONTA_.DTO;
    using APCONTA_.Utils;
    using System.Data.SqlClient;
    using System.Configuration.Assemblies;
    using APCONTA_.Utils.RI;
    using RI = APCONTA_.Utils.RI;
    using APCONTA_.DTO.TISS_3_01_00;
    using Microsoft.Win32;
    using Dominio;
    using System.Runtime.Remoting.Activation;
    using System.IO.Compression;
    using WS_TISSV2_02_03;
    using System.Xml.Schema;
    using DevExpress.XtraCharts;

    #endregion using

    public partial class MenuPrincipalForm : RibbonForm
    {
        #region PROPERTIES

        private TSW_PRG_ParametrosGerais param { get; set; }

        #endregion PROPERTIES

        #region EVENTS

        /// <summary>
        /// Inserts a PADRAO_BIOMETRIA parameter row for the logged-in provider only when the lookup
        /// finds no value. Once a non-empty string is stored, later calls do nothing, so it can be
        /// called repeatedly without creating duplicates. The row is only written once this check
        /// has run against the current data.
        /// </summary>
        private void CadastraPadraoBiometrico()
        {
            // Any exception from the lookup or the insert is swallowed by the empty catch below.
            // The parameter then stays missing with no message, and the next call checks and tries
            // again.
            try
            {
                // Both conditions must hold. Under TISS_2_02_03, or when RI.OPR.IsStarTiss is
                // false, no parameter is looked up or created.
                if (RI._Globais.VersaoTiss != VersaoTISS.TISS_2_02_03 && RI.OPR.IsStarTiss)
                {
                    // The cast uses as, so a stored value that is not a string becomes null. It is
                    // then treated the same as a missing parameter.
                    var strPadraoBio = RI._RI.GetParametro(TipoInformacaoParametro.PADRAO_BIOMETRIA) as string;

                    // Null and empty are handled alike. For example, a stored value of "" still
                    // leads to a new UPEK row being inserted.
                    if (String.IsNullOrEmpty(strPadraoBio))
                    {
                        TSW_PTP_PrestadoresParametros modelo = new TSW_PTP_PrestadoresParametros();

                        // The parameter name is the enum member's name as text, matching the key
                        // passed to GetParametro above.
                        modelo.sNomeParametro = TipoInformacaoParametro.PADRAO_BIOMETRIA.ToString();
                        // UPEK is the default written when nothing is configured. It is stored as
                        // the enum name string.
                        modelo.sValorParametro = PadraoBiometria.UPEK.ToString();
                        // Written as the literal text "NAO" in sVisivel, not as a boolean.
                        modelo.sVisivel = "NAO";
                        // Ties the row to the provider currently logged in, so each provider gets
                        // its own default.
                        modelo.iControlePRT = RI._Globais.PrestadorLogado.iControlePRT;
                        // The description comes from the enum member via ToDescription, not from a
                        // literal.
                        modelo.sDescricaoParametro = TipoInformacaoParametro.PADRAO_BIOMETRIA.ToDescription();
                        // Stamps the row with the active TISS version string held in RI._Globais.
                        modelo.sVersaoTISS = RI._Globais._sVersaoTISS;

                        // Persists through the generic BPMasterManter.Using factory, typed to the
                        // prestador-parameters business process.
                        BPMasterManter.Using<BPPrestadoresParametros>().Insert(modelo);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Changes only ribbon visibility, captions and widths; no data is read or written. Items
        /// hidden here stay hidden until some other code sets their Visibility again.
        /// </summary>
        private void ConfiguracoesOdontologia()
        {
            // A chained assignment: the right-most value, BarItemVisibility.Never, is assigned to
            // all eight items. This hides the consultation, fee, SP/SADT and admission-summary
            // buttons together with four generic bar items.
            this.btnGuiaConsulta.Visibility =
           this.btnGuiaHonorario.Visibility =
           this.btnGuiaSP_SADT.Visibility =
           this.btnGuiaResumoInternacao.Visibility =
           this.barButtonItem1.Visibility =
           this.barButtonItem8.Visibility =
           this.barButtonItem10.Visibility =
           this.barButtonItem11.Visibility = BarItemVisibility.Never;
            // The guide group and report group captions are renamed so the remaining buttons read
            // as dental entry and dental output.
            this.rpgGuiaConsulta.Text = "Digitação Odonto";
            this.rpgRelatorio.Text = "Emissão Odonto";
            // Both dental buttons get the same large width of 150, assigned in one chained
            // statement.
            this.btnGuiaOdontologia.LargeWidth = this.btnConsultarGuiaOdontologia.LargeWidth = 150;
        }

        /// <summary>
        /// The RI.Method attribute links this public handler to the CADASTRO_GUIA_CONSULTA ribbon
        /// event value. This lets it be found by that enum value as well as by the ribbon click.
        /// </summary>
        [RI.Method(EnumButtonRibbonEvent.CADASTRO_GUIA_CONSULTA)]
        public void btnGuiaConsulta_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exceptions thrown while building or adding the form are routed through
            // Tratamento.ExecuteWithTryCath instead of escaping the event handler.
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Chooses the DTO and model pair from the active TISS version. Only TISS_2_02_03
                // gets its own types; every other version uses the TISS_3_01_00 DTO with the
                // TISS_3_02_00 model.
                switch (RI._Globais.VersaoTiss)
                {
                    case VersaoTISS.TISS_2_02_03:

                        // The filter array is read in groups of three: a value, a property name
                        // and "Equals". Here there is one group, the provider id as a string
                        // against iControlePRT. Under 2.02.03 records are therefore scoped by
                        // provider only, not by version. This handler passes three boolean flags
                        // (true, true, false), while the SADT, fee and admission handlers pass
                        // two.
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                                  typeof(GuiaConsultaDTO_TISS_2_02_03),
                                                                  typeof(GUIA_GCS_GuiaConsulta),
                                                                  DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaConsultaDTO_TISS_2_02_03)), true, true, false, new object[] { RI._Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals" }), false);
                        break;

                    case VersaoTISS.TISS_3_02_02:

                        // Adds a second group, so records must match both the provider id and the
                        // current _sVersaoTISS string. Guides saved under another 3.x version do
                        // not appear.
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                                  typeof(GuiaConsultaDTO_TISS_3_01_00),
                                                                  typeof(GUIA_GCS_GuiaConsulta_TISS_3_02_00),
                                                                  DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaConsultaDTO_TISS_3_01_00)), true, true, false, new object[] { RI._Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals", RI._Globais._sVersaoTISS, "sVersaoTISS", "Equals" }), false);
                        break;

                    case VersaoTISS.TISS_3_03_03:

                        // Same arguments as the TISS_3_02_02 branch; only the version string read
                        // at run time differs.
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                                  typeof(GuiaConsultaDTO_TISS_3_01_00),
                                                                  typeof(GUIA_GCS_GuiaConsulta_TISS_3_02_00),
                                                                  DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaConsultaDTO_TISS_3_01_00)), true, true, false, new object[] { RI._Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals", RI._Globais._sVersaoTISS, "sVersaoTISS", "Equals" }), false);
                        break;

                    case VersaoTISS.TISS_3_05_00:

                        // Same arguments again. The 3.x branches differ only through the value of
                        // RI._Globais._sVersaoTISS.
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                                  typeof(GuiaConsultaDTO_TISS_3_01_00),
                                                                  typeof(GUIA_GCS_GuiaConsulta_TISS_3_02_00),
                                                                  DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaConsultaDTO_TISS_3_01_00)), true, true, false, new object[] { RI._Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals", RI._Globais._sVersaoTISS, "sVersaoTISS", "Equals" }), false);
                        break;

                    case VersaoTISS.TISS_3_00_05:
                    // TISS_3_00_05 and any VersaoTISS value without its own case fall through to
                    // the 3.x form.
                    default:
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                               typeof(GuiaConsultaDTO_TISS_3_01_00),
                                                               typeof(GUIA_GCS_GuiaConsulta_TISS_3_02_00),
                                                               DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaConsultaDTO_TISS_3_01_00)), true, true, false, new object[] { RI._Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals", RI._Globais._sVersaoTISS, "sVersaoTISS", "Equals" }), false);
                        break;
                }
            });
        }

        private void xtbPrincipal_CloseButtonClick(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Bound to the CADASTRO_GUIA_SADT event value. It follows the same version switch as the
        /// consultation handler, but passes two boolean flags (false, true) before the filter
        /// array.
        /// </summary>
        [RI.Method(EnumButtonRibbonEvent.CADASTRO_GUIA_SADT)]
        public void btnGuiaSP_SADT_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // TISS_2_02_03 maps to GuiaSPSADT_DTO_TISS_2_02_03 and GUIA_GSD_GuiaSADT. All
                // other versions map to GuiaSPSADTDTO_TISS_3_01_00 and
                // GUIA_GSD_GuiaSADT_TISS_3_02_00.
                switch (RI._Globais.VersaoTiss)
                {
                    case VersaoTISS.TISS_2_02_03:

                        // The 2.02.03 filter has a single group, the provider id against
                        // iControlePRT.
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                                  typeof(GuiaSPSADT_DTO_TISS_2_02_03),
                                                                  typeof(GUIA_GSD_GuiaSADT),
                                                                  DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaSPSADT_DTO_TISS_2_02_03)), false, true, new object[] { RI._Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals" }), false);
                        break;

                    case VersaoTISS.TISS_3_02_02:

                        // From here on, filters also require sVersaoTISS to equal the active
                        // version string. A provider switching between 3.x versions sees only the
                        // guides of the current one.
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                                  typeof(GuiaSPSADTDTO_TISS_3_01_00),
                                                                  typeof(GUIA_GSD_GuiaSADT_TISS_3_02_00),
                                                                  DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaSPSADTDTO_TISS_3_01_00)), false, true, new object[] { RI._Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals", RI._Globais._sVersaoTISS, "sVersaoTISS", "Equals" }), false);
                        break;

                    case VersaoTISS.TISS_3_03_03:

                        // Identical to the TISS_3_02_02 branch.
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                             typeof(GuiaSPSADTDTO_TISS_3_01_00),
                                                             typeof(GUIA_GSD_GuiaSADT_TISS_3_02_00),
                                                             DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaSPSADTDTO_TISS_3_01_00)), false, true, new object[] { RI._Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals", RI._Globais._sVersaoTISS, "sVersaoTISS", "Equals" }), false);

                        break;

                    case VersaoTISS.TISS_3_05_00:

                        // Identical to the TISS_3_02_02 branch.
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                             typeof(GuiaSPSADTDTO_TISS_3_01_00),
                                                             typeof(GUIA_GSD_GuiaSADT_TISS_3_02_00),
                                                             DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaSPSADTDTO_TISS_3_01_00)), false, true, new object[] { RI._Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals", RI._Globais._sVersaoTISS, "sVersaoTISS", "Equals" }), false);

                        break;

                    case VersaoTISS.TISS_3_00_05:
                    // The default catches TISS_3_00_05 and any unlisted version, giving them the
                    // 3.x SADT types.
                    default:
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                             typeof(GuiaSPSADTDTO_TISS_3_01_00),
                                                             typeof(GUIA_GSD_GuiaSADT_TISS_3_02_00),
                                                             DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaSPSADTDTO_TISS_3_01_00)), false, true, new object[] { RI._Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals", RI._Globais._sVersaoTISS, "sVersaoTISS", "Equals" }), false);
                        break;
                }
            });
        }

        /// <summary>
        /// Bound to CADASTRO_GUIA_HONORARIO. It uses the same layout as the SADT handler with the
        /// individual-fee guide types and the (false, true) flag pair.
        /// </summary>
        [RI.Method(EnumButtonRibbonEvent.CADASTRO_GUIA_HONORARIO)]
        public void btnGuiaHonorario_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Only TISS_2_02_03 selects the older fee DTO and model. Every other value uses
                // the _TISS_3_01_00 DTO and _TISS_3_02_00 model.
                switch (RI._Globais.VersaoTiss)
                {
                    case VersaoTISS.TISS_2_02_03:

                        // The provider-only filter, with the id converted to a string as in the
                        // other guide handlers.
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                                  typeof(GuiaHonorarioIndividualDTO_TISS_2_02_03),
                                                                  typeof(GUIA_GHI_GuiaHonorarioIndividual),
                                                                  DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaHonorarioIndividualDTO_TISS_2_02_03)), false, true, new object[] { RI._Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals" }), false);
                        break;

                    case VersaoTISS.TISS_3_02_02:

                        // The filter adds the sVersaoTISS group, so both provider and version must
                        // match.
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                                  typeof(GuiaHonorarioIndividualDTO_TISS_3_01_00),
                                                                  typeof(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00),
                                                                  DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaHonorarioIndividualDTO_TISS_3_01_00)), false, true, new object[] { RI._Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals", RI._Globais._sVersaoTISS, "sVersaoTISS", "Equals" }), false);

                        break;

                    case VersaoTISS.TISS_3_03_03:

                        // Same arguments as the TISS_3_02_02 branch.
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                             typeof(GuiaHonorarioIndividualDTO_TISS_3_01_00),
                                                             typeof(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00),
                                                             DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaHonorarioIndividualDTO_TISS_3_01_00)), false, true, new object[] { RI._Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals", RI._Globais._sVersaoTISS, "sVersaoTISS", "Equals" }), false);
                        break;

                    case VersaoTISS.TISS_3_05_00:

                        // Same arguments as the TISS_3_02_02 branch.
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                             typeof(GuiaHonorarioIndividualDTO_TISS_3_01_00),
                                                             typeof(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00),
                                                             DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaHonorarioIndividualDTO_TISS_3_01_00)), false, true, new object[] { RI._Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals", RI._Globais._sVersaoTISS, "sVersaoTISS", "Equals" }), false);
                        break;

                    case VersaoTISS.TISS_3_00_05:
                    // Unlisted versions and TISS_3_00_05 share the 3.x fee form.
                    default:
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                                    typeof(GuiaHonorarioIndividualDTO_TISS_3_01_00),
                                                                    typeof(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00),
                                                                    DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaHonorarioIndividualDTO_TISS_3_01_00)), false, true, new object[] { RI._Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals", RI._Globais._sVersaoTISS, "sVersaoTISS", "Equals" }), false);

                        break;
                }
            });
        }

        /// <summary>
        /// Bound to CADASTRO_GUIA_RI. It opens the admission-summary guide search, chosen by
        /// version like the other guide handlers.
        /// </summary>
        [RI.Method(EnumButtonRibbonEvent.CADASTRO_GUIA_RI)]
        public void btnGuiaResumoInternacao_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // TISS_2_02_03 uses GuiaResumoInternacaoDTO_TISS_2_02_03 with
                // GUIA_GRI_GuiaResumoInternacao; all others use the 3.x pair.
                switch (RI._Globais.VersaoTiss)
                {
                    case VersaoTISS.TISS_2_02_03:

                        // The provider-only filter for the 2.02.03 layout.
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                                  typeof(GuiaResumoInternacaoDTO_TISS_2_02_03),
                                                                  typeof(GUIA_GRI_GuiaResumoInternacao),
                                                                  DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaResumoInternacaoDTO_TISS_2_02_03)), false, true, new object[] { RI._Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals" }), false);
                        break;

                    case VersaoTISS.TISS_3_02_02:

                        // The provider and version filter: two groups of value, property and
                        // "Equals".
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                                  typeof(GuiaResumoInternacaoDTO_TISS_3_01_00),
                                                                  typeof(GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00),
                                                                  DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaResumoInternacaoDTO_TISS_3_01_00)), false, true, new object[] { RI._Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals", RI._Globais._sVersaoTISS, "sVersaoTISS", "Equals" }), false);

                        break;

                    case VersaoTISS.TISS_3_03_03:

                        // Same arguments as the TISS_3_02_02 branch.
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                             typeof(GuiaResumoInternacaoDTO_TISS_3_01_00),
                                                             typeof(GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00),
                                                             DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaResumoInternacaoDTO_TISS_3_01_00)), false, true, new object[] { RI._Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals", RI._Globais._sVersaoTISS, "sVersaoTISS", "Equals" }), false);
                        break;

                    case VersaoTISS.TISS_3_05_00:

                        // Same arguments as the TISS_3_02_02 branch.
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                             typeof(GuiaResumoInternacaoDTO_TISS_3_01_00),
                                                             typeof(GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00),
                                                             DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaResumoInternacaoDTO_TISS_3_01_00)), false, true, new object[] { RI._Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals", RI._Globais._sVersaoTISS, "sVersaoTISS", "Equals" }), false);
                        break;

                    case VersaoTISS.TISS_3_00_05:
                    // The default covers TISS_3_00_05 and any version not listed above.
                    default:
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                             typeof(GuiaResumoInternacaoDTO_TISS_3_01_00),
                                                             typeof(GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00),
                                                             DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaResumoInternacaoDTO_TISS_3_01_00)), false, true, new object[] { RI._Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals", RI._Globais._sVersaoTISS, "sVersaoTISS", "Equals" }), false);
                        break;
                }
            });
        }

        /// <summary>
        /// Opens the lot-generation form with no arguments and no version switch, so the same form
        /// is used for every TISS version.
        /// </summary>
        private void btnGeracaoLotes_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                RI._RI.AddTabPage(new LotesGerarForm(), false);
            });
        }

        /// <summary>
        /// Opens the lot-sending form for every version with the same lot DTO and model types. Only
        /// the final blocking flag varies. This switch is not wrapped in
        /// Tratamento.ExecuteWithTryCath, so an exception raised here propagates out of the event
        /// handler.
        /// </summary>
        private void btnEnvioLotes_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only TISS_2_02_03 can produce a true blocking flag; every other case passes false.
            switch (RI._Globais.VersaoTiss)
            {
                case VersaoTISS.TISS_2_02_03:

                    // Only StarTiss operators under 2.02.03 run the RESETA_GUIAS check. Other
                    // operators get false directly.
                    if (RI.OPR.IsStarTiss)
                    {
                        // Starts as blocked; the flag is cleared only by the check below.
                        Boolean BloquearTelas = true;

                        // The provider id is converted to text because it is compared against
                        // sValorParametro with string Equals.
                        String PrestLogado = RI._Globais.PrestadorLogado.iControlePRT.ToString();

                        // This local shadows the param property of the class; only the local is
                        // read in this method. The name comparison ignores case, so "reseta_guias"
                        // also matches, but the value must equal the provider id string exactly.
                        // If sNomeParametro or sValorParametro is null on a row the predicate
                        // inspects, calling Equals on it throws.
                        var param = BPMasterManter.Using<BPParamentrosGerais>()
                                               .FindBy(t => t.sNomeParametro.Equals("RESETA_GUIAS", StringComparison.InvariantCultureIgnoreCase)
                                               && t.sValorParametro.Equals(PrestLogado));

                        // Blocking is lifted only when the matching row exists and its description
                        // is exactly "FINALIZADO". A missing row, or any other description, keeps
                        // BloquearTelas true. A row whose sDescricaoParametro is null keeps it true.
                        if (param != null && "FINALIZADO".Equals(param.sDescricaoParametro))
                        {
                            BloquearTelas = false;
                        }

                        // Passes the computed flag. For example, when a RESETA_GUIAS row for
                        // provider "12" exists with description FINALIZADO, the form opens with
                        // false; when no such row exists, it opens with true.
                        RI._RI.AddTabPage(new LotesEnviarForm(typeof(GUIA_LTG_LotesGuiasDTO), typeof(GUIA_LTG_LotesGuias), DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GUIA_LTG_LotesGuiasDTO)), BloquearTelas), false);
                    }
                    else
                    {
                        // Non-StarTiss operators under 2.02.03 always open the form unblocked.
                        RI._RI.AddTabPage(new LotesEnviarForm(typeof(GUIA_LTG_LotesGuiasDTO), typeof(GUIA_LTG_LotesGuias), DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GUIA_LTG_LotesGuiasDTO)), false), false);
                    }

                    break;

                case VersaoTISS.TISS_3_02_02:

                    // Under TISS_3_02_02 the form uses the same GUIA_LTG types as under 2.02.03,
                    // with blocking off.
                    RI._RI.AddTabPage(new LotesEnviarForm(typeof(GUIA_LTG_LotesGuiasDTO), typeof(GUIA_LTG_LotesGuias), DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GUIA_LTG_LotesGuiasDTO)), false), false);
                    break;

                case VersaoTISS.TISS_3_03_03:

                    // Same call as the TISS_3_02_02 branch.
                    RI._RI.AddTabPage(new LotesEnviarForm(typeof(GUIA_LTG_LotesGuiasDTO), typeof(GUIA_LTG_LotesGuias), DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GUIA_LTG_LotesGuiasDTO)), false), false);
                    break;

                case VersaoTISS.TISS_3_05_00:

                    // Same call as the TISS_3_02_02 branch.
                    RI._RI.AddTabPage(new LotesEnviarForm(typeof(GUIA_LTG_LotesGuiasDTO), typeof(GUIA_LTG_LotesGuias), DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GUIA_LTG_LotesGuiasDTO)), false), false);
                    break;

                case VersaoTISS.TISS_3_00_05:
                // TISS_3_00_05 and any unlisted version also open unblocked.
                default:
                    RI._RI.AddTabPage(new LotesEnviarForm(typeof(GUIA_LTG_LotesGuiasDTO), typeof(GUIA_LTG_LotesGuias), DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GUIA_LTG_LotesGuiasDTO)), false), false);
                    break;
            }
        }

        /// <summary>
        /// Opens the sent-lots query with the shared lot DTO and model. There is no filter argument
        /// and no version switch.
        /// </summary>
        private void btnConsultaLotesEnviados_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                RI._RI.AddTabPage(new ConsultarLotesEnviadosForm(typeof(GUIA_LTG_LotesGuiasDTO), typeof(GUIA_LTG_LotesGuias), DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GUIA_LTG_LotesGuiasDTO))), false);
            });
        }

        /// <summary>
        /// Bound to CADASTRO_PROCEDIMENTOS and opens the procedure register, not a professional
        /// register. Unlike the guide handlers, none of its filters checks sVersaoTISS.
        /// </summary>
        [RI.Method(EnumButtonRibbonEvent.CADASTRO_PROCEDIMENTOS)]
        public void btnCadastroProfissional_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // TISS_2_02_03 uses CadastroProcedimentoDTO with TSW_PRC_Procedimentos. All other
                // versions use the _TISS_3_01_00 DTO with the _TISS_3_02_00 model.
                switch (RI._Globais.VersaoTiss)
                {
                    case VersaoTISS.TISS_2_02_03:

                        // The provider id is passed as its own value, not converted to a string as
                        // in the guide handlers. The two flags here are (false, false).
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                                  typeof(CadastroProcedimentoDTO),
                                                                  typeof(TSW_PRC_Procedimentos),
                                                                  DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(CadastroProcedimentoDTO)), false, false, new object[] { RI._Globais.PrestadorLogado.iControlePRT, "iControlePRT", "Equals" }), false);
                        break;

                    case VersaoTISS.TISS_3_02_02:

                        // The 3.x filter keeps the single provider group, so procedures are scoped
                        // by provider across all 3.x versions.
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                                  typeof(CadastroProcedimentoDTO_TISS_3_01_00),
                                                                  typeof(TSW_PRC_Procedimentos_TISS_3_02_00),
                                                                  DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(CadastroProcedimentoDTO_TISS_3_01_00)), false, false, new Object[] { RI._Globais.PrestadorLogado.iControlePRT, "iControlePRT", "Equals" }), false);
                        break;

                    case VersaoTISS.TISS_3_03_03:

                        // Same arguments as the TISS_3_02_02 branch.
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                             typeof(CadastroProcedimentoDTO_TISS_3_01_00),
                                                             typeof(TSW_PRC_Procedimentos_TISS_3_02_00),
                                                             DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(CadastroProcedimentoDTO_TISS_3_01_00)), false, false, new Object[] { RI._Globais.PrestadorLogado.iControlePRT, "iControlePRT", "Equals" }), false);

                        break;

                    case VersaoTISS.TISS_3_05_00:

                        // Same arguments as the TISS_3_02_02 branch.
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                             typeof(CadastroProcedimentoDTO_TISS_3_01_00),
                                                             typeof(TSW_PRC_Procedimentos_TISS_3_02_00),
                                                             DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(CadastroProcedimentoDTO_TISS_3_01_00)), false, false, new Object[] { RI._Globais.PrestadorLogado.iControlePRT, "iControlePRT", "Equals" }), false);


                        break;

                    case VersaoTISS.TISS_3_00_05:
                    // TISS_3_00_05 and unlisted versions use the 3.x procedure types.
                    default:
                        RI._RI.AddTabPage(new MasterPesquisaForm(
                                                                typeof(CadastroProcedimentoDTO_TISS_3_01_00),
                                                                typeof(TSW_PRC_Procedimentos_TISS_3_02_00),
                                                                DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(CadastroProcedimentoDTO_TISS_3_01_00)), false, false, new Object[] { RI._Globais.PrestadorLogado.iControlePRT, "iControlePRT", "Equals" }), false);

                        break;
                }
            });
        }

        /// <summary>
        /// Opens the operator register with one boolean flag and no filter array, so the form
        /// receives no provider or version restriction from this call. The same types are used
        /// whatever the TISS version.
        /// </summary>
        private void btnCadastroOperadora_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                RI._RI.AddTabPage(new MasterPesquisaForm(
                                                        typeof(CadastroOperadoraDTO),
                                                        typeof(TSW_OPR_Operadoras),
                                                        DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(CadastroOperadoraDTO)), false), false);
            });
        }

        #endregion EVENTS
    }
}
