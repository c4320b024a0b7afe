/*
 * Gathers the options for the digitized-guides report and opens it. ImprimirClick runs inside
 * Tratamento.ExecuteWithTryCath: it checks the guide-type and practitioner choices and copies the
 * controls into a FiltroRGuiasDigitalizadas_DTO. It then closes the form and opens a preview tab
 * holding a report class chosen by _Globais.VersaoTiss and by whether a practitioner filter is on.
 * The form relies on state from FiltroProfissionalBase, such as _profissionalCurrent and the
 * practitioner editors, which Start prepares in the constructor. RelatorioEvent carries a Form and
 * is the argument type of ShowGuia.
 */
using APCONTA_.Utils.RI;
using Business.Objetos.Relatorios;
using Dominio;
using Dominio.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace APCONTA_.Forms.Relatorios_Filtros
{
    public partial class FiltroRGuiasDigitalizadasForm : FiltroProfissionalBase
    {
        /// <summary>
        /// Start sets up the base filter form before RemoverFiltro(FILTRO_TIPO_DESPESA) removes its first filter, so
        /// the order of the two calls matters.
        /// </summary>
        public FiltroRGuiasDigitalizadasForm()
        {
            InitializeComponent();
            Start();
            RemoverFiltro(FILTRO_TIPO_DESPESA);
        }

        public EventHandler<RelatorioEvent> ShowGuia { get; set; }
        /// <summary>
        /// Runs when the print action fires and produces the report only if TemValidacao ends true.
        /// The designer's required-field rules on the dates and council fields are checked only
        /// through validationProvider.Validate, which is called only when filtering by a typed
        /// practitioner with a type chosen.
        /// </summary>
        protected override void ImprimirClick(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Starts false and is set by the guide-type check below; the practitioner check
                // can then only clear it, never restore it.
                Boolean TemValidacao = false;

                if ((chkGuiasCONSULTA.Checked == true || chkGuiasHONORARIOINDIVIDUAL.Checked == true
                     || chkGuiasSADT.Checked == true || chkGuiasRESUMOINTERNACAO.Checked == true
                      || chkGuiasODONTOLOGIA.Checked == true))
                {
                    TemValidacao = true;
                }
                else
                {
                    // Execution continues after this message, so a second message about the
                    // practitioner type can follow in the same click.
                    MessageBox.Show("Selecione nem que seja um Tipo de Guia para o relatório", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    TemValidacao = false;
                }
                if (chkPesquisarPorProfissional.Checked == true)
                {
                    if (chkDespesasSemProf.Checked == false)
                    {
                        if (String.IsNullOrEmpty(cmbTipoProfissional.Text))
                        {
                            MessageBox.Show("Selecione um tipo de profissional", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            TemValidacao = false;
                        }
                        else
                        {
                            // Validate() is evaluated before the earlier result, so its error
                            // marks still appear when the guide-type check has already failed.
                            TemValidacao = validationProvider.Validate() && TemValidacao;
                        }
                    }
                }

                if (TemValidacao)
                {
                    // Stores the checkbox controls themselves, not their values, in the order
                    // Aberto, Pendente, Enviado. No check requires any situation, so this list may
                    // be empty.
                    List<CheckEdit> lsSituacaoLote = new List<CheckEdit>();

                    if (chkSituacaoAberto.Checked)
                    {
                        lsSituacaoLote.Add(chkSituacaoAberto);
                    }
                    if (chkSituacaoPendente.Checked)
                    {
                        lsSituacaoLote.Add(chkSituacaoPendente);
                    }
                    if (chkSituacaoEnviado.Checked)
                    {
                        lsSituacaoLote.Add(chkSituacaoEnviado);
                    }
                    
                    // Added in the order SADT, CONSULTA, HONORARIOINDIVIDUAL, RESUMOINTERNACAO,
                    // ODONTOLOGIA. When this branch is reached, the guide-type check above has
                    // ensured at least one entry.
                    List<CheckEdit> lsTipoGuia = new List<CheckEdit>();
                    if (chkGuiasSADT.Checked)
                    {
                        lsTipoGuia.Add(chkGuiasSADT);
                    }
                    if (chkGuiasCONSULTA.Checked)
                    {
                        lsTipoGuia.Add(chkGuiasCONSULTA);
                    }
                    if (chkGuiasHONORARIOINDIVIDUAL.Checked)
                    {
                        lsTipoGuia.Add(chkGuiasHONORARIOINDIVIDUAL);
                    }
                    if (chkGuiasRESUMOINTERNACAO.Checked)
                    {
                        lsTipoGuia.Add(chkGuiasRESUMOINTERNACAO);
                    }
                    if (chkGuiasODONTOLOGIA.Checked)
                    {
                        lsTipoGuia.Add(chkGuiasODONTOLOGIA);
                    }
                    
                    FiltroRGuiasDigitalizadas_DTO eFiltro = new FiltroRGuiasDigitalizadas_DTO();

                    // Both flags are set whenever filtering by practitioner, so 'without
                    // practitioner' reaches the report. The council fields are filled only for a
                    // typed practitioner; otherwise they keep the DTO defaults.
                    if (chkPesquisarPorProfissional.Checked == true)
                    {
                        eFiltro.bProfessionalNaoDigitado = chkDespesasSemProf.Checked;
                        eFiltro.bPesquisarProfissional = chkPesquisarPorProfissional.Checked;
                        if (chkDespesasSemProf.Checked == false)
                        {
                            switch (_Globais.VersaoTiss)
                            {
                                case VersaoTISS.TISS_1_03_02:
                                    // Under TISS 1.03.02 the council UF and code come from the
                                    // practitioner held by the base form rather than from the
                                    // editors on screen.
                                    eFiltro.sUFProfissional = _profissionalCurrent.sUFConselhoSigla;
                                    eFiltro.sCodigoConselhoProfissional = _profissionalCurrent.sConselhoSigla;
                                    break;

                                case VersaoTISS.TISS_2_02_01:
                                default:
                                    // The designer gives both editors IsNotBlank rules, and
                                    // Validate ran on this path, so they hold a value when
                                    // ToString is called.
                                    eFiltro.sUFProfissional = sUFConselhoSiglaExec.EditValue.ToString();
                                    eFiltro.sCodigoConselhoProfissional = ConselhoExecLookUp.EditValue.ToString();
                                    break;
                                
                            }
                            // Both fields are set only for a typed practitioner. The number is
                            // limited by its mask to 0 to 15 letters or digits.
                            eFiltro.sNumeroConselhoProfissional = sNumeroConselhoExec.Text;
                            eFiltro.sTipo = cmbTipoProfissional.Text;
                        }
                    }

                    eFiltro.bLote = chkPesquizarPorLote.Checked;
                    eFiltro.dDataInicial = dtDataInicial.DateTime;
                    eFiltro.dDataFinal = dtDataFinal.DateTime;
                    // With lot filtering on, the lot text is parsed, so "42" gives 42. Otherwise
                    // -1 is sent to the report as the lot number.
                    eFiltro.iNumeroLote = chkPesquizarPorLote.Checked ? Convert.ToInt32(grdNumeroLote.Text) : -1;
                    eFiltro.lsTiposGuias = lsTipoGuia;
                    eFiltro.lsSituacoes = lsSituacaoLote;
                    
                    // Clears the validation marks before the form closes, so they do not remain if
                    // the form is shown again.
                    _RI.LimparErros(ref validationProvider);
                    Close();

                    Close();

                    // Versions 1.03.02 and 2.02.03 get the TISS_2_02_03 layouts, and every other
                    // version, including unknown ones, falls to the TISS_3_01_00 layouts. Each version
                    // picks a general or a per-practitioner report by the practitioner checkbox.
                    switch (_Globais.VersaoTiss)
                    {
                        case VersaoTISS.TISS_1_03_02:
                        case VersaoTISS.TISS_2_02_03:
                            // The preview tab takes this form's title, which the designer sets to
                            // "Guias Digitadas".
                            _Preview RForm = new _Preview() { Text = this.Text };
                            XtraMasterRelatorioEntity RControl;
                            // Equals(true) on an unchecked box gives false, so the negation picks
                            // the general report; a checked box picks the per-practitioner report.
                            if (!chkPesquisarPorProfissional.Checked.Equals(true))
                            {
                                RControl = new APCONTA_.Forms.TISS_2_02_03.relatorios.RGuiasDigitalizadas_TISS_2_02_03(eFiltro);
                            }
                            else
                            {
                                RControl = new APCONTA_.Forms.TISS_2_02_03.relatorios.RGuiasDigitalizadasProfissional_TISS_2_02_03(eFiltro);
                            }
                            RForm.Report = RControl;
                            // The tab is added first and focused afterwards, so the new report is
                            // the one shown.
                            _RI.AddTabPage(RForm, true);

                            RForm.Focus();

                            break;

                        case VersaoTISS.TISS_2_02_01:
                        case VersaoTISS.TISS_2_02_02:
                        case VersaoTISS.TISS_2_02_06:
                        default:
                        _Preview RForm2 = new _Preview() { Text = this.Text };
                        XtraMasterRelatorioEntity RControl2;
                        if (!chkPesquisarPorProfissional.Checked.Equals(true))
                        {
                            RControl2 = new APCONTA_.Forms.TISS_3_01_00.relatorios.RGuiasDigitalizadas_TISS_3_01_00(eFiltro);
                        }
                        else
                        {
                            RControl2 = new APCONTA_.Forms.TISS_3_01_00.relatorios.RGuiasDigitalizadasProfissional_TISS_3_01_00(eFiltro);
                        }
                        RForm2.Report = RControl2;
                        _RI.AddTabPage(RForm2, true);

                        RForm2.Focus();

                        break;
                    }


                }
            });
        }

        /// <summary>
        /// The designer wires this handler to Load; it has no body, so loading adds nothing to what
        /// the constructor set up.
        /// </summary>
        private void FiltroRGuiasDigitalizadasForm_Load(object sender, EventArgs e)
        {

        }
    }

    /// <summary>
    /// The type argument of ShowGuia. Its only member is the Form it carries.
    /// </summary>
    public class RelatorioEvent : EventArgs
    {
        public Form form { get; set; }
    }
}
