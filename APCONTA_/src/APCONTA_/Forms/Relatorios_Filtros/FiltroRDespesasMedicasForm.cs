/*
 * Implements the print action of a filter form for a medical expenses report. ImprimirClick checks
 * that at least one guide type and one expense type are ticked, plus the professional fields when
 * searching by professional. It then copies the form's choices into a FiltroRDespesasMedicas_DTO.
 * The form closes itself and opens a report preview tab whose report class depends on
 * _Globais.VersaoTiss. The controls, validationProvider and Start come from the designer part and
 * from FiltroProfissionalBase.
 */
using Business.Objetos.Relatorios;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using APCONTA_.Utils.RI;

namespace APCONTA_.Forms.Relatorios_Filtros
{
    public partial class FiltroRDespesasMedicasForm : FiltroProfissionalBase
    {
        public FiltroRDespesasMedicasForm()
        {
            InitializeComponent();
            // Start comes from the base class and is called after InitializeComponent, so the
            // designer-created controls and validation rules already exist when it runs.
            Start();
        }
    
        protected override void ImprimirClick(object sender, EventArgs e)
        {
            // The whole check-and-print sequence runs as one lambda handed to
            // Tratamento.ExecuteWithTryCath, so any exception thrown inside (for example from
            // Convert.ToInt32 below) goes to that wrapper rather than up the click event.
            Tratamento.ExecuteWithTryCath(() =>
            {
                // bValid collects the result of every check. A later check can turn it false but
                // can never turn a false back to true.
                bool bValid = false;

                DateTime dtInicial = dtDataInicial.DateTime;
                DateTime dtFinal = dtDataFinal.DateTime;


                //GUIAS
                if (chkGuiasCONSULTA.Checked || chkGuiasHONORARIOINDIVIDUAL.Checked || chkGuiasSADT.Checked
                    || chkGuiasRESUMOINTERNACAO.Checked || chkGuiasODONTOLOGIA.Checked)
                {
                    //Despesas
                    if (chkProcedimentos.Checked || chkOutrasDespesas.Checked || chkOPM.Checked)
                    {
                        bValid = true;
                    }
                    else
                    {
                        MessageBox.Show("Selecione nem que seja um Tipo de Despesa para o relatório", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        bValid = false;
                    }
                }
                else
                {
                    MessageBox.Show("Selecione nem que seja um Tipo de Guia para o relatório", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    bValid = false;
                }

                //Profissional
                if (chkPesquisarPorProfissional.Checked && !chkDespesasSemProf.Checked)
                {
                    // This branch runs only when filtering by a named professional. Ticking
                    // chkDespesasSemProf skips all professional checks even if
                    // chkPesquisarPorProfissional is ticked.
                    if (string.IsNullOrEmpty(cmbTipoProfissional.Text))
                    {
                        MessageBox.Show("Selecione um tipo de profissional", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        bValid = false;
                    }
                    else
                    {
                        // Validate() is evaluated before bValid, so the provider still marks blank
                        // fields even when an earlier check already failed. Its not-blank rules
                        // also cover both date editors, and they are checked only along this path.
                        bValid = validationProvider.Validate() && bValid;
                    }
                }

                //SITUACAO
                if (bValid)
                {

                    // The situation and guide-type lists hold the CheckEdit controls themselves,
                    // not their captions or values, so the report receives the controls. Either
                    // situation list may be empty, because no situation box is required.
                    List<CheckEdit> lckSituacao = new List<CheckEdit>();

                    if (chkSituacaoAberto.Checked)
                    {
                        lckSituacao.Add(chkSituacaoAberto);
                    }

                    if (chkSituacaoPendente.Checked)
                    {
                        lckSituacao.Add(chkSituacaoPendente);
                    }
                    if (chkSituacaoEnviado.Checked)
                    {
                        lckSituacao.Add(chkSituacaoEnviado);
                    }


                    List<CheckEdit> lckTipoGuias = new List<CheckEdit>();
                    if (chkGuiasSADT.Checked)
                    {
                        lckTipoGuias.Add(chkGuiasSADT);
                    }

                    if (chkGuiasODONTOLOGIA.Checked)
                    {
                        lckTipoGuias.Add(chkGuiasODONTOLOGIA);

                    }

                    if (chkGuiasCONSULTA.Checked)
                    {
                        lckTipoGuias.Add(chkGuiasCONSULTA);

                    }

                    if (chkGuiasHONORARIOINDIVIDUAL.Checked)
                    {
                        lckTipoGuias.Add(chkGuiasHONORARIOINDIVIDUAL);

                    }

                    if (chkGuiasRESUMOINTERNACAO.Checked)
                    {
                        lckTipoGuias.Add(chkGuiasRESUMOINTERNACAO);
                    }

                    FiltroRDespesasMedicas_DTO objFiltroRDespesasMedicas_DTO = new FiltroRDespesasMedicas_DTO();

                    // Both flags are set before the branch, so "expenses without professional"
                    // reaches the report.
                    objFiltroRDespesasMedicas_DTO.bProfessionalNaoDigitado = chkDespesasSemProf.Checked;
                    objFiltroRDespesasMedicas_DTO.bPesquisarProfissional = chkPesquisarPorProfissional.Checked;
                    if (chkPesquisarPorProfissional.Checked && !chkDespesasSemProf.Checked)
                    {
                        // For TISS_2_02_03 the UF and council are taken from the editors'
                        // displayed Text. Every other version reads EditValue, which must be
                        // non-null here or ToString() throws.
                        switch (_Globais.VersaoTiss)
                        {
                            case Dominio.Utils.VersaoTISS.TISS_2_02_03:
                                objFiltroRDespesasMedicas_DTO.sUFProfissional = sUFConselhoSiglaExec.Text;
                                objFiltroRDespesasMedicas_DTO.sCodigoConselhoProfissional = ConselhoExecLookUp.Text;
                                break;
                            default:
                                objFiltroRDespesasMedicas_DTO.sUFProfissional =  sUFConselhoSiglaExec.EditValue.ToString();
                                objFiltroRDespesasMedicas_DTO.sCodigoConselhoProfissional = ConselhoExecLookUp.EditValue.ToString();
                                break;
                        }
                        
                        objFiltroRDespesasMedicas_DTO.sNumeroConselhoProfissional = sNumeroConselhoExec.Text;
                        objFiltroRDespesasMedicas_DTO.sTipo = cmbTipoProfissional.Text;
                    }

                    objFiltroRDespesasMedicas_DTO.bLote = chkPesquizarPorLote.Checked;
                    objFiltroRDespesasMedicas_DTO.dDataInicial = dtDataInicial.DateTime;
                    objFiltroRDespesasMedicas_DTO.dDataFinal = dtDataFinal.DateTime;
                    // -1 stands for no lot filter. With the box ticked, text like "12" becomes 12,
                    // and non-numeric text makes Convert.ToInt32 throw.
                    objFiltroRDespesasMedicas_DTO.iNumeroLote = chkPesquizarPorLote.Checked ? Convert.ToInt32(grdNumeroLote.Text) : -1;

                    objFiltroRDespesasMedicas_DTO.bProcedimentos = chkProcedimentos.Checked;
                    objFiltroRDespesasMedicas_DTO.bOutrasDespesas = chkOutrasDespesas.Checked;
                    objFiltroRDespesasMedicas_DTO.bOPM = chkOPM.Checked;
                    objFiltroRDespesasMedicas_DTO.lsTiposGuias = lckTipoGuias;
                    objFiltroRDespesasMedicas_DTO.lsSituacoes = lckSituacao;

                    // All DTO fields are filled before Close. Errors are cleared and the filter
                    // form is closed before the preview tab is added, so only the report tab
                    // remains open.
                    _RI.LimparErros(ref validationProvider);
                    this.Close();

                    _Preview preview = new _Preview();
                    preview.Text = this.Text;
                    XtraMasterRelatorioEntity relEntity;
                    // The report type follows the same version switch as the professional fields
                    // above. TISS_2_02_03 gets its own report, and every other version uses the
                    // TISS_3_01_00 report.
                    switch (_Globais.VersaoTiss)
                    {
                        case Dominio.Utils.VersaoTISS.TISS_2_02_03:
                            relEntity = new Forms.TISS_2_02_03.Relatorios.RDespesasMedicas_TISS_2_02_03(objFiltroRDespesasMedicas_DTO);
                            preview.Report = relEntity;
                            _RI.AddTabPage(preview, true);
                            break;
                        default:
                            relEntity = new Forms.TISS_3_01_00.Relatorios.RDespesasMedicas_TISS_3_01_00(objFiltroRDespesasMedicas_DTO);
                            preview.Report = relEntity;
                            _RI.AddTabPage(preview, true);
                            break;
                    }
                }
            });
        }

        /// <summary>
        /// InitializeComponent subscribes this to simpleButton2.Click, and the body here is empty.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {

        }
    }
}
