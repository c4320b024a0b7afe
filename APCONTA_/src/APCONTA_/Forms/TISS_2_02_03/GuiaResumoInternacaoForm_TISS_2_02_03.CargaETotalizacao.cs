/*
 * Loads a hospitalization summary guia and its child lists into the form's binding sources, checks
 * the grids before a save, and keeps the total text boxes in step with the bound rows. CarregaGuia
 * reloads the guia by its key with five related collections, fetches each procedure's team rows
 * separately, binds the non-empty lists and then lets every child binding source accept new rows.
 * ValidateAllGrids stops at the first empty or invalid grid, moves the tabs to it and only then
 * runs the totals check. TotalizarGuia treats the text boxes as its running state: it parses them,
 * recomputes one group from the bound rows and writes every box back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using Dominio;
using APCONTA_.Utils.RI;
using APCONTA_.Utils;
using Business.BusinessProcess;
using Dominio.Models;
using APCONTA_.Utils.Enuns;

namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaResumoInternacaoForm_TISS_2_02_03 : MasterFormManterEntity
    {
        #region [ Base Methods ]

        /// <summary>
        /// Only _GuiaResumo.iControleGRI is read from the argument; the guia shown is the one
        /// reloaded from the business layer, so its relationships are filled. Everything runs
        /// inside ExecuteWithTryCatch, which receives any failure raised during the load.
        /// </summary>
        private void CarregaGuia(GUIA_GRI_GuiaResumoInternacao _GuiaResumo)
        {
            ExecuteWithTryCatch(() =>
            {
                    // Loads the guia matching the key together with its procedures,
                    // orthoses/prostheses/materials, other expenses, deaths and births; procedure
                    // team rows are not among these and are queried one procedure at a time below.
                    GUIA_GRI_GuiaResumoInternacao GuiaResumo = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().FindWithRelationship(t => t.iControleGRI == _GuiaResumo.iControleGRI,
                                                                                                                      tmp => tmp.GUIA_GRIP_GuiaResumoInternacao_Procedimentos,                                                                                                                      
                                                                                                                      op => op.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais,
                                                                                                                      od => od.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas,
                                                                                                                      ob => ob.GUIA_GRIOB_GuiaResumoInternacao_Obito,
                                                                                                                      ns => ns.GUIA_GRIN_GuiaResumoInternacao_Nascimento);

                    // Mono's CurrencyManager reads its old position when the list is replaced: the guia saved after Incluir is
                    // the list's second row, and the reloaded list has one (the first row first).
                    bsGuiaResumoInternacao.Position = 0;
                    // The guia object becomes the main binding source's data; the position reset
                    // just above has to run before this assignment.
                    bsGuiaResumoInternacao.DataSource = GuiaResumo;

                    // Each child collection is bound only when it is non-null and has at least one
                    // row; for an empty collection this method leaves that binding source's
                    // DataSource as it was.
                    if (GuiaResumo.GUIA_GRIP_GuiaResumoInternacao_Procedimentos != null && GuiaResumo.GUIA_GRIP_GuiaResumoInternacao_Procedimentos.Count > 0)
                    {
                        // The materialized list is both the one whose items receive their team
                        // rows and the one bound to the grid, so the team data is reachable from
                        // the bound procedures.
                        List<GUIA_GRIP_GuiaResumoInternacao_Procedimentos> GridProcedimentos = GuiaResumo.GUIA_GRIP_GuiaResumoInternacao_Procedimentos.ToList();
                        foreach (GUIA_GRIP_GuiaResumoInternacao_Procedimentos Procedimento in GridProcedimentos)
                        {
                            // The team query filters on this procedure's iControleGRIP, so a guia
                            // with N procedures issues N extra List calls.
                            int ID = Procedimento.iControleGRIP;
                            Procedimento.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe = BPMasterManter.Using<BPGuiaResumoInternacao_Procedimento_Equipe_TISS_2_02_03>().List(t => t.iControleGRIP == ID);
                        }
                        bsGuiaResumoInternacao_Procedimentos.DataSource = GridProcedimentos;
                    }
                    if (GuiaResumo.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais != null && GuiaResumo.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais.Count > 0)
                    {
                        bsGuiaResumoInternacao_OPM.DataSource = GuiaResumo.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais;
                    }
                    if (GuiaResumo.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas != null && GuiaResumo.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas.Count > 0)
                    {
                        bsGuiaResumoInternacao_OutrasDespesas.DataSource = GuiaResumo.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas;
                    }
                    if (GuiaResumo.GUIA_GRIN_GuiaResumoInternacao_Nascimento != null && GuiaResumo.GUIA_GRIN_GuiaResumoInternacao_Nascimento.Count > 0)
                    {
                        bsGuiaResumoInternacao_Nascimento.DataSource = GuiaResumo.GUIA_GRIN_GuiaResumoInternacao_Nascimento;
                    }
                    if (GuiaResumo.GUIA_GRIOB_GuiaResumoInternacao_Obito != null && GuiaResumo.GUIA_GRIOB_GuiaResumoInternacao_Obito.Count > 0)
                    {
                        bsGuiaResumoInternacao_Obitos.DataSource = GuiaResumo.GUIA_GRIOB_GuiaResumoInternacao_Obito;
                    }

                    #region [ Verificando se os Datatableas podem ter novos registros ]

                    // After loading, all five child binding sources are switched to accept new
                    // rows; one already allowing them is left unchanged. The procedure team
                    // binding source is not part of this group.
                    if (!bsGuiaResumoInternacao_Procedimentos.AllowNew)
                    {
                        bsGuiaResumoInternacao_Procedimentos.AllowNew = true;
                    }

                    if (!bsGuiaResumoInternacao_OPM.AllowNew)
                    {
                        bsGuiaResumoInternacao_OPM.AllowNew = true;
                    }

                    if (!bsGuiaResumoInternacao_OutrasDespesas.AllowNew)
                    {
                        bsGuiaResumoInternacao_OutrasDespesas.AllowNew = true;
                    }

                    if (!bsGuiaResumoInternacao_Obitos.AllowNew)
                    {
                        bsGuiaResumoInternacao_Obitos.AllowNew = true;
                    }

                    if (!bsGuiaResumoInternacao_Nascimento.AllowNew)
                    {
                        bsGuiaResumoInternacao_Nascimento.AllowNew = true;
                    }  

                    #endregion
            });
        }

        /// <summary>
        /// The else-if chain reports only the first problem found, selecting the main tab (and, for
        /// teams, the inner tab) where it lies. UpdateCurrentRow commits the focused row of a
        /// DevExpress grid view and returns false when that row fails validation.
        /// </summary>
        private bool ValidateAllGrids()
        {
            bool retorno = true;
            // The guia passes this check when any one of the three lists has rows: for example
            // zero procedures, zero other expenses and one OPM row goes on to the row checks.
            if (bsGuiaResumoInternacao_Procedimentos.Count == 0 && bsGuiaResumoInternacao_OutrasDespesas.Count == 0 && bsGuiaResumoInternacao_OPM.Count == 0)
            {
                XtraMessageBox.Show("A Guia Resumo de Internação não pode ser gravada sem nenhum procedimento cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Tab index 3 holds procedures, 4 other expenses and 5 OPM, as the messages in
                // this chain show.
                tabbedControlGroup_Abas.SelectedTabPageIndex = 3;
                retorno = false;                
            }
            else if (!gridViewProcedimentos.UpdateCurrentRow())
            {
                XtraMessageBox.Show("Existem procedimentos inválidos, favor corrigir todos os procedimentos antes de gravar a guia.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tabbedControlGroup_Abas.SelectedTabPageIndex = 3;
                retorno = false;
            }
            else if (!gridViewOrtesesProteses.UpdateCurrentRow())
            {
                XtraMessageBox.Show("Existem Orteses e Proteses com valores inválidos, favor corrigir antes de gravar a guia.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tabbedControlGroup_Abas.SelectedTabPageIndex = 5;
                retorno = false;
            }
            else if (!gridViewOutrasDespesas.UpdateCurrentRow())
            {
                XtraMessageBox.Show("Existem Outras Despesas com valores inválidos, favor corrigir antes de gravar a guia.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tabbedControlGroup_Abas.SelectedTabPageIndex = 4;
                retorno = false;
            }
            else if (!gridViewProcedimentosEquipe.UpdateCurrentRow())
            {
                XtraMessageBox.Show("Existem Equipes de Procedimentos de com valores inválidos, favor corrigir antes de gravar a guia.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tabbedControlGroup_Abas.SelectedTabPageIndex = 3;
                tabbedControlGroup_Proc_e_Equipe.SelectedTabPageIndex = 0;
                retorno = false;
            }

            // The totals check runs only once every grid check has passed, so a totals message
            // never appears alongside a grid error.
            if (retorno)
            {
                retorno = ValidarTotalizacao();
            }

            return retorno;
        }

        /// <summary>
        /// Commits pending edits on the birth, death, OPM, other-expense and procedure binding
        /// sources, in that order; the procedure team binding source is not ended here.
        /// </summary>
        private void EndEdit()
        {
            ExecuteWithTryCatch(() =>
            {
                bsGuiaResumoInternacao_Nascimento.EndEdit();
                bsGuiaResumoInternacao_Obitos.EndEdit();
                bsGuiaResumoInternacao_OPM.EndEdit();
                bsGuiaResumoInternacao_OutrasDespesas.EndEdit();
                bsGuiaResumoInternacao_Procedimentos.EndEdit();
            });
        }

        /// <summary>
        /// Selects the same tab pair ValidateAllGrids uses for procedure team problems: main tab 3
        /// and the first inner tab.
        /// </summary>
        private void SetDefaultsTabPages()
        {
            tabbedControlGroup_Abas.SelectedTabPageIndex = 3;
            tabbedControlGroup_Proc_e_Equipe.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// Both dates take the current local date and time, the ANS registry comes from the current
        /// operator's sCodFontePagadora, and the provider guia number is cleared.
        /// </summary>
        private void SetaValoresIniciais()
        {
            dteDataHoraInternacao.DateTime = DateTime.Now;
            dteDataEmissaoGuia.DateTime = DateTime.Now;
            txtRegistroANS.Text = _Globais.OperadoraAtual.sCodFontePagadora;
            txtNumGuiaPrestador.Text = "";
        }

        private void ResetarIDsProcedimentoEquipe()
        {
            ExecuteWithTryCatch(() =>
            {
                //Reseta o ID dos registros incluídos
                foreach (var item in bsGuiaResumoInternacao_Procedimentos_Equipe)
                {
                    // Only negative IDs are reset: a row with iControleGRIPE -3 becomes 0, while a
                    // row with 15 keeps its value.
                    if ((item as GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe).iControleGRIPE < 0)
                    {
                        (item as GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe).iControleGRIPE = 0;
                    }
                }
            });
        }


        private void TotalizarGuia(TipoTotalizacao _TipoTotalizacao)
        {
            ExecuteWithTryCatch(() =>
            {
                double TotalProcedimentos = !String.IsNullOrEmpty(txtTotalProcedimentos.Text) ? Convert.ToDouble(txtTotalProcedimentos.Text) : 0;
                double TotalGasesMedicinais = !String.IsNullOrEmpty(txtTotalGasesMedicinais.Text) ? Convert.ToDouble(txtTotalGasesMedicinais.Text) : 0;
                double TotalMedicamentos = !String.IsNullOrEmpty(txtTotalMedicamentos.Text) ? Convert.ToDouble(txtTotalMedicamentos.Text) : 0;
                double TotalMateriais = !String.IsNullOrEmpty(txtTotalMateriais.Text) ? Convert.ToDouble(txtTotalMateriais.Text) : 0;
                double TotalTaxasAlugueis = !String.IsNullOrEmpty(txtTotalTaxasAlugueis.Text) ? Convert.ToDouble(txtTotalTaxasAlugueis.Text) : 0;
                double TotalDiarias = !String.IsNullOrEmpty(txtTotalDiarias.Text) ? Convert.ToDouble(txtTotalDiarias.Text) : 0;
                double TotalOPM = !String.IsNullOrEmpty(txtTotalOrtesesProteses.Text) ? Convert.ToDouble(txtTotalOrtesesProteses.Text) : 0;

                double TotalOutDesp = TotalGasesMedicinais + TotalMedicamentos + TotalMateriais + TotalTaxasAlugueis + TotalDiarias;
                double totalGeral = TotalProcedimentos + TotalOutDesp + TotalOPM;

                // Only the group named by _TipoTotalizacao is rebuilt from its binding source; a
                // value matching no case rebuilds nothing, yet every box is still rewritten below.
                switch (_TipoTotalizacao)
                {
                    case TipoTotalizacao.Totalizar_OPM:
                        TotalOPM = 0;
                        if (bsGuiaResumoInternacao_OPM.Count > 0)
                        {
                            foreach (var item in bsGuiaResumoInternacao_OPM)
                            {
                                // A row whose cValorTotal is null adds 0: rows of 100.5, null and
                                // 20 give an OPM total of 120.5.
                                TotalOPM += ((item as GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais).cValorTotal != null ? (double)(item as GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais).cValorTotal : 0);
                            }
                        }
                        break;
                    case TipoTotalizacao.Totalizar_Procedimentos:
                        //Totalizar Procedimentos
                        TotalProcedimentos = 0;
                        // With no procedure rows the total stays at the 0 set above, which
                        // replaces any earlier value in the box.
                        if (bsGuiaResumoInternacao_Procedimentos.Count > 0)
                        {
                            foreach (var item in bsGuiaResumoInternacao_Procedimentos)
                            {
                                TotalProcedimentos += ((item as GUIA_GRIP_GuiaResumoInternacao_Procedimentos).cValorTotal != null ? (double)(item as GUIA_GRIP_GuiaResumoInternacao_Procedimentos).cValorTotal : 0);
                            }
                        }
                        break;
                    case TipoTotalizacao.Totalizar_Outras_Despesas:
                        //Totalizar Outras Despesas
                        TotalGasesMedicinais = 0;
                        TotalMedicamentos = 0;
                        TotalMateriais = 0;
                        TotalDiarias = 0;
                        TotalTaxasAlugueis = 0;
                        // All five expense subtotals were zeroed first, so each one is rebuilt
                        // only from the rows of its own type.
                        if (bsGuiaResumoInternacao_OutrasDespesas.Count > 0)
                        {                            
                            foreach (var item in bsGuiaResumoInternacao_OutrasDespesas)
                            {
                                GUIA_GRID_GuiaResumoInternacao_OutrasDespesas OutraDespesa = item as GUIA_GRID_GuiaResumoInternacao_OutrasDespesas;
                                // Rows with an empty sTipoDespesa are skipped. Enum.Parse takes
                                // the member name or its number; a value that does not parse
                                // throws before any text box is written.
                                if (!string.IsNullOrEmpty(OutraDespesa.sTipoDespesa))
                                {
                                    switch ((TipoDespesa)Enum.Parse(typeof(TipoDespesa), OutraDespesa.sTipoDespesa))
                                    {
                                        case TipoDespesa.Gases_Medicinais:
                                            TotalGasesMedicinais += (OutraDespesa.cValorTotal != null ? (double)OutraDespesa.cValorTotal : 0);
                                            break;
                                        case TipoDespesa.Medicamentos:
                                            TotalMedicamentos += (OutraDespesa.cValorTotal != null ? (double)OutraDespesa.cValorTotal : 0);
                                            break;
                                        case TipoDespesa.Materiais:
                                            TotalMateriais += (OutraDespesa.cValorTotal != null ? (double)OutraDespesa.cValorTotal : 0);
                                            break;
                                        case TipoDespesa.Diarias:
                                            TotalDiarias += (OutraDespesa.cValorTotal != null ? (double)OutraDespesa.cValorTotal : 0);
                                            break;
                                        // Any parsed type other than the four named cases is added
                                        // to the fees and rentals subtotal: rows typed
                                        // Medicamentos 30, Diarias 200 and a third type 10 give
                                        // 30, 200 and 10.
                                        default:
                                            TotalTaxasAlugueis += (OutraDespesa.cValorTotal != null ? (double)OutraDespesa.cValorTotal : 0);
                                            break;
                                    }
                                }
                            }
                        }
                        break;
                }

                //Recalculando o total outras desdesas
                TotalOutDesp = TotalGasesMedicinais + TotalMedicamentos + TotalMateriais + TotalTaxasAlugueis + TotalDiarias;
                // Uses the rebuilt subtotals: procedures 500, other expenses 240 and OPM 120.5
                // give a general total of 860.5.
                totalGeral = TotalProcedimentos + TotalOutDesp + TotalOPM;

                // Plain ToString uses the current culture and default formatting; these strings
                // are what the next TotalizarGuia call parses and what ValidarTotalizacao
                // measures.
                txtTotalProcedimentos.Text = TotalProcedimentos.ToString();
                txtTotalGasesMedicinais.Text = TotalGasesMedicinais.ToString();
                txtTotalMedicamentos.Text = TotalMedicamentos.ToString();
                txtTotalMateriais.Text = TotalMateriais.ToString();
                txtTotalTaxasAlugueis.Text = TotalTaxasAlugueis.ToString();
                txtTotalDiarias.Text = TotalDiarias.ToString();
                txtTotalGeralGuia.Text = totalGeral.ToString();
                txtTotalOrtesesProteses.Text = TotalOPM.ToString();
            });

        }

        /// <summary>
        /// Measures the string length of the eight total boxes, including the general total,
        /// against an 11-character limit and shows an informational message when any exceeds it.
        /// </summary>
        private bool ValidarTotalizacao()
        {
            // Length counts every character, separator included: "123456789.12" has 12 characters
            // and triggers the message, while "12345678.12" has 11 and does not.
            if (txtTotalProcedimentos.Text.Length > 11 || txtTotalGasesMedicinais.Text.Length > 11 || txtTotalGeralGuia.Text.Length > 11 || txtTotalOrtesesProteses.Text.Length > 11 || txtTotalMedicamentos.Text.Length > 11 || txtTotalMateriais.Text.Length > 11 || txtTotalTaxasAlugueis.Text.Length > 11 || txtTotalDiarias.Text.Length > 11)
            {
                string MessageOne = "O valor dos campos totais excedeu a quantidade máxima de dígitos permitido na norma TISS, portanto, não foi possível totalizar os valores nesta guia.";
                string MessageTwo = "\n\nOBS: Os campos totalizadores não são obrigatórios para o envio da guia.";
                // Returning true lets the save continue, as the message says the totals are
                // optional.
                XtraMessageBox.Show(MessageOne + MessageTwo, "AP_Conta - Campos totais inválidos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// When disposing, the designer's components container is disposed before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
