/*
 * Collects the filters for the digitized-guides report, packs them into a
 * FiltroRGuiasDigitalizadas_DTO, closes the form and opens a preview tab whose report class
 * depends on the TISS version. The constructor loads lots for the current TISS version, the
 * professional list, the council and UF domains and the two professional types. Three modes
 * interact through checkbox handlers: search by lot number, filter by professional (with the
 * "despesas sem profissionais" option), and filter by lot situation. Each handler rewrites which
 * guide-type boxes are checked and enabled, so the last mode toggled decides their state. A
 * professional picked from a hidden lookup popup is kept in profissionalCurrent and copied into
 * the council fields. Every handler except cmbTipoProfissional_SelectedIndexChanged runs inside
 * Tratamento.ExecuteWithTryCath.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dominio.Models;
using APCONTA_.Utils.RI;
using APCONTA_.Forms.Relatorios;
using Business;
using Business.BusinessProcess;
using Dominio.Utils.Extensoes;
using Dominio.Utils;
using APCONTA_.Forms.TISS_2_02_03.relatorios;
using APCONTA_.Forms.TISS_3_01_00.relatorios;
using Business.Objetos.Relatorios;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using FENTETIA.Fendarix.TISS_3_02_00.Dominios;
using APCONTA_.Utils.RI.Funcoes;
using APCONTA_.Forms.TISS_3_02_01.relatorios;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using Business.BusinessProcess.TISS_3_02_01.BP_XML;

namespace APCONTA_.Forms.Relatorios_Filtros
{
    public partial class _FiltroRGuiasDigitalizadasForm : Form
    {

        #region  Variáveis Globais

        /// <summary>
        /// Lot row behind the lot lookup's current selection, refreshed in
        /// grdNumeroLote_EditValueChanged; null while no row is selected.
        /// </summary>
        GUIA_LTG_LotesGuias loteCurrent = null;
        /// <summary>
        /// Professionals shown in the hidden lookup popup; bound to bsProfissional only when the
        /// loader returns a non-null list.
        /// </summary>
        System.Collections.Generic.List<Dominio.Models.TSW_PRF_Profissionais> profissionais;
        /// <summary>
        /// Set each time the professional popup closes and read by the print step for TISS 2.02.03,
        /// which takes UF and council from it. The reset methods do not clear it, so an earlier
        /// pick stays in use until another pick replaces it.
        /// </summary>
        TSW_PRF_Profissionais profissionalCurrent = null;

        #endregion

        #region Inicialização do formulário

        public _FiltroRGuiasDigitalizadasForm()
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // InitializeComponent must run before Init, because Carga writes into the controls
                // it creates.
                InitializeComponent();
                Init();
            });
        }

        private void Init()
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                Carga();
            });
        }

        #endregion

        #region Funções Privadas

        /// <summary>
        /// Handles the "despesas sem profissionais" box. Passing false as the second argument
        /// clears and locks the professional fields without resetting the box that raised this
        /// call. Outside lot mode, a checked box leaves only Honorário Individual and Resumo de
        /// Internação selected, with all five types locked. An unchecked box brings back SADT,
        /// Consulta and Odontologia, clears the other two and unlocks all five.
        /// </summary>
        private void profissionalNaoDigitado(bool selecionado)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                ResetPesquisaPorProfissional(selecionado, false);

                _RI.LimparErros(ref _validationProvider);

                if (!chkPesquizarPorLote.Checked)
                {
                    if (selecionado)
                    {
                        chkGuiasSADT.Checked = chkGuiasODONTOLOGIA.Checked = chkGuiasCONSULTA.Checked = false;
                        chkGuiasHONORARIOINDIVIDUAL.Checked = chkGuiasRESUMOINTERNACAO.Checked = true;

                        chkGuiasHONORARIOINDIVIDUAL.Enabled = chkGuiasRESUMOINTERNACAO.Enabled = false;
                        chkGuiasSADT.Enabled = chkGuiasODONTOLOGIA.Enabled = chkGuiasCONSULTA.Enabled = false;
                    }
                    else
                    {
                        chkGuiasSADT.Checked = chkGuiasODONTOLOGIA.Checked = chkGuiasCONSULTA.Checked = true;
                        chkGuiasHONORARIOINDIVIDUAL.Checked = chkGuiasRESUMOINTERNACAO.Checked = false;

                        chkGuiasHONORARIOINDIVIDUAL.Enabled = chkGuiasRESUMOINTERNACAO.Enabled = true;
                        chkGuiasSADT.Enabled = chkGuiasODONTOLOGIA.Enabled = chkGuiasCONSULTA.Enabled = true;
                    }
                }
            });
        }
        /// <summary>
        /// Fills every data source and default value once, at construction.
        /// </summary>
        private void Carga()
        {
            string sVersaoTISS = _Globais._sVersaoTISS;
            // The final date is set before the start date. Each assignment raises
            // dtData_EditValueChanged, which moves the start date down to the final date when the
            // start is later. The default period runs from day 1 of the current month at midnight
            // up to the present moment.
            dtDataFinal.DateTime = DateTime.Now;
            dtDataInicial.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            
            // Only lots whose sVersaoTISS equals the active version are offered.
            var Lotes = BPMasterManter.Using<BPLotes>().List(t => t.sVersaoTISS.Equals(sVersaoTISS));

            if (Lotes.Count > 0)
            {
                bsLote.DataSource = Lotes;
                // Preselects the first lot's number. The lookup stays disabled until lot mode is
                // turned on.
                grdNumeroLote.Text = Lotes[0].iNumeroLote.ToString();
            }
            else
            {
                // With no lots, neither lot mode nor the situation filter can be switched on, so
                // their handlers never run.
                chkFiltrarPorSituacaoLote.Enabled = chkPesquizarPorLote.Enabled = false;
            }

            profissionais = _RI.GetListaProfissionaisConvertidosTISS();

            if (profissionais != null)
            {
                bsProfissional.DataSource = profissionais;
            }

            // For 2.02.03 the council list comes from the business layer. Any other version uses
            // the 3.02.00 domain list.
            if (_Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()))
            {
                DM_CONSELHO_PROFISSIONAL.DataSource = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPConselhoProfissional>().List();
            }
            else
            {
                DM_CONSELHO_PROFISSIONAL.DataSource = FENTETIA.Fendarix.TISS_3_02_00.Dominios.ConselhoProfissional.GetLista();
            }

            DM_UF.DataSource = UF.GetLista();


            // Only these two items exist. cmbTipoProfissional_SelectedIndexChanged treats every
            // text other than the Médico description as the second type.
            cmbTipoProfissional.Items.Add(TipoProfissional.Medico.ToDescription());
            cmbTipoProfissional.Items.Add(TipoProfissional.Odontologico.ToDescription());

            // Captions follow the active TISS version. grdNumeroLote_EditValueChanged builds the
            // same SADT and Consulta descriptions to match against a lot's sTipoLote.
            chkGuiasSADT.Text = _Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()) ? TipoGuiaTISS.SPSADT.ToDescription() : TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00.ToDescription();
            chkGuiasCONSULTA.Text = _Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()) ? TipoGuiaTISS.Consulta.ToDescription() : TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00.ToDescription();
            chkGuiasHONORARIOINDIVIDUAL.Text = _Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()) ? TipoGuiaTISS.HonorarioIndividual.ToDescription() : TipoGuiaTISS_3_01_00.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00.ToDescription();
            chkGuiasRESUMOINTERNACAO.Text = _Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()) ? TipoGuiaTISS.ResumoInternacao.ToDescription() : TipoGuiaTISS_3_01_00.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00.ToDescription();
            chkGuiasODONTOLOGIA.Text = _Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()) ? TipoGuiaTISS.Odontologia.ToDescription() : TipoGuiaTISS_3_01_00.GUIA_GO_GuiaOdontologia_TISS_3_02_00.ToDescription();
        }
        /// <summary>
        /// With value true, it clears UF, council and number and disables them, together with the
        /// type combo. With value false, it only re-enables them. The type combo's text and the
        /// "despesas" box are touched only when isSemProfissional is true. In that case the box is
        /// also reset when value is true.
        /// </summary>
        private void ResetPesquisaPorProfissional(bool value = false, bool isSemProfissional = true)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                if (value)
                {
                    sUFConselhoSiglaExec.Reset();
                    sUFConselhoSiglaExec.ResetText();
                    ConselhoExecLookUpTISS_3_01_00.Reset();
                    ConselhoExecLookUpTISS_3_01_00.ResetText();
                    sNumeroConselhoExec.Reset();
                    sNumeroConselhoExec.ResetText();
                    if (isSemProfissional)
                        chkDespesasSemProf.Reset();
                }

                sUFConselhoSiglaExec.Enabled = !value;
                cmbTipoProfissional.Enabled = !value;

                ConselhoExecLookUpTISS_3_01_00.Enabled = !value;
                sNumeroConselhoExec.Enabled = !value;
                if (isSemProfissional)
                {
                    cmbTipoProfissional.ResetText();
                    chkDespesasSemProf.Enabled = !value;
                }
            });
        }
        /// <summary>
        /// Switches lot mode on or off.
        /// </summary>
        private void setPesquisarPorNumLote(bool pesquisarPorNLote)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Called first so the selected lot's type decides whether the professional filter
                // is allowed and presets the type combo before the boxes below are rearranged.
                grdNumeroLote_EditValueChanged();
                if (chkPesquisarPorProfissional.Checked)
                {
                    // In lot mode the professional type comes from the lot, so the combo is
                    // locked. This only matters while the professional filter is on.
                    cmbTipoProfissional.Enabled = !pesquisarPorNLote;
                }
                dtDataInicial.Enabled = !pesquisarPorNLote;
                dtDataFinal.Enabled = !pesquisarPorNLote;
                grdNumeroLote.Enabled = pesquisarPorNLote;
                chkFiltrarPorSituacaoLote.Enabled = !pesquisarPorNLote;

                if (pesquisarPorNLote)
                {
                    chkGuiasSADT.Checked = chkGuiasODONTOLOGIA.Checked = chkGuiasCONSULTA.Checked = chkGuiasHONORARIOINDIVIDUAL.Checked = chkGuiasRESUMOINTERNACAO.Checked = true;
                    chkGuiasSADT.Enabled = chkGuiasODONTOLOGIA.Enabled = chkGuiasCONSULTA.Enabled = chkGuiasHONORARIOINDIVIDUAL.Enabled = chkGuiasRESUMOINTERNACAO.Enabled = false;

                    // Unchecking chkFiltrarPorSituacaoLote raises its handler, which already
                    // clears and locks the three situation boxes. The assignments here repeat that
                    // outcome directly.
                    chkFiltrarPorSituacaoLote.Checked = chkSituacaoAberto.Checked = chkSituacaoEnviado.Checked = chkSituacaoPendente.Checked = false;
                    chkSituacaoEnviado.Enabled = chkSituacaoPendente.Enabled = chkSituacaoAberto.Enabled = false;
                }
                else
                {
                    if (chkPesquisarPorProfissional.Checked)
                    {
                        // With the professional filter on, Honorário Individual and Resumo de
                        // Internação stay off and locked, as PesquisarPorProfSelec sets them.
                        chkGuiasHONORARIOINDIVIDUAL.Checked = chkGuiasRESUMOINTERNACAO.Checked = false;
                        chkGuiasRESUMOINTERNACAO.Enabled = chkGuiasHONORARIOINDIVIDUAL.Enabled = false;
                    }
                    else
                    {
                        // Here they are only unlocked and keep the checked state from lot mode,
                        // which was true.
                        chkGuiasHONORARIOINDIVIDUAL.Enabled = chkGuiasRESUMOINTERNACAO.Enabled = true;
                    }

                    chkGuiasSADT.Checked = chkGuiasCONSULTA.Checked = chkGuiasODONTOLOGIA.Checked = true;
                    chkGuiasSADT.Enabled = chkGuiasCONSULTA.Enabled = chkGuiasODONTOLOGIA.Enabled = true;
                    cmbTipoProfissional.ResetText();
                    // Re-enabled because a lot of another type may have disabled it in
                    // grdNumeroLote_EditValueChanged.
                    chkPesquisarPorProfissional.Enabled = true;

                }
            });
        }
        /// <summary>
        /// Enables or disables the professional fields and the search button as a group.
        /// </summary>
        private void PesquisarPorProfSelec(bool selecionado)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                _RI.LimparErros(ref _validationProvider);
                if (selecionado)
                {
                    btnPesquisar.Enabled = ConselhoExecLookUpTISS_3_01_00.Enabled = sUFConselhoSiglaExec.Enabled = sNumeroConselhoExec.Enabled = true;
                    chkDespesasSemProf.Enabled = true;
                    // Guide types and the type combo are rearranged only outside lot mode, because
                    // lot mode fixes them.
                    if (!chkPesquizarPorLote.Checked)
                    {
                        cmbTipoProfissional.Enabled = true;
                        chkGuiasHONORARIOINDIVIDUAL.Checked = chkGuiasRESUMOINTERNACAO.Checked = false;
                        chkGuiasHONORARIOINDIVIDUAL.Enabled = chkGuiasRESUMOINTERNACAO.Enabled = false;
                    }
                }
                else
                {
                    btnPesquisar.Enabled = ConselhoExecLookUpTISS_3_01_00.Enabled = sUFConselhoSiglaExec.Enabled = sNumeroConselhoExec.Enabled = false;
                    chkDespesasSemProf.Enabled = chkDespesasSemProf.Checked = false;
                    if (!chkPesquizarPorLote.Checked)
                    {
                        cmbTipoProfissional.Enabled = false;
                        // The chained assignment sets every Checked and Enabled on the right to
                        // true, so all five types return selected and editable.
                        chkGuiasHONORARIOINDIVIDUAL.Checked = chkGuiasHONORARIOINDIVIDUAL.Enabled = chkGuiasRESUMOINTERNACAO.Checked = chkGuiasRESUMOINTERNACAO.Enabled = chkGuiasCONSULTA.Checked = chkGuiasCONSULTA.Enabled
                        = chkGuiasODONTOLOGIA.Checked = chkGuiasODONTOLOGIA.Enabled = chkGuiasSADT.Enabled = chkGuiasSADT.Checked = true;

                    }
                }
            });
        }

        #endregion

        #region Eventos da Screen

        /// <summary>
        /// The optional parameters let setPesquisarPorNumLote call this directly. When no row is
        /// selected, nothing changes.
        /// </summary>
        private void grdNumeroLote_EditValueChanged(object sender = null, EventArgs e = null)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                loteCurrent = grdNumeroLote.GetSelectedDataRow() as GUIA_LTG_LotesGuias;

                if (loteCurrent != null)
                {
                    var tipoGuia = loteCurrent.sTipoLote;
                    var _283gui = _Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()) ? TipoGuiaTISS.SPSADT.ToDescription() : TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00.ToDescription();
                    var _284gui = _Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()) ? TipoGuiaTISS.Consulta.ToDescription() : TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00.ToDescription();

                    // Only SADT and Consulta lots allow a professional filter. An SADT lot presets
                    // the Médico type; a Consulta lot presets the Odontológico type.
                    if (tipoGuia.Equals(_283gui) || tipoGuia.Equals(_284gui))
                    {
                        chkPesquisarPorProfissional.Enabled = true;
                        var tipoProfissional = tipoGuia.Equals(_283gui) ? TipoProfissional.Medico.ToDescription() : TipoProfissional.Odontologico.ToDescription();

                        // Setting SelectedItem raises cmbTipoProfissional_SelectedIndexChanged,
                        // which then rearranges the guide-type boxes.
                        cmbTipoProfissional.SelectedItem = tipoProfissional;
                        cmbTipoProfissional.Text = tipoProfissional;
                    }
                    else
                    {
                        chkPesquisarPorProfissional.Enabled = false;
                        // Unchecking raises chkPesquisarPorProfissional_CheckedChanged. The call
                        // below then clears and locks all professional fields, including the
                        // "despesas" box.
                        chkPesquisarPorProfissional.Checked = false;
                        ResetPesquisaPorProfissional(isSemProfissional: true, value: true);
                    }
                }

            });
        }
        private void chkDespesasSemProf_CheckedChanged(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                profissionalNaoDigitado(chkDespesasSemProf.Checked);
            });
        }
        private void chkPesquizarPorLote_CheckedChanged(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                chkPesquizarPorLote.Text = "";
                // Clears validation marks left by the previous mode before the controls are
                // switched.
                _RI.LimparErros(ref _validationProvider);
                setPesquisarPorNumLote(chkPesquizarPorLote.Checked);
            });
        }
        private void chkPesquisarPorProfissional_CheckedChanged(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                PesquisarPorProfSelec(chkPesquisarPorProfissional.Checked);
            });
        }
        /// <summary>
        /// Validates the choices, builds the filter and opens the report.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                bool isValid = false;
                DateTime dInicial = dtDataInicial.DateTime;
                DateTime dFinal = dtDataFinal.DateTime;
                // At least one guide type is required. A failure here is kept, because later
                // checks AND with isValid.
                if ((chkGuiasCONSULTA.Checked) || (chkGuiasHONORARIOINDIVIDUAL.Checked) || (chkGuiasSADT.Checked) || (chkGuiasRESUMOINTERNACAO.Checked) || (chkGuiasODONTOLOGIA.Checked))
                {
                    isValid = true;
                }
                else
                {
                    MessageBox.Show("Selecione nem que seja um Tipo de Guia para o relatório", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    isValid = false;
                }

                if (chkPesquisarPorProfissional.Checked)
                {

                    // Type, council fields and professional are required only when actual
                    // professionals are filtered, not "despesas sem profissionais".
                    if (!chkDespesasSemProf.Checked)
                    {
                        if (string.IsNullOrEmpty(cmbTipoProfissional.Text))
                        {
                            MessageBox.Show("Selecione um tipo de profissional", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            isValid = false;
                        }
                        else isValid = _validationProvider.Validate() && isValid;

                        // The 2.02.03 branch below reads UF and council from profissionalCurrent,
                        // so a pick is required there.
                        if (isValid && profissionalCurrent == null && _Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()))
                        {
                            MessageBox.Show("Selecione um profissional", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            isValid = false;
                        }
                    }
                }

                if (isValid)
                {
                    // Stays empty when the situation filter is off, because unchecking it clears
                    // all three boxes.
                    List<CheckEdit> Situacoes = new List<CheckEdit>();
                    if (chkSituacaoAberto.Checked) Situacoes.Add(chkSituacaoAberto);
                    if (chkSituacaoPendente.Checked) Situacoes.Add(chkSituacaoPendente);
                    if (chkSituacaoEnviado.Checked) Situacoes.Add(chkSituacaoEnviado);

                    List<CheckEdit> TipoGuias = new List<CheckEdit>();

                    if (chkGuiasSADT.Checked) TipoGuias.Add(chkGuiasSADT);
                    if (chkGuiasCONSULTA.Checked) TipoGuias.Add(chkGuiasCONSULTA);
                    if (chkGuiasHONORARIOINDIVIDUAL.Checked) TipoGuias.Add(chkGuiasHONORARIOINDIVIDUAL);
                    if (chkGuiasRESUMOINTERNACAO.Checked) TipoGuias.Add(chkGuiasRESUMOINTERNACAO);
                    if (chkGuiasODONTOLOGIA.Checked) TipoGuias.Add(chkGuiasODONTOLOGIA);

                    FiltroRGuiasDigitalizadas_DTO filtro = new FiltroRGuiasDigitalizadas_DTO();

                    if (chkPesquisarPorProfissional.Checked)
                    {
                        // Both flags are set whenever filtering by practitioner, so "despesas sem
                        // profissionais" reaches the report. When it is checked, no professional
                        // field is set and the filter keeps its defaults.
                        filtro.bProfessionalNaoDigitado = chkDespesasSemProf.Checked;
                        filtro.bPesquisarProfissional = chkPesquisarPorProfissional.Checked;
                        if (!chkDespesasSemProf.Checked)
                        {

                            if (_Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()))
                            {
                                filtro.sUFProfissional = profissionalCurrent.sUFConselhoSigla;
                                filtro.sCodigoConselhoProfissional = profissionalCurrent.sConselhoSigla;
                            }
                            else
                            {
                                // For 3.x the codes come straight from the lookups' EditValue,
                                // which validation requires to be non-blank.
                                filtro.sUFProfissional = sUFConselhoSiglaExec.EditValue.ToString();
                                filtro.sCodigoConselhoProfissional = ConselhoExecLookUpTISS_3_01_00.EditValue.ToString();
                            }

                            filtro.sNumeroConselhoProfissional = sNumeroConselhoExec.Text;
                            filtro.sTipo = cmbTipoProfissional.Text;
                        }
                    }

                    filtro.bLote = chkPesquizarPorLote.Checked;
                    filtro.dDataInicial = dtDataInicial.DateTime;
                    filtro.dDataFinal = dtDataFinal.DateTime;
                    // -1 marks "no lot". Convert.ToInt32 throws on non-numeric text, and then the
                    // form neither closes nor opens the report.
                    filtro.iNumeroLote = chkPesquizarPorLote.Checked ? Convert.ToInt32(grdNumeroLote.Text) : -1;
                    filtro.lsTiposGuias = TipoGuias;
                    filtro.lsSituacoes = Situacoes;


                    _RI.LimparErros(ref _validationProvider);
                    // The form closes before the preview opens. The filter already holds every
                    // value it needs from the controls.
                    Close();

                    _Preview form = new _Preview() { Text = this.Text };
                    XtraMasterRelatorioEntity report;

                    // The report class is chosen by the VersaoTiss enum: 2.02.03 gets its own
                    // report, and every other version gets the 3_01_00 report.
                    if (_Globais.VersaoTiss.Equals(VersaoTISS.TISS_2_02_03))
                    {
                        report = new RGuiasDigitalizadas_TISS_2_02_03(filtro);
                    }
                    else
                    {
                        report = new RGuiasDigitalizadas_TISS_3_01_00(filtro);
                    }

                    form.Report = report;
                    _RI.AddTabPage(form, true);
                }
            });
        }
        private void chkFiltrarPorSituacaoLote_CheckedChanged(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // The master box mirrors into all three situations. Checking it selects and
                // unlocks them; unchecking clears and locks them.
                chkSituacaoAberto.Checked = chkFiltrarPorSituacaoLote.Checked;
                chkSituacaoEnviado.Checked = chkFiltrarPorSituacaoLote.Checked;
                chkSituacaoPendente.Checked = chkFiltrarPorSituacaoLote.Checked;
                chkSituacaoAberto.Enabled = chkFiltrarPorSituacaoLote.Checked;
                chkSituacaoEnviado.Enabled = chkFiltrarPorSituacaoLote.Checked;
                chkSituacaoPendente.Enabled = chkFiltrarPorSituacaoLote.Checked;
            });
        }
        protected void btnPesquisar_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // The professional lookup is invisible and outside the layout. layoutControl1
                // fills the form from (0,0), so the button's coordinates are also valid form
                // coordinates and the 400x300 popup opens at the button.
                sNomeProfissionalExecGridLookUpEdit.Location = new System.Drawing.Point(btnPesquisar.Location.X, btnPesquisar.Location.Y + 1);
                sNomeProfissionalExecGridLookUpEdit.Properties.PopupFormSize = new System.Drawing.Size(400, 300);
                sNomeProfissionalExecGridLookUpEdit.ShowPopup();
            });
        }
        protected void sNomeProfissionalExecGridLookUpEdit_Closed(object sender, ClosedEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                var origin = sender as GridLookUpEdit;

                // GetSelectedDataRow returns the focused professional, or null when none was
                // chosen. It is stored before the null check, so closing without a choice clears
                // profissionalCurrent.
                profissionalCurrent = (TSW_PRF_Profissionais)origin.GetSelectedDataRow();

                if (origin != null && profissionalCurrent != null)
                {
                    sNumeroConselhoExec.Text = profissionalCurrent.sNumeroConselho;

                    // For 2.02.03 the professional stores council and UF as Termo text, so the
                    // Codigo is looked up by Termo in the 3.02.00 domain lists. Other versions
                    // store the code and use it directly.
                    ConselhoExecLookUpTISS_3_01_00.EditValue = _Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()) ? ConselhoProfissional.GetLista().FirstOrDefault(x => x.Termo.Equals(profissionalCurrent.sConselhoSigla)).Codigo : profissionalCurrent.sConselhoSigla;
                    sUFConselhoSiglaExec.EditValue = _Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()) ? UF.GetLista().FirstOrDefault(x => x.Termo.Equals(profissionalCurrent.sUFConselhoSigla)).Codigo : profissionalCurrent.sUFConselhoSigla;

                }
            });
        }
        /// <summary>
        /// Shared by both date editors.
        /// </summary>
        protected void dtData_EditValueChanged(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                var origin = sender as DateEdit;

                bool isValid = false;

                // Dates before 1 Jan 1754 are rejected, although the editors' MinValue allows
                // 1753. A rejected start date is reset to the final date's value, and a rejected
                // final date to the current date and time.
                if (origin != null && origin.DateTime >= new DateTime(1754, 1, 1))
                {
                    isValid = true;

                    // Example: a start on the 20th with a final on the 10th moves the start to the
                    // 10th. That assignment re-enters this handler, which finds the dates equal
                    // and stops.
                    if (dtDataInicial.DateTime > dtDataFinal.DateTime)
                    {
                        dtDataInicial.DateTime = dtDataFinal.DateTime;
                        XtraMessageBox.Show("A data inicial tem que ser igual ou menor que a data final", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                if (!isValid)
                {
                    // Setting EditValue raises this handler again with the replacement value.
                    origin.EditValue = origin == dtDataFinal ? DateTime.Now : dtDataFinal.DateTime;
                    // TopMost is lowered so the message box is not hidden behind the form.
                    // Afterwards the form is left topmost regardless of its earlier state.
                    TopMost = false;
                    XtraMessageBox.Show("Insira uma data igual ou maior que 1/1/1754", "Data não permitida", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TopMost = true;
                }

            });
        }
        protected void cmbTipoProfissional_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Médico leaves only SADT selected, with all five types locked.
            if (cmbTipoProfissional.Text.Equals(TipoProfissional.Medico.ToDescription()))
            {
                chkGuiasSADT.Checked = true;
                chkGuiasRESUMOINTERNACAO.Enabled = chkGuiasRESUMOINTERNACAO.Checked = chkGuiasHONORARIOINDIVIDUAL.Enabled = chkGuiasHONORARIOINDIVIDUAL.Checked = chkGuiasCONSULTA.Checked = chkGuiasCONSULTA.Enabled = chkGuiasODONTOLOGIA.Enabled = chkGuiasSADT.Enabled = chkGuiasODONTOLOGIA.Checked = false;
            }
            else
            {
                // Any other text, including an empty one, locks and clears SADT, Honorário
                // Individual and Resumo de Internação. Consulta and Odontologia are unlocked, and
                // their checked state is unchanged.
                chkGuiasODONTOLOGIA.Enabled = chkGuiasCONSULTA.Enabled = true;
                chkGuiasSADT.Enabled = false;
                chkGuiasSADT.Checked = false;
                chkGuiasHONORARIOINDIVIDUAL.Enabled = false;
                chkGuiasHONORARIOINDIVIDUAL.Checked = false;
                chkGuiasRESUMOINTERNACAO.Checked = false;
                chkGuiasRESUMOINTERNACAO.Enabled = false;

            }
        }
        #endregion

    }
}
