/*
 * Handles the main ribbon form's menu actions for guides, reports, statements, OPME registration
 * and help, and sets up the footer, item visibility and version globals. Most handlers branch on
 * _Globais.VersaoTiss: TISS 2.02.03 gets its own branch, and every other version value falls into
 * the 3.01.00 branch because default shares that case's section. Report handlers load the logged
 * provider's records through BPMasterManter, turn them into version-specific DTO lists by a JSON
 * round trip, and hand them to the shared _filtroRelatorio dialog. Other handlers open forms
 * either as tabs through _RI.AddTabPage or as modal dialogs. The logged provider, operator, user
 * and TISS version are all read from _Globais, so they need to be set before these handlers and
 * ConfiguraRodape run.
 */
using APCONTA_.DTO;
using APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA;
using APCONTA_.DTO.TISS_3_01_00;
using APCONTA_.Forms.Relatorios_Filtros;
using APCONTA_.Forms.TISS_3_01_00;
using APCONTA_.Utils.Enuns;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Dominio.Models;
using Dominio.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace APCONTA_.Forms
{
    public partial class MenuPrincipalForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Opens the SADT procedure request form as a tab for the active TISS version. Any value
        /// other than 2.02.03 reaches the 3.01.00 form, because default and that case label share
        /// one section.
        /// </summary>
        private void btnSolicitarGuiaProcedimento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                switch (_Globais.VersaoTiss)
                {
                    case VersaoTISS.TISS_2_02_03:
                        _RI.AddTabPage(new TISS_2_02_03.GuiaSolicitacaoSADTForm_TISS_2_02_03(), false);
                        break;
                    default:
                    case VersaoTISS.TISS_3_01_00:
                        _RI.AddTabPage(new TISS_3_01_00.GuiaSolicitacaoSADTForm_TISS3_01_00(), false);
                        break;
                }
            });
        }

        /// <summary>
        /// Consultation guide report. It lists the guides of the logged provider and opens the
        /// report filter dialog over them.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                switch (_Globais.VersaoTiss)
                {
                    case VersaoTISS.TISS_2_02_03:
                        // The entities are serialized to JSON and read back as DTOs. Newtonsoft
                        // copies values between properties whose names match, ignoring case, and
                        // leaves DTO properties with no counterpart at their defaults. Under
                        // 2.02.03 only the provider filter applies, with no version filter.
                        var dataTableRel_TISS_2_02_03 = JsonConvert.DeserializeObject<List<GuiaConsultaDTO_TISS_2_02_03>>
                            (
                                JsonConvert.SerializeObject(
                                BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().List(p => p.iControlePRT == _Globais.PrestadorLogado.iControlePRT)));

                        _filtroRelatorio.Start<GuiaConsultaDTO_TISS_2_02_03>(dataTableRel_TISS_2_02_03);
                        _filtroRelatorio.ShowDialog();
                        break;

                    default:
                    case VersaoTISS.TISS_3_01_00:
                        // Under 3.01.00, and under any other version, rows must also have
                        // sVersaoTISS equal to _Globais._sVersaoTISS. Guides saved under another
                        // version string are therefore left out of the report.
                        var dataTableRel_TISS_3_01_00 = JsonConvert.DeserializeObject<List<GuiaConsultaDTO_TISS_3_01_00>>
                            (
                                JsonConvert.SerializeObject(
                                BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().List(p => p.iControlePRT == _Globais.PrestadorLogado.iControlePRT &&
                                                                                           p.sVersaoTISS == _Globais._sVersaoTISS)));

                        // Start receives the list before ShowDialog, so the dialog opens already
                        // holding this data. The same _filtroRelatorio instance is reused by every
                        // report button, and ShowDialog blocks until the user closes it.
                        _filtroRelatorio.Start<GuiaConsultaDTO_TISS_3_01_00>(dataTableRel_TISS_3_01_00);
                        _filtroRelatorio.ShowDialog();
                        break;
                }
            });
        }

        /// <summary>
        /// Individual fee guide report. It follows the same load, convert and filter-dialog steps
        /// as the consultation report, with this guide type's business process and DTOs.
        /// </summary>
        private void barButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                switch (_Globais.VersaoTiss)
                {
                    case VersaoTISS.TISS_2_02_03:

                        var dataTableRel_TISS_2_02_03 = JsonConvert.DeserializeObject<List
                            <GuiaHonorarioIndividualDTO_TISS_2_02_03>>
                            (JsonConvert.SerializeObject(
                                BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().List(p => p.iControlePRT == _Globais.PrestadorLogado.iControlePRT)));

                        _filtroRelatorio.Start<GuiaHonorarioIndividualDTO_TISS_2_02_03>(dataTableRel_TISS_2_02_03);
                        _filtroRelatorio.ShowDialog();
                        break;

                    default:
                    case VersaoTISS.TISS_3_01_00:
                        var dataTableRel_TISS_3_01_00 = JsonConvert.DeserializeObject<List<GuiaHonorarioIndividualDTO_TISS_3_01_00>>
                            (
                                JsonConvert.SerializeObject(
                                BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>().List(p => p.iControlePRT == _Globais.PrestadorLogado.iControlePRT &&
                                                                                           p.sVersaoTISS == _Globais._sVersaoTISS)));

                        _filtroRelatorio.Start<GuiaHonorarioIndividualDTO_TISS_3_01_00>(dataTableRel_TISS_3_01_00);
                        _filtroRelatorio.ShowDialog();
                        break;
                }
            });
        }

        /// <summary>
        /// SP/SADT guide report, with the same steps. The two versions use differently named DTO
        /// classes, GuiaSPSADT_DTO_TISS_2_02_03 and GuiaSPSADTDTO_TISS_3_01_00.
        /// </summary>
        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                switch (_Globais.VersaoTiss)
                {
                    case VersaoTISS.TISS_2_02_03:

                        var dataTableRel_TISS_2_02_03 = JsonConvert.DeserializeObject<List
                            <GuiaSPSADT_DTO_TISS_2_02_03>>
                            (JsonConvert.SerializeObject(
                                BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().List(p => p.iControlePRT == _Globais.PrestadorLogado.iControlePRT)));

                        _filtroRelatorio.Start<GuiaSPSADT_DTO_TISS_2_02_03>(dataTableRel_TISS_2_02_03);
                        _filtroRelatorio.ShowDialog();
                        break;

                    default:
                    case VersaoTISS.TISS_3_01_00:
                        var dataTableRel_TISS_3_01_00 = JsonConvert.DeserializeObject<List<GuiaSPSADTDTO_TISS_3_01_00>>
                            (
                                JsonConvert.SerializeObject(
                                BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().List(p => p.iControlePRT == _Globais.PrestadorLogado.iControlePRT &&
                                                                                           p.sVersaoTISS == _Globais._sVersaoTISS)));

                        _filtroRelatorio.Start<GuiaSPSADTDTO_TISS_3_01_00>(dataTableRel_TISS_3_01_00);
                        _filtroRelatorio.ShowDialog();
                        break;
                }
            });
        }

        /// <summary>
        /// Hospitalization summary report, with the same steps and the same version filter for
        /// 3.01.00 and later.
        /// </summary>
        private void barButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                switch (_Globais.VersaoTiss)
                {
                    case VersaoTISS.TISS_2_02_03:

                        var dataTableRel_TISS_2_02_03 = JsonConvert.DeserializeObject<List
                            <GuiaResumoInternacaoDTO_TISS_2_02_03>>
                            (JsonConvert.SerializeObject(
                                BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().List(p => p.iControlePRT == _Globais.PrestadorLogado.iControlePRT)));

                        _filtroRelatorio.Start<GuiaResumoInternacaoDTO_TISS_2_02_03>(dataTableRel_TISS_2_02_03);
                        _filtroRelatorio.ShowDialog();
                        break;

                    default:
                    case VersaoTISS.TISS_3_01_00:
                        var dataTableRel_TISS_3_01_00 = JsonConvert.DeserializeObject<List<GuiaResumoInternacaoDTO_TISS_3_01_00>>
                            (
                                JsonConvert.SerializeObject(
                                BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().List(p => p.iControlePRT == _Globais.PrestadorLogado.iControlePRT &&
                                                                                           p.sVersaoTISS == _Globais._sVersaoTISS)));

                        _filtroRelatorio.Start<GuiaResumoInternacaoDTO_TISS_3_01_00>(dataTableRel_TISS_3_01_00);
                        _filtroRelatorio.ShowDialog();
                        break;
                }
            });
        }

        /// <summary>
        /// The medical expenses report opens its own filter form modally and does not use the
        /// shared _filtroRelatorio.
        /// </summary>
        private void btnRelatorioDespesasMedicas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                var frm = new FiltroRDespesasMedicasForm();
                frm.ShowDialog();
            });
        }

        /// <summary>
        /// Rebuilds the window title after a logoff when the pointer enters the ribbon; while
        /// FezLogoff is false the title is left alone. The title joins vg_versao, which SetGlobais
        /// sets, with the TISS version string. If vg_versao is still null, the concatenation leaves
        /// that part empty.
        /// </summary>
        private void ribbon_MouseEnter(object sender, EventArgs e)
        {
            if (_Globais.FezLogoff)
            {
                this.Text = "APCONTA " + _Globais.vg_versao + " - TISS " + _Globais._sVersaoTISS;
            }
        }

        //------------------------------------------------------------------ABA OPME------------------------------------------------------------------

        [Method(EnumButtonRibbonEvent.CADASTRO_OPME)]
        public void btnCadastroOPME_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the OPME registry search as a tab. AbaOPMEVisible shows this button only under
            // 2.02.03.
            Tratamento.ExecuteWithTryCath(() =>
            {
                // The DTO type, the entity type and the display names taken from the DTO come
                // first. The trailing value, field name and "Equals" restrict the search to rows
                // whose iControlePRT equals the logged provider's code.
                _RI.AddTabPage(new MasterPesquisaForm(typeof(CadastroOPMEDTO), 
                                                      typeof(TSW_OTP_OrtesesProteses), 
                                                      DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(CadastroOPMEDTO)), false, false,

                                                      _Globais.PrestadorLogado.iControlePRT, "iControlePRT", "Equals"), false);
                return;
            });
        }

        //------------------------------------------------------------------BOTOES------------------------------------------------------------------

        private void btnConsultarGuiaSolicitacao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the version-specific guide request lookup as a tab, with every version other
            // than 2.02.03 getting the 3.01.00 lookup.
            Tratamento.ExecuteWithTryCath(() =>
            {
                switch (_Globais.VersaoTiss)
                {
                    case VersaoTISS.TISS_2_02_03:
                        _RI.AddTabPage(new TISS_3_01_00.GuiaSolicitacaoConsultarForm_TISS_2_02_03(), false);
                        break;

                    default:
                    case VersaoTISS.TISS_3_01_00:
                        _RI.AddTabPage(new TISS_3_01_00.GuiaSolicitacaoConsultarForm_TISS_3_01_00(), false);
                        break;
                }
            });
        }

        /// <summary>
        /// Loads dental guides into the report filter dialog, in the same way as the other report
        /// buttons, including the sVersaoTISS filter outside 2.02.03.
        /// </summary>
        private void btnConsultarGuiaOdontologia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                switch (_Globais.VersaoTiss)
                {
                    case VersaoTISS.TISS_2_02_03:

                        var dataTableRel_TISS_2_02_03 = JsonConvert.DeserializeObject<List<GuiaOdontologia_DTO_TISS_2_02_03>>
                            (JsonConvert.SerializeObject(
                                BPMasterManter.Using<BPGuiaOdontologia_TISS_2_02_03>().List(p => p.iControlePRT == _Globais.PrestadorLogado.iControlePRT)));

                        _filtroRelatorio.Start<GuiaOdontologia_DTO_TISS_2_02_03>(dataTableRel_TISS_2_02_03);
                        _filtroRelatorio.ShowDialog();
                        break;
                    default:
                    case VersaoTISS.TISS_3_01_00:
                        var dataTableRel_TISS_3_01_00 = JsonConvert.DeserializeObject<List<GuiaOdontologia_DTO_TISS_3_01_00>>
                        (JsonConvert.SerializeObject(
                            BPMasterManter.Using<BPGuiaOdontologia_TISS_3_01_00>().List(p => p.iControlePRT == _Globais.PrestadorLogado.iControlePRT &&
                                                                                             p.sVersaoTISS == _Globais._sVersaoTISS)));

                        _filtroRelatorio.Start<GuiaOdontologia_DTO_TISS_3_01_00>(dataTableRel_TISS_3_01_00);
                        _filtroRelatorio.ShowDialog();
                        break;
                }
            });
        }

        /// <summary>
        /// Opens the billing form for guide requests as a tab. It passes the DTO type, the entity
        /// type and the display names read from the DTO. Version 3.01.00 and the default branch
        /// pass the GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 entity type.
        /// </summary>
        private void btnFaturarGuiaSolicitacao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                switch (_Globais.VersaoTiss)
                {
                    case VersaoTISS.TISS_2_02_03:
                        _RI.AddTabPage(new FaturarGuiaSolicitacaoForm_TISS_2_02_03(typeof(GUIA_GSS_GuiaSolicitacaoSADTDTO_TISS_2_02_03), typeof(GUIA_GSS_GuiaSolicitacaoSADT), DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GUIA_GSS_GuiaSolicitacaoSADTDTO_TISS_2_02_03))), false);
                        break;

                    default:
                    case VersaoTISS.TISS_3_01_00:
                        _RI.AddTabPage(new FaturarGuiaSolicitacaoForm_TISS_3_01_00(typeof(GuiaSolicitacaoProcedimentosDTO_TISS_3_01_00), typeof(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00), DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GuiaSolicitacaoProcedimentosDTO_TISS_3_01_00))), false);
                        break;
                }
            });
        }

        /// <summary>
        /// Batch statistics tab, with the same form for every TISS version.
        /// </summary>
        private void btnEstatisticasLotes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                _RI.AddTabPage(new EstatisticasLotesForm(), false);
            });
        }

        /// <summary>
        /// Account analysis statement request. Under 2.02.03 the button does nothing; every other
        /// version opens the 3.01.00 request form.
        /// </summary>
        private void btnDemonstrativoAnaliseConta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                switch (_Globais.VersaoTiss)
                {
                    case VersaoTISS.TISS_2_02_03:
                        break;
                    default:
                    case VersaoTISS.TISS_3_01_00:
                        _RI.AddTabPage(new TISS_3_01_00.SolicitacaoDemonstrativoAnaliseForm(), false);
                        break;
                }
            });
        }

        private void btnAjuda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // The ribbon field is passed by reference, so any assignment the viewer makes to
                // that parameter replaces this form's ribbon field.
                _RI.AddTabPage(new Manual_PDFViewerForm(ref ribbon), false);
            });
        }

        private void btnInformacoesSistema_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // The about dialog is shown modally and blocks the main form until it is closed.
                var informacoesSistemaForm = new SobreForm();
                informacoesSistemaForm.ShowDialog();
            }); 
        }

        /// <summary>
        /// Both parameters default to null, so the start page can be opened by a direct call with
        /// no event data. Unlike most handlers it is not wrapped in ExecuteWithTryCath, so an
        /// exception from WebForm reaches the caller.
        /// </summary>
        private void btnExibirPagInicial_ItemClick(object sender = null, DevExpress.XtraBars.ItemClickEventArgs e = null)
        {
            _RI.AddTabPage(new WebForm(), false);
        }

        /// <summary>
        /// Payment statement request. Nothing happens under 2.02.03; otherwise the 3.01.00 request
        /// form opens. The body runs inside two nested ExecuteWithTryCath calls.
        /// </summary>
        private void btnDemonstrativoPagamento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                Tratamento.ExecuteWithTryCath(() =>
                {
                    switch (_Globais.VersaoTiss)
                    {
                        case VersaoTISS.TISS_2_02_03:
                            break;
                        default:
                        case VersaoTISS.TISS_3_01_00:
                            _RI.AddTabPage(new TISS_3_01_00.SolicitacaoDemonstrativoPagamentoForm(), false);
                            break;
                    }
                });
            });
        }
       
        /// <summary>
        /// Opens the claim-denial appeal search for the agreement that matches the logged provider
        /// and the current operator. The search is filtered by agreement id and by TISS version
        /// string.
        /// </summary>
        private void btnRecursoGlosa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // The agreement is found when its sNumeroDocumento equals the provider's document
                // number and its sRegistroANS equals the operator's sCodFontePagadora.
                var convenio = BPMasterManter.Using<BPConvenio_TISS_3_01_00>().FindBy(t => t.sNumeroDocumento == _Globais.PrestadorLogado.sNumeroDocumento && t.sRegistroANS == _Globais.OperadoraAtual.sCodFontePagadora);
                // With no match the id is 0, so the search then filters on iControleConvenio
                // Equals "0".
                var iControleConvenio = convenio != null ? convenio.iControleConvenio : 0;

                // Here 3.01.00, 3.02.00 and default are separate labels with identical calls, and
                // only 2.02.03 does nothing. A change to one branch has to be repeated in the
                // other two to keep the versions alike.
                switch (_Globais.VersaoTiss)
                {
                    case VersaoTISS.TISS_2_02_03:
                        break;

                    case VersaoTISS.TISS_3_01_00:
                        var displayNames_3_01 = DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(RecursoGlosa_DTO));
                        // After the DTO type, entity type and display names come four positional
                        // booleans. Two triples of value, field name and "Equals" then filter by
                        // agreement id and by sVersaoTISS.
                        _RI.AddTabPage(new MasterPesquisaForm(typeof(RecursoGlosa_DTO), 
                                                              typeof(RGS_RecursoGlosa_TISS_3_02_00), 
                                                              displayNames_3_01, true, true, false, false, iControleConvenio.ToString(), "iControleConvenio", "Equals", _Globais._sVersaoTISS, "sVersaoTISS", "Equals"), false);
                        break;

                    case VersaoTISS.TISS_3_02_00:
                        var displayNames_3_02 = DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(RecursoGlosa_DTO));
                        _RI.AddTabPage(new MasterPesquisaForm(typeof(RecursoGlosa_DTO), 
                                                              typeof(RGS_RecursoGlosa_TISS_3_02_00), 
                                                              displayNames_3_02, true, true, false, false, iControleConvenio.ToString(), "iControleConvenio", "Equals", _Globais._sVersaoTISS, "sVersaoTISS", "Equals"), false);
                        break;

                    default:
                        var displayNames_3_02_03 = DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(RecursoGlosa_DTO));
                        _RI.AddTabPage(new MasterPesquisaForm(typeof(RecursoGlosa_DTO), 
                                                              typeof(RGS_RecursoGlosa_TISS_3_02_00), 
                                                              displayNames_3_02_03, true, true, false, false, iControleConvenio.ToString(), "iControleConvenio", "Equals", _Globais._sVersaoTISS, "sVersaoTISS", "Equals"), false);
                        break;
                }
            });
        }

        /// <summary>
        /// Guide cancellation request. Nothing happens under 2.02.03; every other version opens the
        /// 3.01.00 form.
        /// </summary>
        private void btnSolicitarCancelamentoGuia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                switch (_Globais.VersaoTiss)
                {
                    case VersaoTISS.TISS_2_02_03:
                        break;
                    default:
                    case VersaoTISS.TISS_3_01_00:
                        _RI.AddTabPage(new TISS_3_01_00.SolicitarCancelamentoDeGuiaForm(), false);
                        break;
                }
            });
        }

        /// <summary>
        /// Fills the status bar captions with today's date in the Formatar.Data format, the user's
        /// login, the provider's name and the operator's name. LoggedUser, PrestadorLogado and
        /// OperadoraAtual are all dereferenced, so each must be set first. The date is read only
        /// once, so it is refreshed only by calling this again.
        /// </summary>
        public void ConfiguraRodape()
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                this.btnDataFooter.Caption = DateTime.Now.ToString(Formatar.Data);
                this.btnUsuarioLogadoFooter.Caption = "Usuário: " + _Globais.LoggedUser.sLogin;
                this.btnPrestadorFooter.Caption = "Prestador: " + _Globais.PrestadorLogado.sNomeContratado;
                this.btnOperadoraFooter.Caption = "Operadora: " + _Globais.OperadoraAtual.sNomeOperadora;
            });
        }

        /// <summary>
        /// Stores Application.ProductVersion in _Globais.vg_versao, which ribbon_MouseEnter uses to
        /// rebuild the window title.
        /// </summary>
        private void SetGlobais()
        {
            _Globais.vg_versao = Application.ProductVersion;
        }

        /// <summary>
        /// The OPME registry button is shown only when the active version is 2.02.03 and is hidden
        /// under every other version.
        /// </summary>
        private void AbaOPMEVisible()
        {
            this.btnCadastroOPME.Visibility = _Globais.VersaoTiss == VersaoTISS.TISS_2_02_03 ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Sets the visibility of the service ribbon page and of the statements group from the
        /// logged provider's stored parameters.
        /// </summary>
        private void HabilitaComponentes()
        {
            try
            {
                // Looks up the provider's AUTORIZADOR_HABILITA parameter, which decides whether
                // the service page is shown.
                var parametro = Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BPPrestadoresParametros>().FindBy(t => t.iControlePRT == _Globais.PrestadorLogado.iControlePRT && t.sNomeParametro.Equals("AUTORIZADOR_HABILITA"));
                var _parametroDEM = Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BPPrestadoresParametros>().FindBy(t => t.iControlePRT == _Globais.PrestadorLogado.iControlePRT && (t.sNomeParametro.Equals("DEMONSTRATIVO_HABILITA") || t.sNomeParametro.Equals("DEMONSTRATIVOS_HABILITA")));

                // Without that parameter "NÃO" is used, which hides the page. The comparison below
                // is ordinal and case-sensitive, so a stored "sim" also hides it. A record whose
                // sValorParametro is null makes Equals throw, which sends control to the catch
                // block.
                var paramToSet = parametro == null ? "NÃO" : parametro.sValorParametro;

                // O acesso aos demonstrativos fica sempre liberado, independente do parâmetro cadastrado.
                var paramToDem1 = "SIM";

                rbpAtendimento.Visible = paramToSet.Equals("SIM");

                // Only 3.01.00 sets rpgDemonstrativos here; under any other version its visibility
                // is left unchanged.
                switch (_Globais.VersaoTiss)
                {
                    case VersaoTISS.TISS_3_01_00:
                        rpgDemonstrativos.Visible = paramToDem1.Equals("SIM");
                        break;
                }
            }
            catch (Exception ex)
            {
                /*erro*/
                // Without the parameters the service tab stays hidden and the statements stay available.
                rbpAtendimento.Visible = false;
                if (_Globais.VersaoTiss == VersaoTISS.TISS_3_01_00)
                    rpgDemonstrativos.Visible = true;
                // The exception message is shown after the fallback visibility has been applied,
                // so the ribbon is already in its fallback state when the message box appears.
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void CarregarDllLeitorBiometrico()
        {

        }
    }
}
