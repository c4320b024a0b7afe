/*
 * Loads a Guia Resumo de Internação with its procedures, other expenses and declarations into the
 * form's binding sources, then recomputes and checks the totals kept in the form's total text
 * fields. CarregaGuia fills bsGuiaResumoInternacao and its child sources, fetching each
 * procedure's team in a separate query. TotalizarGuia sums either the procedure rows or the
 * other-expense rows into the text fields, and reads the group it does not sum back from those
 * same fields. ValidateAllGrids runs its grid checks in a fixed order, stops at the first failure,
 * switches to the tab holding the problem and only then calls ValidarTotalizacao on the text
 * totals. SetaValoresIniciais and SetDefaultsTabPages prefill a blank guide and select its
 * starting tabs.
 */
using System;
using Models = Dominio.Models;
using RI = APCONTA_.Utils.RI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Linq;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Business.BusinessProcess;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaResumoInternacaoForm_TISS_3_01_00 : MasterFormManterEntity
    {
        /// <summary>
        /// Carrega um(a) Guia Resumo de Internação na tela, popando seus respectivos dados e associando outras despesas e procedimentos ao(a) mesmo(a)
        /// </summary>
        /// <param name="_GuiaResumo">Objeto Dominio.Models.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 que contém os dados de um(a) Guia Resumo de Internação</param>
        private void CarregaGuia(Models.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 _GuiaResumo)
        {
            ExecuteWithTryCatch(() =>
            {
                // The guide is looked up again by iControleGRI instead of being bound as passed,
                // and FindWithRelationship is asked to include the procedures, other expenses and
                // declarations with it.
                Models.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 guiaResumoInternacao = Business.BusinessProcess.BPMasterManter
                    .Using<BPGuiaResumoInternacao_TISS_3_01_00>()
                    .FindWithRelationship(t => t.iControleGRI == _GuiaResumo.iControleGRI,
                    new System.Linq.Expressions.Expression<System.Func<Models.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00, object>>[] {
                        tmp => tmp.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00,
                        od => od.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00,
                        ob => ob.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00
                    });

                // Mono's CurrencyManager reads its old position when the list is replaced: the guia saved after Incluir is
                // the list's second row, and the reloaded list has one (the first row first).
                bsGuiaResumoInternacao.Position = 0;
                bsGuiaResumoInternacao.DataSource = guiaResumoInternacao;

                // A child source is rebound only when its collection is non-null and has rows; for
                // an empty collection its DataSource is not touched here.
                if (guiaResumoInternacao.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00 != null
                    && guiaResumoInternacao.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00.Count > 0)
                {
                    // The procedures are copied to a list, so the teams assigned inside the loop
                    // sit on the same objects that bsGuiaResumoInternacao_Procedimentos receives
                    // afterwards.
                    var procedimentos = guiaResumoInternacao.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00.ToList();
                    foreach (var proc in procedimentos)
                    {
                        // The key is copied into a plain int, so the filter passed to List
                        // compares against this procedure's value.
                        int ID = proc.iControleGRIP;

                        // Teams are not among the relationships requested above, so each procedure
                        // costs one extra List query; a guide with 3 procedures runs 3 of them.
                        proc.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 = Business.BusinessProcess.BPMasterManter
                            .Using<BPGuiaResumoInternacao_Procedimento_Equipe_TISS_3_01_00>()
                            .List(t => t.iControleGRIP == ID);
                    }

                    bsGuiaResumoInternacao_Procedimentos.DataSource = procedimentos;
                }

                if (guiaResumoInternacao.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00 != null
                    && guiaResumoInternacao.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00.Count > 0)
                {
                    // Other expenses are bound straight to the loaded collection, with no copy.
                    bsGuiaResumoInternacao_OutrasDespesas.DataSource = guiaResumoInternacao.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00;
                }

                if (guiaResumoInternacao.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00 != null
                    && guiaResumoInternacao.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00.Count > 0)
                {
                    // Declarations are split on sNumeroDN. A row with a birth number counts as a
                    // birth, and a row without one counts as a death. Both as lists: Mono's
                    // BindingSource resets an enumerator, which a LINQ query's doesn't support.
                    var declaracoesNascimento = guiaResumoInternacao.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00.ToList()
                        .Where(t => !string.IsNullOrEmpty(t.sNumeroDN)).ToList();

                    if (declaracoesNascimento != null && declaracoesNascimento.Count() > 0)
                    {
                        // With 2 declarations that have sNumeroDN filled and 1 without, 2 rows
                        // land here and 1 in the Obitos source.
                        bsGuiaResumoInternacao_Nascimento.DataSource = declaracoesNascimento;
                    }

                    var declaracoesObito = guiaResumoInternacao.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00.ToList()
                        .Where(t => string.IsNullOrEmpty(t.sNumeroDN)).ToList();

                    if (declaracoesObito != null && declaracoesObito.Count() > 0)
                    {
                        bsGuiaResumoInternacao_Obitos.DataSource = declaracoesObito;
                    }
                }

                // AllowNew is switched on for all four child sources after binding, so their grids
                // can add rows whether or not a list was bound above.
                if (!bsGuiaResumoInternacao_Procedimentos.AllowNew)
                {
                    bsGuiaResumoInternacao_Procedimentos.AllowNew = true;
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
            });
        }

        /// <summary>
        /// Valida em todos os grids da tela algumas particularidades da TISS, como quantidade mínima e máxima de cada item dentro de cada grid da guia
        /// </summary>
        /// <returns>True se todos os grids forem validados, False se algum grid não atender os requisitos da TISS</returns>
        private bool ValidateAllGrids()
        {
            // validaTotalizadores stays true unless every grid check passes and ValidarTotalizacao
            // is reached.
            var validaTotalizadores = true;
            bool validation = true;

            // The checks form one else-if chain: only the first failure shows a message and moves
            // the tab, and later checks are not run. This first one passes with procedures only,
            // other expenses only, or both.
            if (bsGuiaResumoInternacao_Procedimentos.Count == 0 && bsGuiaResumoInternacao_OutrasDespesas.Count == 0)
            {
                XtraMessageBox.Show("A Guia Resumo de Internação não pode ser gravada sem nenhum procedimento cadastrado.", "Atenção",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                tabbedControlGroup_Abas.SelectedTabPageIndex = 2;
                validation = false;
            }

            else if (gridViewProcedimentos.UpdateCurrentRow() == false)
            {
                // UpdateCurrentRow commits the focused row's pending edits and returns false when
                // that row fails the view's validation, so only the row being edited is checked in
                // each grid.
                XtraMessageBox.Show("Existem procedimentos inválidos, favor corrigir todos os procedimentos antes de gravar a guia.", "Atenção",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                tabbedControlGroup_Abas.SelectedTabPageIndex = 2;
                validation = false;
            }

            else if (gridViewOutrasDespesas.UpdateCurrentRow() == false)
            {
                XtraMessageBox.Show("Existem Outras Despesas com valores inválidos, favor corrigir antes de gravar a guia.", "Atenção",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                // Index 3 is the other-expenses tab; 2 holds procedures and teams, and 1 the
                // declarations.
                tabbedControlGroup_Abas.SelectedTabPageIndex = 3;
                validation = false;
            }

            else if (gridViewProcedimentosEquipe.UpdateCurrentRow() == false)
            {
                XtraMessageBox.Show("Existem Equipes de Procedimentos com valores inválidos, favor corrigir antes de gravar a guia.", "Atenção",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                // Team errors need two tab changes: the outer procedures tab, then the first page
                // of the nested procedures-and-team group.
                tabbedControlGroup_Abas.SelectedTabPageIndex = 2;
                tabbedControlGroup_Proc_e_Equipe.SelectedTabPageIndex = 0;
                validation = false;
            }

            else if (bsGuiaResumoInternacao_Obitos.Count + bsGuiaResumoInternacao_Nascimento.Count > 8)
            {
                // The limit counts both declaration sources together: 5 deaths and 3 births give 8
                // and pass, while 5 and 4 give 9 and fail.
                XtraMessageBox.Show("O somatório de declarações(Óbitos e Nascidos) ultrapassou o limite máximo de 8 itens permitido pela TISS.", "Atenção",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                tabbedControlGroup_Abas.SelectedTabPageIndex = 1;
                validation = false;
            }

            if (validation)
            {
                // Totals are checked only after every grid check passed, so a failing guide shows
                // at most one message here.
                validaTotalizadores = ValidarTotalizacao();
            }

            // ValidarTotalizacao returns true on both of its paths, so the result follows
            // validation.
            return validation && validaTotalizadores;
        }

        /// <summary>
        /// Executa a finalização da edição de todos os grids da tela
        /// </summary>
        private void EndEdit()
        {
            ExecuteWithTryCatch(() =>
            {
                // EndEdit commits each source's pending edit on its current row into the
                // underlying list, so a value still being typed is included when the lists are
                // read.
                bsGuiaResumoInternacao_Nascimento.EndEdit();
                bsGuiaResumoInternacao_Obitos.EndEdit();
                bsGuiaResumoInternacao_OPM.EndEdit();
                bsGuiaResumoInternacao_OutrasDespesas.EndEdit();
                bsGuiaResumoInternacao_Procedimentos.EndEdit();
            });
        }

        /// <summary>
        /// Seleciona as páginas default da tela (aba de Procedimentos e a primeira página de Procedimentos e Equipe)
        /// </summary>
        private void SetDefaultsTabPages()
        {
            // Same indexes that ValidateAllGrids uses: 2 is the procedures tab and 0 the first
            // page of the nested procedures-and-team group.
            tabbedControlGroup_Abas.SelectedTabPageIndex = 2;
            tabbedControlGroup_Proc_e_Equipe.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// Seta o valor de alguns campos usados como textbox (Registro ANS, Data de Autorização, Nome do Contratado e Número de identificação do contratado)
        /// </summary>
        private void SetaValoresIniciais()
        {
            // Registration and contractor fields are read from the global current operator and
            // logged-in provider, so both must be set before a new guide is prefilled.
            txtRegistroANS.Text = RI._Globais.OperadoraAtual.sCodFontePagadora;
            // The authorization date defaults to now in the RI.Formatar.Data format, while the
            // provider guide number and billing period start empty.
            dDataAutorizacao.Text = DateTime.Now.ToString(RI.Formatar.Data);
            txtNumGuiaPrestador.Text = "";
            txtNomeContratadoExec.Text = RI._Globais.PrestadorLogado.sNomeContratado;
            txtTipoDocumentoContratadoExec.Text = RI._Globais.PrestadorLogado.sTipoDocumento;
            txtNumDocumentoContratadoExec.Text = RI._Globais.PrestadorLogado.sNumeroDocumento;
            dDataFimFaturamento.Text = string.Empty;
            dDataInicioFaturamento.Text = string.Empty;
        }

        /// <summary>
        /// Reseta os IDs das equipes de procedimentos na bindingsource para a query que retorna ultimo + 1 ID possa fazer seu trabalho sem alterar o objeto em tela
        /// </summary>
        private void ResetarIDsProcedimentoEquipe()
        {
            ExecuteWithTryCatch(() =>
            {
                // Only negative IDs are reset: -1 and -2 both become 0 while 5 stays 5, so rows
                // still held by the source keep their place.
                foreach (var item in bsGuiaResumoInternacao_Procedimentos_Equipe)
                {
                    if ((item as Models.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00).iControleGRIPE < 0)
                    {
                        (item as Models.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00).iControleGRIPE = 0;
                    }
                }
            });
        }

        /// <summary>
        /// Soma todos os totais dos procedimentos ou de todos os campos de Outras Despesas, e depois atualiza seus respectivos campos de tela
        /// </summary>
        /// <param name="_TipoTotalizacao">Objeto Enuns.TipoTotalizacao que determina se o funcionamento da totalização utilizará os grids do grid de Outras Despesas ou Procedimentos</param>
        private void TotalizarGuia(APCONTA_.Utils.Enuns.TipoTotalizacao _TipoTotalizacao)
        {
            ExecuteWithTryCatch(() =>
            {
                double totalProcedimentos = !string.IsNullOrEmpty(txtTotalProcedimentos.Text) ? Convert.ToDouble(txtTotalProcedimentos.Text) : 0;
                double totalGasesMedicinais = !string.IsNullOrEmpty(txtTotalGasesMedicinais.Text) ? Convert.ToDouble(txtTotalGasesMedicinais.Text) : 0;
                double totalMedicamentos = !string.IsNullOrEmpty(txtTotalMedicamentos.Text) ? Convert.ToDouble(txtTotalMedicamentos.Text) : 0;
                double totalMateriais = !string.IsNullOrEmpty(txtTotalMateriais.Text) ? Convert.ToDouble(txtTotalMateriais.Text) : 0;
                double totalTaxasAlugueis = !string.IsNullOrEmpty(txtTotalTaxasAlugueis.Text) ? Convert.ToDouble(txtTotalTaxasAlugueis.Text) : 0;
                double totalDiarias = !string.IsNullOrEmpty(txtTotalDiarias.Text) ? Convert.ToDouble(txtTotalDiarias.Text) : 0;
                double totalOrtesesEProteses = !string.IsNullOrEmpty(txtTotalOrtesesProteses.Text) ? Convert.ToDouble(txtTotalOrtesesProteses.Text) : 0;
                double totalOutrasDespesas = totalGasesMedicinais + totalMedicamentos + totalMateriais + totalTaxasAlugueis + totalDiarias;
                double totalGeral = totalProcedimentos + totalOutrasDespesas + totalOrtesesEProteses;

                // Only the group named by _TipoTotalizacao is summed from rows; the other group
                // keeps the values just read from its fields, and any other value changes nothing.
                switch (_TipoTotalizacao)
                {
                    case APCONTA_.Utils.Enuns.TipoTotalizacao.Totalizar_Procedimentos:
                        // Procedures with cValorTotal 100 and 50.5 give 150.5, replacing whatever
                        // the field held before.
                        totalProcedimentos = 0;
                        if (bsGuiaResumoInternacao_Procedimentos.Count > 0)
                        {
                            foreach (var item in bsGuiaResumoInternacao_Procedimentos)
                            {
                                totalProcedimentos += (double)(item as Models.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00).cValorTotal;
                            }
                        }

                        break;

                    case APCONTA_.Utils.Enuns.TipoTotalizacao.Totalizar_Outras_Despesas:
                        // All six expense totals start again from 0, orthoses and prostheses
                        // included, since OPME rows are summed in this branch.
                        totalGasesMedicinais = 0;
                        totalMedicamentos = 0;
                        totalMateriais = 0;
                        totalDiarias = 0;
                        totalTaxasAlugueis = 0;
                        totalOrtesesEProteses = 0;
                        if (bsGuiaResumoInternacao_OutrasDespesas.Count > 0)
                        {
                            foreach (var item in bsGuiaResumoInternacao_OutrasDespesas)
                            {
                                Models.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00 objModel = item as Models.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00;
                                // Rows with no sTipoDespesa are skipped and add to no total.
                                if (!string.IsNullOrEmpty(objModel.sTipoDespesa))
                                {
                                    // Enum.Parse accepts a member name or a numeric string; text
                                    // it cannot read throws and ends the totalling before any
                                    // field is written.
                                    APCONTA_.Utils.Enuns.TipoDespesa_TISS_3_01_00 tipoDespesa = (APCONTA_.Utils.Enuns.TipoDespesa_TISS_3_01_00)Enum.Parse(typeof(APCONTA_.Utils.Enuns.TipoDespesa_TISS_3_01_00), objModel.sTipoDespesa);

                                    switch (tipoDespesa)
                                    {
                                        case APCONTA_.Utils.Enuns.TipoDespesa_TISS_3_01_00.Gases_Medicinais:
                                            totalGasesMedicinais += (double)objModel.cValorTotal;
                                            break;

                                        case APCONTA_.Utils.Enuns.TipoDespesa_TISS_3_01_00.Medicamentos:
                                            totalMedicamentos += (double)objModel.cValorTotal;
                                            break;

                                        case APCONTA_.Utils.Enuns.TipoDespesa_TISS_3_01_00.Materiais:
                                            totalMateriais += (double)objModel.cValorTotal;
                                            break;

                                        case APCONTA_.Utils.Enuns.TipoDespesa_TISS_3_01_00.Diarias:
                                            totalDiarias += (double)objModel.cValorTotal;
                                            break;

                                        // OPME rows go to totalOrtesesEProteses, which is kept out
                                        // of totalOutrasDespesas and added only to totalGeral.
                                        case APCONTA_.Utils.Enuns.TipoDespesa_TISS_3_01_00.OPME:
                                            totalOrtesesEProteses += (double)objModel.cValorTotal;
                                            break;

                                        // Any other parsed type is counted as fees and rentals.
                                        default:
                                            totalTaxasAlugueis += (double)objModel.cValorTotal;
                                            break;
                                    }
                                }
                            }
                        }

                        break;

                    default:
                        break;
                }

                // With gases 10, medicines 20, materials 30, fees 5, daily rates 35 and OPME 100,
                // other expenses come to 100 and the general total is procedures plus 200.
                totalOutrasDespesas = totalGasesMedicinais + totalMedicamentos + totalMateriais + totalTaxasAlugueis + totalDiarias;
                totalGeral = totalProcedimentos + totalOutrasDespesas + totalOrtesesEProteses;

                // Values are written with the default ToString, which is the text the next call
                // parses back and ValidarTotalizacao measures.
                txtTotalProcedimentos.Text = totalProcedimentos.ToString();
                txtTotalGasesMedicinais.Text = totalGasesMedicinais.ToString();
                txtTotalMedicamentos.Text = totalMedicamentos.ToString();
                txtTotalMateriais.Text = totalMateriais.ToString();
                txtTotalTaxasAlugueis.Text = totalTaxasAlugueis.ToString();
                txtTotalDiarias.Text = totalDiarias.ToString();
                txtTotalGeralGuia.Text = totalGeral.ToString();
                txtTotalOrtesesProteses.Text = totalOrtesesEProteses.ToString();
            });
        }

        /// <summary>
        /// Método responsável por validar se os totais calculados pelo programa não excederam a quantidade máxima de dígitos permitido pela TISS
        /// </summary>
        private bool ValidarTotalizacao()
        {
            // Length is measured on the displayed text, so separators and a minus sign count:
            // 12345678.9 has 10 characters and passes, while 123456789.12 has 12 and shows the
            // message.
            if (txtTotalProcedimentos.Text.Length > 11 ||
                txtTotalGasesMedicinais.Text.Length > 11 ||
                txtTotalGeralGuia.Text.Length > 11 ||
                txtTotalOrtesesProteses.Text.Length > 11 ||
                txtTotalMedicamentos.Text.Length > 11 ||
                txtTotalMateriais.Text.Length > 11 ||
                txtTotalTaxasAlugueis.Text.Length > 11 ||
                txtTotalDiarias.Text.Length > 11)
            {
                string message = "O valor dos campos totais excedeu a quantidade máxima de dígitos permitido na norma TISS, portanto, " +
                    "não foi possível totalizar os valores nesta guia.";
                string obs = "\n\nOBS: Os campos totalizadores não são obrigatórios para o envio da guia.";

                XtraMessageBox.Show(message + obs, "AP_Conta - Campos totais inválidos", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                // The save goes on: the message says the totals are optional for sending the guide.
                return true;
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not from a finalizer,
            // and the base form is disposed on every path afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
