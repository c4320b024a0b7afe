/*
 * Part of the main ribbon form: it saves import parameters, switches form skins and glass, checks
 * that the logged-in provider's registration is complete, and handles ribbon buttons that open
 * tabs, dialogs or the updater window. Parameter writes go to a provider row for the current TISS
 * version when one exists, and otherwise to the system parameter list. Most button handlers run
 * inside Tratamento.ExecuteWithTryCath and open screens through _RI.AddTabPage. The updater button
 * shares formAtualizar and AtualizacaoAutomatica with the rest of the class: the automatic updater
 * is stopped while the manual window is open and restarted when it closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using APCONTA_.Utils.RI;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Dominio.Utils;
using Dominio.Models;
using Dominio.Utils.Extensoes;
using APCONTA_.Utils.RI;
using APCONTA_.Utils.Enuns;
using Business.BusinessProcess;
using Atualizador_Startiss_APP.Utils;
using APCONTA_.Forms.Relatorios_Filtros;
using APCONTA_.ObjetosBind;
using DevExpress.XtraBars.Docking2010.Views;
using System.Windows.Forms;
using APCONTA_.DTO;
using APCONTA_.Forms.TISS_3_01_00;

namespace APCONTA_.Forms
{
    public partial class MenuPrincipalForm : RibbonForm
    {

        #region metodos de atualização dos parametros de importação
        /// <summary>
        /// Writes one import parameter for the logged-in provider and the given TISS version. A
        /// provider-level row for that version takes precedence; only when none exists is the value
        /// written through the system parameter grid instead. Any exception is shown to the user
        /// in a message box and is not passed on to the caller.
        /// </summary>
        private void GravaInformacaoParametro(TipoInformacaoParametro tipoParametro, string valorParametro, VersaoTISS versao)
        {
            try
            {
                // The parameter form is created only to reach the grid it fills; its DataSource is
                // used as the list of known system parameters.
                ParametrosSIstemaForm parametrosSistemaForm = new ParametrosSIstemaForm(true);

                var parametros = parametrosSistemaForm.grvListaParametros.DataSource as List<ParametrosSistema>;

                // The enum member's name is the key, so a member named X matches only the row
                // whose Nome is exactly "X" (Equals is case-sensitive).
                string nomeParametro = tipoParametro.ToString();

                ParametrosSistema parametro = parametros.FirstOrDefault(t => t.Nome.Equals(nomeParametro));

                // If no system parameter has that name, nothing is written and no message is
                // shown.
                if (parametro != null)
                {
                    // The version's description is the text stored in sVersaoTISS, so rows are
                    // matched on that text.
                    var versaoAtual = versao.ToDescription();

                    // Provider rows with an empty or null sVersaoTISS are excluded, so an
                    // unversioned row never takes precedence over the system parameter.
                    var pps = BPMasterManter.Using<BPPrestadoresParametros>().FindBy(t => t.iControlePRT == _Globais.PrestadorLogado.iControlePRT
                                   && t.sNomeParametro.Equals(parametro.Nome) && !string.IsNullOrEmpty(t.sVersaoTISS) && t.sVersaoTISS.Equals(versaoAtual));

                    if (pps == null)
                    {
                        // Every row with that name in the list is changed, not just the first one.
                        // The list is then put back on the grid and ShowMessage is cleared before
                        // AtualizaParametrosSistem runs.
                        parametros.Where(t => t.Nome.Equals(nomeParametro)).ToList().ForEach(par => par.Valor = valorParametro);

                        parametrosSistemaForm.grvListaParametros.DataSource = parametros;
                        parametrosSistemaForm.ShowMessage = false;
                        parametrosSistemaForm.AtualizaParametrosSistem(false);
                    }
                    else
                    {
                        // The provider's own row wins: only its value is changed and persisted,
                        // and the system list stays as it is.
                        pps.sValorParametro = valorParametro;

                        BPMasterManter.Using<BPPrestadoresParametros>().Update(pps);
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        #endregion
        #region manipulação de eventos
        /// <summary>
        /// Glass and skins are switched together, so AllowFormGlass always follows the SkinManager
        /// state after a click; each click flips both.
        /// </summary>
        private void OnAllowFormSkinsItemClick(object sender, ItemClickEventArgs e)
        {
            // Enable or disable the Ribbon's glass effect on Windows 7/Vista/2008.
            if (DevExpress.Skins.SkinManager.AllowFormSkins)
            {
                AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
                DevExpress.Skins.SkinManager.DisableFormSkins();
            }
            else
            {
                AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
                DevExpress.Skins.SkinManager.EnableFormSkins();
            }
        }
        private void OnPmSkinsPopup(object sender, EventArgs e)
        {
            // Enable the item only when Skins are allowed to change the glass effect.
            checkItemAllowFormSkins.Checked = DevExpress.Skins.SkinManager.AllowFormSkins;
            // Contains is a case-sensitive substring test, so the item is disabled for any active
            // skin whose name includes "Office 2013".
            checkItemAllowFormSkins.Enabled = !DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName.Contains("Office 2013");
        }
        #endregion

        #region metodos

        public void AbrirPDFViewer()
        {
            foreach (RibbonPage ribbonPage in ribbon.Pages)
            {
                if (ribbonPage.Text.Equals("Manual APCONTA"))
                {

                }
            }
        }

        /// <summary>
        /// Returns true straight away when CEP, municipality, UF, e-mail and phone are all
        /// non-empty. Otherwise it opens ComplementarPrestador modally and returns that form's OK
        /// flag.
        /// </summary>
        private bool VerificaComplementarPrestador()
        {
            var prestador = BPMasterManter.Using<BPPrestador>().FindBy(t => t.iControlePRT.Equals(_Globais.PrestadorLogado.iControlePRT));

            if (string.IsNullOrEmpty(prestador.sCEP.ToString()) || string.IsNullOrEmpty(prestador.sMunicipio.ToString()) ||
                string.IsNullOrEmpty(prestador.sUF.ToString()) || string.IsNullOrEmpty(prestador.sEmail) ||
                string.IsNullOrEmpty(prestador.sTelefone))
            {
                // The using block disposes the dialog after OK is read, even though the return
                // sits inside it.
                using (var form = new ComplementarPrestador())
                {
                    form.ShowDialog();

                    return form.OK;
                }
            }
            else
            {
                return true;
            }

        }
        #endregion

        #region RIGHT TRIANGLE

        /// <summary>
        /// Keeps a single updater window. A new one is created only when none exists or the old one
        /// was disposed; otherwise the existing window is restored from minimized and focused.
        /// </summary>
        private void btnAtualizarAplicativo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                #region NOVA CHAMADA DE ATUALIZAÇÃO
                if (formAtualizar == null || formAtualizar.IsDisposed)
                {
                    formAtualizar = new AtualizadorStartiss();
                    formAtualizar.StartPosition = FormStartPosition.CenterScreen;

                    if (AtualizacaoAutomatica != null)
                    {

                        AtualizacaoAutomatica.Stop();//Preciso Parar a execução do Atulizador Automatico
                    }
                    formAtualizar.Show();

                    if (formAtualizar != null)
                    {
                        // The handler is attached only to a newly created window, so each window
                        // restarts the automatic updater once, when it closes.
                        formAtualizar.FormClosing += delegate(object Sender, FormClosingEventArgs E)
                        {
                            if (AtualizacaoAutomatica != null)
                            {

                                AtualizacaoAutomatica.Reestart();
                            }
                        };
                    }
                }
                else
                {
                    if (formAtualizar.WindowState == System.Windows.Forms.FormWindowState.Minimized)
                    {
                        formAtualizar.WindowState = System.Windows.Forms.FormWindowState.Normal;
                    }
                    formAtualizar.Focus();
                }
                #endregion
            });
        }
        delegate void StartAtualizacao(Form _form);
        /// <summary>
        /// Runs Show on the thread that owns the form. When called from another thread, the method
        /// calls itself again through Invoke, which blocks until the UI thread has run it, and then
        /// returns so Show is not called twice.
        /// </summary>
        private void AtualizarAplicativo(Form _form)
        {
            if (_form.InvokeRequired)
            {
                StartAtualizacao a = AtualizarAplicativo;
                _form.Invoke(a, new object[] { _form });
                return;
            }
            _form.Show();
        }

        /// <summary>
        /// The filter opens modally. Whenever it raises ShowGuia, the main form is focused and
        /// refreshed, and the report form carried in the event is added as a document to
        /// tabbedView.
        /// </summary>
        private void btnRelatorioGuiasDigitalizadas_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                var _form = new FiltroRGuiasDigitalizadasForm();
                _form.ShowGuia += delegate(object obj, RelatorioEvent ev)
                {
                    Focus(); Refresh();
                    tabbedView.AddDocument(ev.form);
                };
                _form.ShowDialog();
            });
        }

        [Method(EnumButtonRibbonEvent.CADASTRO_GUIA_ODONTO)]
        public void btnGuiaOdontologia_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {

                // TISS 2.02.03 uses its own DTO and entity and filters only by provider. Every
                // other version, including unlisted values that fall to default, uses the 3.01.00
                // DTO with the 3.02.00 entity and also filters sVersaoTISS by
                // _Globais._sVersaoTISS. Filters are passed as value, property name and comparison
                // triples.
                switch (_Globais.VersaoTiss)
                {
                    case VersaoTISS.TISS_2_02_03:
                        _RI.AddTabPage(new MasterPesquisaForm(typeof(GuiaOdontologia_DTO_TISS_2_02_03), typeof(GUIA_GO_GuiaOdontologia), Dominio.Utils.DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaOdontologia_DTO_TISS_2_02_03)), false, true, _Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals"), false);
                        break;
                    case VersaoTISS.TISS_3_01_00:
                        _RI.AddTabPage(new MasterPesquisaForm(typeof(GuiaOdontologia_DTO_TISS_3_01_00), typeof(GUIA_GO_GuiaOdontologia_TISS_3_02_00), Dominio.Utils.DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaOdontologia_DTO_TISS_3_01_00)), false, true, _Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals", _Globais._sVersaoTISS, "sVersaoTISS", "Equals"), false);
                        break;
                    case VersaoTISS.TISS_3_01_01:
                        _RI.AddTabPage(new MasterPesquisaForm(typeof(GuiaOdontologia_DTO_TISS_3_01_00), typeof(GUIA_GO_GuiaOdontologia_TISS_3_02_00), Dominio.Utils.DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaOdontologia_DTO_TISS_3_01_00)), false, true, _Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals", _Globais._sVersaoTISS, "sVersaoTISS", "Equals"), false);
                        break;
                    case VersaoTISS.TISS_3_02_00:
                        _RI.AddTabPage(new MasterPesquisaForm(typeof(GuiaOdontologia_DTO_TISS_3_01_00), typeof(GUIA_GO_GuiaOdontologia_TISS_3_02_00), Dominio.Utils.DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaOdontologia_DTO_TISS_3_01_00)), false, true, _Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals", _Globais._sVersaoTISS, "sVersaoTISS", "Equals"), false);
                        break;
                    case VersaoTISS.TISS_3_03_00:
                    default:
                        _RI.AddTabPage(new MasterPesquisaForm(typeof(GuiaOdontologia_DTO_TISS_3_01_00), typeof(GUIA_GO_GuiaOdontologia_TISS_3_02_00), Dominio.Utils.DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaOdontologia_DTO_TISS_3_01_00)), false, true, _Globais.PrestadorLogado.iControlePRT.ToString(), "iControlePRT", "Equals", _Globais._sVersaoTISS, "sVersaoTISS", "Equals"), false);
                        break;
                }
            });
        }


        /// <summary>
        /// Each call opens a fresh SelecaoProcedimentos_TISS_3_01_00 tab; any exception is handled
        /// by ExecuteWithTryCath.
        /// </summary>
        private void btnProcedimentosSelecionados_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                _RI.AddTabPage(new SelecaoProcedimentos_TISS_3_01_00(), false);
            });
        }


        /// <summary>
        /// Opens a new SelecaoDespesas tab each time the button is clicked.
        /// </summary>
        private void btnOutrasDespesasSelecionadas_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                _RI.AddTabPage(new SelecaoDespesas(), false);
            });
        }

        /// <summary>
        /// Opens the import parameter screen as a new tab.
        /// </summary>
        private void btnParametroImportacao_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                _RI.AddTabPage(new ImportarGuiasParametros(), false);
            });
        }



        #endregion

        #region Overrides

        /// <summary>
        /// The designer's components container is disposed only on explicit disposal (disposing
        /// true); the base form is disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
