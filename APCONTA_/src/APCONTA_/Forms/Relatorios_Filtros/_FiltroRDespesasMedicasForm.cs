/*
 * Collects the filters for a medical-expenses report and, when Imprimir is clicked, copies them
 * into a FiltroRDespesasMedicas_DTO and opens the matching TISS report in a preview tab. Carga
 * fills the lot list, the professional popup, the council and UF lookups and the guide captions
 * for the current TISS version. The checkbox handlers then move the form between three modes: lot,
 * professional and "without professional". They do so by checking, unchecking, enabling and
 * disabling boxes, and those changes fire further handlers. The fields loteCurrent and
 * profissionalCurrent are filled by the lot lookup and by the professional popup. The print
 * handler reads profissionalCurrent for TISS 2.02.03.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Layout;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FENTETIA.Fendarix.TISS_3_02_00.Dominios;
using Business.Objetos.Relatorios;
using Business.BusinessProcess;
using Dominio.Models;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using APCONTA_.Forms.Relatorios;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using APCONTA_.Utils.RI;
using APCONTA_.Forms.TISS_3_01_00.Relatorios;
using APCONTA_.Forms.TISS_2_02_03.Relatorios;

namespace APCONTA_.Forms.Relatorios_Filtros
{
    public partial class _FiltroRDespesasMedicasForm : Form
    {
        /// <summary>
        /// Row behind the lot lookup's current value, set in grdNumeroLote_EditValueChanged; null
        /// when the typed text matches no bound lot.
        /// </summary>
        GUIA_LTG_LotesGuias loteCurrent;
        /// <summary>
        /// List returned by _RI; it is only tested for null before the popup is bound.
        /// </summary>
        List<TSW_PRF_Profissionais> profissionais;
        /// <summary>
        /// Professional picked in the hidden popup and set each time the popup closes, so closing
        /// it without a row sets it back to null. For TISS 2.02.03, printing with the professional
        /// filter requires it.
        /// </summary>
        TSW_PRF_Profissionais profissionalCurrent;
        /// <summary>
        /// InitializeComponent must run first, because Carga writes to the controls and binding
        /// sources it creates.
        /// </summary>
        public _FiltroRDespesasMedicasForm()
        {
            InitializeComponent();
            Init();
        }
        private void Init()
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                Carga();
            });
        }
        /// <summary>
        /// The default period runs from the first day of the current month to now: on 15 March it
        /// gives 1 March to 15 March. Both assignments fire dtData_EditValueChanged. The final date
        /// is set first, so the start-versus-end check compares against a filled final date.
        /// </summary>
        private void Carga()
        {
            var sVersaoTISS = _Globais._sVersaoTISS;
            dtDataFinal.DateTime = DateTime.Now;
            dtDataInicial.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

            // Only lots whose sVersaoTISS equals the current version string are offered.
            var lotes = BPMasterManter.Using<BPLotes>().List<GUIA_LTG_LotesGuias>(t => t.sVersaoTISS.Equals(sVersaoTISS));
            if (lotes.Count > 0)
            {
                bsLote.DataSource = lotes;
                // The first lot's number is shown, but the lookup stays disabled until the lot
                // checkbox is ticked.
                grdNumeroLote.Text = lotes[0].iNumeroLote.ToString();
            }
            else
            {
                // With no lots, both lot search and the status filter are locked off.
                chkFiltrarPorSituacaoLote.Enabled = chkPesquizarPorLote.Enabled = false;
            }

            profissionais = _RI.GetListaProfissionaisConvertidosTISS();
            if (profissionais!=null)
                bsProfissional.DataSource = _RI.GetListaProfissionaisConvertidosTISS();

            // These are the TISS 3.02.00 domain lists, used for every version. The lookups display
            // Termo and store Codigo.
            DM_CONSELHO_PROFISSIONAL.DataSource = FENTETIA.Fendarix.TISS_3_02_00.Dominios.ConselhoProfissional.GetLista();
            DM_UF.DataSource = FENTETIA.Fendarix.TISS_3_02_00.Dominios.UF.GetLista();

            // Clinico goes in at index 0 and Odontologico at index 1. The same description strings
            // are compared in cmbTipoProfissional_SelectedIndexChanged and
            // grdNumeroLote_EditValueChanged, so the texts must stay identical.
            cmbTipoProfissional.Items.Add(TipoProfissional.Clinico.ToDescription());
            cmbTipoProfissional.Items.Add(TipoProfissional.Odontologico.ToDescription());

            // Version 2.02.03 takes the TipoGuiaTISS descriptions, and every other version takes
            // the TipoGuiaTISS_3_01_00 ones. The SADT and Consulta descriptions are built the same
            // way again to match lot types.
            chkGuiasSADT.Text = _Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()) ? TipoGuiaTISS.SPSADT.ToDescription() : TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00.ToDescription();
            chkGuiasCONSULTA.Text = _Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()) ? TipoGuiaTISS.Consulta.ToDescription() : TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00.ToDescription();
            chkGuiasHONORARIOINDIVIDUAL.Text = _Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()) ? TipoGuiaTISS.HonorarioIndividual.ToDescription() : TipoGuiaTISS_3_01_00.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00.ToDescription();
            chkGuiasRESUMOINTERNACAO.Text = _Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()) ? TipoGuiaTISS.ResumoInternacao.ToDescription() : TipoGuiaTISS_3_01_00.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00.ToDescription();
            chkGuiasODONTOLOGIA.Text = _Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()) ? TipoGuiaTISS.Odontologia.ToDescription() : TipoGuiaTISS_3_01_00.GUIA_GO_GuiaOdontologia_TISS_3_02_00.ToDescription();

        }

        /// <summary>
        /// With value true, the council, number and UF fields are cleared and everything is
        /// disabled. With value false, they are re-enabled without clearing. Passing
        /// isSemProfissional false leaves chkDespesasSemProf and the combo text alone, which
        /// profissionalNaoDigitado needs because it runs from that box's own CheckedChanged.
        /// </summary>
        private void ResetPesquisaPorProfissional(bool value = false, bool isSemProfissional = true)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                if (value)
                {
                    sUFConselhoSiglaExec.Reset();
                    sUFConselhoSiglaExec.ResetText();
                    ConselhoExecLookUp.Reset();
                    ConselhoExecLookUp.ResetText();
                    sNumeroConselhoExec.Reset();
                    sNumeroConselhoExec.ResetText();
                    if (isSemProfissional)
                        chkDespesasSemProf.Reset();
                }

                // The Enabled state is always the inverse of value. For example,
                // grdNumeroLote_EditValueChanged calls this with (true), which clears all fields
                // and disables them, including the "without professional" box.
                sUFConselhoSiglaExec.Enabled = !value;
                cmbTipoProfissional.Enabled = !value;
                ConselhoExecLookUp.Enabled = !value;
                sNumeroConselhoExec.Enabled = !value;
                if (isSemProfissional)
                {
                    cmbTipoProfissional.ResetText();
                    chkDespesasSemProf.Enabled = !value;
                }
               
            });
        }
        /// <summary>
        /// Turns lot mode on or off. The lot is re-read first, so a lot whose type is neither SADT
        /// nor Consulta switches the professional filter off before the guide boxes are set below.
        /// </summary>
        private void setPesquisarPorNumLote(bool pesquisarPorNLote)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                grdNumeroLote_EditValueChanged();
                // In lot mode the combo is locked, because the lot type has already chosen it in
                // grdNumeroLote_EditValueChanged.
                if (chkPesquisarPorProfissional.Checked)
                    cmbTipoProfissional.Enabled = !pesquisarPorNLote;

                dtDataInicial.Enabled = !pesquisarPorNLote;
                dtDataFinal.Enabled = !pesquisarPorNLote;
                grdNumeroLote.Enabled = pesquisarPorNLote;
                chkFiltrarPorSituacaoLote.Enabled = !pesquisarPorNLote;

                if (pesquisarPorNLote)
                {
                    // Lot mode forces all five guide types on and locks them. This overrides
                    // whatever the combo handler set during the call above.
                    chkGuiasRESUMOINTERNACAO.Checked = chkGuiasODONTOLOGIA.Checked = chkGuiasHONORARIOINDIVIDUAL.Checked = chkGuiasSADT.Checked = chkGuiasCONSULTA.Checked = true;
                    chkGuiasSADT.Enabled = chkGuiasCONSULTA.Enabled = chkGuiasHONORARIOINDIVIDUAL.Enabled = chkGuiasODONTOLOGIA.Enabled = chkGuiasRESUMOINTERNACAO.Enabled = false;

                    // Status filtering is cleared and locked, and the early return skips the
                    // non-lot restore below.
                    chkFiltrarPorSituacaoLote.Checked = chkSituacaoAberto.Checked = chkSituacaoEnviado.Checked = chkSituacaoPendente.Checked = false;
                    chkSituacaoPendente.Enabled = chkSituacaoEnviado.Enabled = chkSituacaoAberto.Enabled = false;                
                    return;
                }

                // Leaving lot mode with the professional filter still on keeps Resumo de
                // Internação and Honorário Individual off and locked, the same as
                // PesquisarPorProfSelec.
                if (chkPesquisarPorProfissional.Checked)
                {
                    chkGuiasRESUMOINTERNACAO.Checked = chkGuiasHONORARIOINDIVIDUAL.Checked = false;
                    chkGuiasRESUMOINTERNACAO.Enabled = chkGuiasHONORARIOINDIVIDUAL.Enabled = false;
                }
                else
                    chkGuiasRESUMOINTERNACAO.Enabled = chkGuiasHONORARIOINDIVIDUAL.Enabled = true;

                // In this chain, Enabled and Checked alternate, all set to true for SADT,
                // Odontologia and Consulta.
                chkGuiasSADT.Enabled = chkGuiasSADT.Checked = chkGuiasODONTOLOGIA.Enabled = chkGuiasODONTOLOGIA.Checked = chkGuiasCONSULTA.Enabled = chkGuiasCONSULTA.Checked = true;
                // An empty combo text makes the print handler refuse to print while the
                // professional filter is on, until a type is picked again.
                cmbTipoProfissional.ResetText();
                chkPesquisarPorProfissional.Enabled = true;

            });
        }
        /// <summary>
        /// Stale validation marks are cleared first, so red errors from an earlier print attempt do
        /// not stay on fields whose state is about to change.
        /// </summary>
        private void PesquisarPorProfSelec(bool selecionado)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                _RI.LimparErros(ref _validationProvider);
                if (selecionado)
                {
                    btnPesquisar.Enabled = ConselhoExecLookUp.Enabled = sNumeroConselhoExec.Enabled = sUFConselhoSiglaExec.Enabled = chkDespesasSemProf.Enabled = true;
                    // Outside lot mode the user picks the professional type. Resumo de Internação
                    // and Honorário Individual cannot be combined with a professional filter
                    // there.
                    if (!chkPesquizarPorLote.Checked)
                    {
                        cmbTipoProfissional.Enabled = true;
                        chkGuiasRESUMOINTERNACAO.Checked = chkGuiasHONORARIOINDIVIDUAL.Checked = chkGuiasRESUMOINTERNACAO.Enabled = chkGuiasHONORARIOINDIVIDUAL.Enabled = false;
                    }
                }
                else
                {
                    // Chained setters run right to left. chkDespesasSemProf is therefore unchecked
                    // first, which runs profissionalNaoDigitado. The Enabled = false setters run
                    // afterwards and override what that handler re-enabled.
                    btnPesquisar.Enabled = ConselhoExecLookUp.Enabled = sNumeroConselhoExec.Enabled = sUFConselhoSiglaExec.Enabled = chkDespesasSemProf.Enabled = chkDespesasSemProf.Checked = false;
                    if (!chkPesquizarPorLote.Checked)
                    {
                        cmbTipoProfissional.Enabled = false;
                        // Outside lot mode, switching the filter off restores all five guide
                        // types, checked and enabled.
                        chkGuiasRESUMOINTERNACAO.Checked = chkGuiasCONSULTA.Checked = chkGuiasODONTOLOGIA.Checked =  chkGuiasHONORARIOINDIVIDUAL.Checked = chkGuiasSADT.Checked = chkGuiasRESUMOINTERNACAO.Checked = true;
                        chkGuiasSADT.Enabled = chkGuiasCONSULTA.Enabled = chkGuiasODONTOLOGIA.Enabled = chkGuiasHONORARIOINDIVIDUAL.Enabled = chkGuiasRESUMOINTERNACAO.Enabled = true;
                    }
                }

            });
        }
        /// <summary>
        /// Runs when "Despesas sem Profissionais" changes. Ticked, it locks the report to Honorário
        /// Individual and Resumo de Internação. Cleared, it restores SADT, Odontologia and Consulta
        /// and unchecks the other two but leaves them editable. In lot mode only the professional
        /// fields change.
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
        private void chkDespesasSemProf_CheckedChanged(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                profissionalNaoDigitado(chkDespesasSemProf.Checked);
            });
        }
        /// <summary>
        /// The parameters are optional so that setPesquisarPorNumLote can call this directly
        /// without an event.
        /// </summary>
        private void grdNumeroLote_EditValueChanged(object sender = null, EventArgs e = null)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                loteCurrent = grdNumeroLote.GetSelectedDataRow() as GUIA_LTG_LotesGuias;
                if (loteCurrent != null)
                {
                    var sTipoLote = loteCurrent.sTipoLote;
                    var sTipoGuiaSADT = _Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()) ? TipoGuiaTISS.SPSADT.ToDescription() : TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00.ToDescription();
                    var sTipoGuiaMedica = _Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()) ? TipoGuiaTISS.Consulta.ToDescription() : TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00.ToDescription();
                    // Only SADT and Consulta lots allow the professional filter. A SADT lot sets
                    // the combo to the Clinico description and the other type to the Odontologico
                    // one. Setting SelectedItem fires cmbTipoProfissional_SelectedIndexChanged.
                    if (sTipoLote.Equals(sTipoGuiaSADT) || sTipoLote.Equals(sTipoGuiaMedica))
                    {
                        chkPesquisarPorProfissional.Enabled = true;
                        var profissional = sTipoLote.Equals(sTipoGuiaSADT)? TipoProfissional.Clinico.ToDescription(): TipoProfissional.Odontologico.ToDescription();
                        cmbTipoProfissional.SelectedItem = profissional;
                        cmbTipoProfissional.Text = profissional;
                    }
                    else
                    {
                        // For other lot types, unchecking the professional box runs
                        // PesquisarPorProfSelec(false). The reset then clears and disables every
                        // professional field.
                        chkPesquisarPorProfissional.Enabled = false;
                        chkPesquisarPorProfissional.Checked = false;
                        ResetPesquisaPorProfissional(true);
                    }

                }
            });
        }
        private void chkPesquizarPorLote_CheckedChanged(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // The caption is kept empty, and errors are cleared before the mode switch changes
                // which fields are enabled.
                chkPesquizarPorLote.Text = "";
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
        /// Builds the filter and opens the report. valida starts false and becomes true only when
        /// at least one guide type and at least one expense type are checked. For example, SADT
        /// plus Procedimentos with no professional filter prints without running the validation
        /// provider.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                var valida = false;

                if (chkGuiasCONSULTA.Checked || chkGuiasHONORARIOINDIVIDUAL.Checked || chkGuiasSADT.Checked || chkGuiasRESUMOINTERNACAO.Checked || chkGuiasODONTOLOGIA.Checked)
                {
                    if (chkProcedimentos.Checked || chkOutrasDespesas.Checked || chkOPM.Checked)
                    {
                        valida = true;
                    }
                    else
                    {
                        MessageBox.Show("Selecione nem que seja um Tipo de Despesa para o relatório", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        valida = false;
                    }
                }
                else
                {
                    MessageBox.Show("Selecione nem que seja um Tipo de Guia para o relatório", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    valida = false;
                }


                // The professional checks apply only when the filter is on and "without
                // professional" is off.
                if ((chkPesquisarPorProfissional.Checked) && (!chkDespesasSemProf.Checked))
                {
                    if (string.IsNullOrEmpty(cmbTipoProfissional.Text))
                    {
                        MessageBox.Show("Selecione um tipo de profissional", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        valida = false;
                    }
                    else
                    {
                        // Validate() comes before && valida, so it always runs here and marks
                        // blank fields even when an earlier check already failed. Its IsNotBlank
                        // rules cover the UF, council, number and both dates.
                        valida = _validationProvider.Validate() && valida;
                    }

                    // For TISS 2.02.03 a popup selection is required, because the UF and council
                    // siglas are read from profissionalCurrent below.
                    if (valida && profissionalCurrent == null && _Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()))
                    {
                        MessageBox.Show("Selecione um profissional", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        valida = false;
                    }
                }

                if (valida)
                {
                    // The CheckEdit controls themselves are passed, not their texts. The list is
                    // empty whenever the status filter is off, since its boxes are then unchecked.
                    List<CheckEdit> checkBoxesSituacao = new List<CheckEdit>();
                    if (chkSituacaoAberto.Checked)
                    {
                        checkBoxesSituacao.Add(chkSituacaoAberto);
                    }
                    if (chkSituacaoPendente.Checked)
                    {
                        checkBoxesSituacao.Add(chkSituacaoPendente);
                    }
                    if (chkSituacaoEnviado.Checked)
                    {
                        checkBoxesSituacao.Add(chkSituacaoEnviado);
                    }

                    // The order is fixed as SADT, Odontologia, Consulta, Honorário Individual,
                    // Resumo de Internação, whatever the click order.
                    List<CheckEdit> checkBoxesGuia = new List<CheckEdit>();
                    if (chkGuiasSADT.Checked) checkBoxesGuia.Add(chkGuiasSADT);
                    if (chkGuiasODONTOLOGIA.Checked) checkBoxesGuia.Add(chkGuiasODONTOLOGIA);
                    if (chkGuiasCONSULTA.Checked) checkBoxesGuia.Add(chkGuiasCONSULTA);
                    if (chkGuiasHONORARIOINDIVIDUAL.Checked) checkBoxesGuia.Add(chkGuiasHONORARIOINDIVIDUAL);
                    if (chkGuiasRESUMOINTERNACAO.Checked) checkBoxesGuia.Add(chkGuiasRESUMOINTERNACAO);


                    var filtro = new FiltroRDespesasMedicas_DTO();

                    // The two flags always follow their boxes. The professional fields go into the
                    // DTO only when the filter is on and "without professional" is off; otherwise
                    // they keep their defaults.
                    filtro.bProfessionalNaoDigitado = chkDespesasSemProf.Checked;
                    filtro.bPesquisarProfissional = chkPesquisarPorProfissional.Checked;
                    if ((chkPesquisarPorProfissional.Checked) && (!chkDespesasSemProf.Checked))
                    {
                        // For versions other than 2.02.03, the lookups' EditValue (the Codigo) is
                        // used. Validate has already required those fields to be non-blank before
                        // ToString is called.
                        filtro.sUFProfissional = _Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()) ? profissionalCurrent.sUFConselhoSigla : sUFConselhoSiglaExec.EditValue.ToString();
                        filtro.sCodigoConselhoProfissional = _Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()) ? profissionalCurrent.sConselhoSigla : ConselhoExecLookUp.EditValue.ToString();
                        filtro.sNumeroConselhoProfissional = sNumeroConselhoExec.Text;
                        filtro.sTipo = cmbTipoProfissional.Text;
                    }

                    filtro.bLote = chkPesquizarPorLote.Checked;
                    filtro.dDataInicial = dtDataInicial.DateTime;
                    filtro.dDataFinal = dtDataFinal.DateTime;
                    // The lot number is parsed from the lookup's text, and -1 means no lot.
                    filtro.iNumeroLote = chkPesquizarPorLote.Checked ? Convert.ToInt32(grdNumeroLote.Text) : -1;
                    filtro.bProcedimentos = chkProcedimentos.Checked;
                    filtro.bOutrasDespesas = chkOutrasDespesas.Checked;
                    filtro.bOPM = chkOPM.Checked;
                    filtro.lsTiposGuias = checkBoxesGuia;
                    filtro.lsSituacoes = checkBoxesSituacao;

                    // Every value is copied into filtro before the form closes and the preview is
                    // built.
                    _RI.LimparErros(ref _validationProvider);
                    Close();                                  
                    var preview = new _Preview { Text = this.Text };
                    XtraMasterRelatorioEntity relatorio;
                    // This branch uses the VersaoTiss enum, not the _sVersaoTISS string. Any
                    // version other than 2.02.03 gets the 3.01.00 report class.
                    if (_Globais.VersaoTiss.Equals(VersaoTISS.TISS_2_02_03))
                        relatorio = new RDespesasMedicas_TISS_2_02_03(filtro);
                    else
                        relatorio = new RDespesasMedicas_TISS_3_01_00(filtro);

                    preview.Report = relatorio;
                    _RI.AddTabPage(preview, true);
                }
            });
        }

        /// <summary>
        /// The master box checks and enables, or unchecks and disables, the three status boxes
        /// together.
        /// </summary>
        private void chkFiltrarPorSituacaoLote_CheckedChanged(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                chkSituacaoAberto.Checked = chkFiltrarPorSituacaoLote.Checked;
                chkSituacaoEnviado.Checked = chkFiltrarPorSituacaoLote.Checked;
                chkSituacaoPendente.Checked = chkFiltrarPorSituacaoLote.Checked;

                chkSituacaoAberto.Enabled = chkFiltrarPorSituacaoLote.Checked;
                chkSituacaoEnviado.Enabled = chkFiltrarPorSituacaoLote.Checked;
                chkSituacaoPendente.Enabled = chkFiltrarPorSituacaoLote.Checked;
            });
        }

        /// <summary>
        /// The professional lookup is hidden and sits outside the layout. It is moved next to the
        /// button and opened at 400 by 300, and the choice is read when the popup closes.
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                sNomeProfissionalExecGridLookUpEdit.Location = new Point(btnPesquisar.Location.X, btnPesquisar.Location.Y + 1);
                sNomeProfissionalExecGridLookUpEdit.Properties.PopupFormSize = new Size(400, 300);
                sNomeProfissionalExecGridLookUpEdit.ShowPopup();
            });
        }
        
        /// <summary>
        /// For TISS 2.02.03, the professional's council and UF siglas are matched against Termo to
        /// find the Codigo for the lookups, and other versions store the sigla directly. A sigla
        /// with no matching Termo makes FirstOrDefault return null, so reading .Codigo throws
        /// inside the wrapper.
        /// </summary>
        private void sNomeProfissionalExecGridLookUpEdit_Closed(object sender, ClosedEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                var gridProfissional = sender as GridLookUpEdit;
                profissionalCurrent = (TSW_PRF_Profissionais)gridProfissional.GetSelectedDataRow();
                if (gridProfissional != null && profissionalCurrent != null)
                {
                    sNumeroConselhoExec.Text = profissionalCurrent.sNumeroConselho;
                    ConselhoExecLookUp.EditValue = _Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()) ? ConselhoProfissional.GetLista().FirstOrDefault(x => x.Termo.Equals(profissionalCurrent.sConselhoSigla)).Codigo : profissionalCurrent.sConselhoSigla;
                    sUFConselhoSiglaExec.EditValue = _Globais._sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()) ? UF.GetLista().FirstOrDefault(x => x.Termo.Equals(profissionalCurrent.sUFConselhoSigla)).Codigo : profissionalCurrent.sUFConselhoSigla;
                }
            });
        }
        private void dtData_EditValueChanged(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                var data = sender as DateEdit;
                bool _dataValida = false;
                // Dates before 1 Jan 1754 are rejected; a rejected start date is set to the final
                // date, a rejected final date to the current date and time.
                if (data != null && data.DateTime >= new DateTime(1754, 1, 1)) _dataValida = true;
                if (_dataValida)
                {
                    // Example: a start of 20/05 with an end of 10/05 sets the start to 10/05. That
                    // assignment fires this handler again, and the second pass succeeds.
                    if (dtDataInicial.DateTime > dtDataFinal.DateTime)
                    {
                        dtDataInicial.DateTime = dtDataFinal.DateTime;
                        XtraMessageBox.Show("A data inicial tem que ser igual ou menor que a data final", "Informação",
                             MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return;
                }
                data.EditValue = data == dtDataFinal ? DateTime.Now : dtDataFinal.DateTime;
                // The form is TopMost, so it is lowered while the message box is shown and raised
                // afterwards.
                TopMost = false;
                XtraMessageBox.Show("Insira uma data igual ou maior que 1/1/1754", "Data não permitida",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                TopMost = true;
            });
        }

        /// <summary>
        /// Clinico restricts the report to SADT and locks every guide box. Any other text,
        /// including Odontologico, unlocks Odontologia and Consulta without changing whether they
        /// are checked. In both cases SADT, Honorário Individual and Resumo de Internação end up
        /// locked, and all three are unchecked in the second case.
        /// </summary>
        private void cmbTipoProfissional_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTipoProfissional.Text.Equals(TipoProfissional.Clinico.ToDescription()))
            {
                chkGuiasSADT.Checked = true;
                chkGuiasODONTOLOGIA.Checked = chkGuiasCONSULTA.Checked = chkGuiasHONORARIOINDIVIDUAL.Checked = chkGuiasRESUMOINTERNACAO.Checked = false;
                chkGuiasSADT.Enabled = chkGuiasCONSULTA.Enabled = chkGuiasHONORARIOINDIVIDUAL.Enabled = chkGuiasRESUMOINTERNACAO.Enabled = chkGuiasODONTOLOGIA.Enabled = false;
            }
            else
            {
                chkGuiasODONTOLOGIA.Enabled = chkGuiasCONSULTA.Enabled = true;

                chkGuiasSADT.Checked = chkGuiasHONORARIOINDIVIDUAL.Checked = chkGuiasRESUMOINTERNACAO.Checked = false;
                chkGuiasSADT.Enabled = chkGuiasHONORARIOINDIVIDUAL.Enabled = chkGuiasRESUMOINTERNACAO.Enabled = false;
            }
        }
    }
}
