/*
 * Handles the team and other-expenses tabs of an inpatient summary guide form. When the current
 * procedure changes, its code, table and description fill three text boxes, and a copy of its team
 * list is bound to the team grid. Grid edits go through ValidateRow, which stops at the first
 * missing or invalid field. RowUpdated then stamps a control number on new team rows and writes
 * the copied list back onto the procedure. That control number is also what the navigator's Remove
 * handler uses to find the entry to drop. For other expenses, picking an item in the lookup fills
 * the dependent cells, and each updated row triggers a refresh and a re-total of the guide.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraLayout;



using Dominio.Models;

using APCONTA_.Utils.RI;
using DevExpress.XtraGrid.Views.Layout;
using System.Data.SqlClient;
using System.Collections;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using APCONTA_.Properties;


namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaResumoInternacaoForm_TISS_2_02_03 : MasterFormManterEntity
    {
        #region [ Declarations ]

        /// <summary>
        /// Runs whenever the procedures binding source moves. The sender is cast to BindingSource,
        /// so a call from any other sender takes the null branch.
        /// </summary>
        void bsGuiaResumoInternacao_Procedimentos_CurrentChanged(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The current item is read with an 'as' cast, so a position holding no procedure,
                // or an empty list, counts as no selection.
                GUIA_GRIP_GuiaResumoInternacao_Procedimentos bo_GuiaResumoInternacao_Procedimentos = sender is BindingSource ? (sender as BindingSource).Current as GUIA_GRIP_GuiaResumoInternacao_Procedimentos : null;

                if (bo_GuiaResumoInternacao_Procedimentos != null)
                {
                    this.txtCodProcedimentoAbaEquipe.Text = bo_GuiaResumoInternacao_Procedimentos.sCodigoProcedimento;
                    this.txtTabelaProcedimentoAbaEquipe.Text = bo_GuiaResumoInternacao_Procedimentos.sCodigoTabela;
                    this.txtDescricaoProcedimentoAbaEquipe.Text = bo_GuiaResumoInternacao_Procedimentos.sDescricaoProcedimento;
                    // ToList gives the team grid a separate list to edit. Changes reach the
                    // procedure only when gridViewProcedimentosEquipe_RowUpdated assigns that list
                    // back.
                    this.bsGuiaResumoInternacao_Procedimentos_Equipe.DataSource = bo_GuiaResumoInternacao_Procedimentos.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe.ToList();
                }
                else
                {
                    // Only the three text boxes are cleared here. The team binding source keeps
                    // whatever list it was last given.
                    this.txtCodProcedimentoAbaEquipe.Text = string.Empty;
                    this.txtTabelaProcedimentoAbaEquipe.Text = string.Empty;
                    this.txtDescricaoProcedimentoAbaEquipe.Text = string.Empty;
                }
            });
        }

        

        /// <summary>
        /// Checks the team row's fields in a fixed order: document type, document number, council
        /// acronym, council number, council state, then participation grade. The first failure
        /// marks its column, sets ErrorText and returns, so only one error shows at a time. Each
        /// check that passes clears its column's error first. A field fails only when its cell
        /// value is null or its ToString is empty, so a value made of spaces passes.
        /// </summary>
        void gridViewProcedimentosEquipe_ValidateRow(object sender, ValidateRowEventArgs e)
        {


            // The cell value is read twice, once for the null test and once for ToString. The null
            // test must stay first, or ToString would throw on an empty cell.
            if (this.gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sTipoDocumento") == null ||
                string.IsNullOrEmpty(this.gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sTipoDocumento").ToString()))
            {
                GridColumn ColumnTipoDocumento = gridViewProcedimentosEquipe.Columns["sTipoDocumento"];
                gridViewProcedimentosEquipe.SetColumnError(ColumnTipoDocumento, "O Tipo do Documento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);

                e.ErrorText = "O Tipo do Documento não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;

                return;
            }
            else
            {
                GridColumn ColumnTipoDocumento = gridViewProcedimentosEquipe.Columns["sTipoDocumento"];
                gridViewProcedimentosEquipe.SetColumnError(ColumnTipoDocumento, "", ErrorType.None);

                e.ErrorText = "";
                e.Valid = true;
            }

            // The type-specific checks below run only when a document number is present. An empty
            // number takes the else branch, which marks the number column and rejects the row.
            if (this.gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroDocumento") != null &&
                !string.IsNullOrEmpty(this.gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroDocumento").ToString()))
            {

                // Document type is known to be non-empty here, because the first check returned
                // otherwise. The null fallback to string.Empty only keeps the ToString calls below
                // from throwing.
                string sTipoDocumento = this.gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sTipoDocumento") != null ? this.gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sTipoDocumento").ToString()
                : string.Empty;


                string sNumeroDocumento = this.gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroDocumento") != null ? this.gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroDocumento").ToString()
                : string.Empty;


                e.Valid = string.IsNullOrEmpty(sTipoDocumento);
                // The row starts out invalid, so a document type other than CPF, CNPJ, CODIGO or
                // CONSELHO leaves it rejected. Types are compared trimmed and upper-cased, so "cpf
                // " matches CPF.
                e.Valid = false;


                if (sTipoDocumento.ToString().Trim().ToUpper() == ("CPF"))
                {
                    // For CPF, the trimmed number is checked by _RE._valida_cpf and its result
                    // decides validity. The CNPJ branch below works the same way with
                    // _RE._valida_cnpj.
                    e.Valid = _RE._valida_cpf(sNumeroDocumento.ToString().Trim());
                }

                if (sTipoDocumento.ToString().Trim().ToUpper() == ("CNPJ"))
                {
                    e.Valid = _RE._valida_cnpj(sNumeroDocumento.ToString().Trim());
                }

                // For CODIGO and CONSELHO, any non-empty number is accepted, and this block has
                // already ensured the number is non-empty.
                if (sTipoDocumento.ToString().Trim().ToUpper() == ("CODIGO") && !string.IsNullOrEmpty(sNumeroDocumento.ToString()))
                {
                    e.Valid = true;
                }

                if (sTipoDocumento.ToString().Trim().ToUpper() == ("CONSELHO") && !string.IsNullOrEmpty(sNumeroDocumento.ToString()))
                {
                    e.Valid = true;
                }

                // A failed number check returns before the council fields are looked at, so their
                // column errors keep whatever state they had.
                if (!e.Valid)
                {
                    GridColumn ColumnNumeroDocumento = gridViewProcedimentosEquipe.Columns["sNumeroDocumento"];
                    gridViewProcedimentosEquipe.SetColumnError(ColumnNumeroDocumento, "O Número do Documento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);

                    e.ErrorText = "O Número do Documento não contem um valor válido, ou não foi preenchido corretamente.";

                    return;
                }
                else
                {
                    GridColumn ColumnNumeroDocumento = gridViewProcedimentosEquipe.Columns["sNumeroDocumento"];
                    gridViewProcedimentosEquipe.SetColumnError(ColumnNumeroDocumento, "", ErrorType.None);

                    e.ErrorText = "";
                    e.Valid = true;
                }


            }
            else
            {
                GridColumn ColumnNumeroDocumento = gridViewProcedimentosEquipe.Columns["sNumeroDocumento"];
                gridViewProcedimentosEquipe.SetColumnError(ColumnNumeroDocumento, "O Número do Documento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);

                e.ErrorText = "O Número do Documento não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }




            // Council acronym, number and state are usually filled by
            // gluNomeProfissionalAbaEquipe_Closed when a professional is picked. Here they are
            // only checked for presence, so they can also be typed by hand.
            if (this.gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sSiglaConselho") == null ||
                string.IsNullOrEmpty(this.gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sSiglaConselho").ToString()))
            {
                GridColumn ColumnsSiglaConselho = gridViewProcedimentosEquipe.Columns["sSiglaConselho"];
                gridViewProcedimentosEquipe.SetColumnError(ColumnsSiglaConselho, "A Sigla do Conselho não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);

                e.ErrorText = "A Sigla do Conselho não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                GridColumn ColumnsSiglaConselho = gridViewProcedimentosEquipe.Columns["sSiglaConselho"];
                gridViewProcedimentosEquipe.SetColumnError(ColumnsSiglaConselho, "", ErrorType.None);

                e.ErrorText = "";
                e.Valid = true;
            }

            if (this.gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroConselho") == null ||
                string.IsNullOrEmpty(this.gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroConselho").ToString()))
            {
                GridColumn ColumnsNumeroConselho = gridViewProcedimentosEquipe.Columns["sNumeroConselho"];
                gridViewProcedimentosEquipe.SetColumnError(ColumnsNumeroConselho, "O Número do Conselho não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);

                e.ErrorText = "O Número do Conselho não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;

                return;
            }
            else
            {
                GridColumn ColumnsNumeroConselho = gridViewProcedimentosEquipe.Columns["sNumeroConselho"];
                gridViewProcedimentosEquipe.SetColumnError(ColumnsNumeroConselho, "", ErrorType.None);

                e.ErrorText = "";
                e.Valid = true;
            }



            if (this.gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sUFConselhoSigla") == null ||
                string.IsNullOrEmpty(this.gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sUFConselhoSigla").ToString()))
            {
                GridColumn ColumnsUFConselhoSigla = gridViewProcedimentosEquipe.Columns["sUFConselhoSigla"];
                gridViewProcedimentosEquipe.SetColumnError(ColumnsUFConselhoSigla, "A UF do Conselho não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);

                e.ErrorText = "A UF do Conselho não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;

                return;
            }
            else
            {
                GridColumn ColumnsUFConselhoSigla = gridViewProcedimentosEquipe.Columns["sUFConselhoSigla"];
                gridViewProcedimentosEquipe.SetColumnError(ColumnsUFConselhoSigla, "", ErrorType.None);

                e.ErrorText = "";
                e.Valid = true;
            }



            // Participation grade is the last check, so e.Valid is true after this block only when
            // every field above has passed.
            if (this.gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sCodigoGrauParticipacao") == null ||
                string.IsNullOrEmpty(this.gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sCodigoGrauParticipacao").ToString()))
            {
                GridColumn ColumnsCodigoGrauParticipacao = gridViewProcedimentosEquipe.Columns["sCodigoGrauParticipacao"];
                gridViewProcedimentosEquipe.SetColumnError(ColumnsCodigoGrauParticipacao, "O Grau de Participação não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);

                e.ErrorText = "O Grau de Participação não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
                
            {
                GridColumn ColumnsCodigoGrauParticipacao = gridViewProcedimentosEquipe.Columns["sCodigoGrauParticipacao"];
                gridViewProcedimentosEquipe.SetColumnError(ColumnsCodigoGrauParticipacao, "", ErrorType.None);

                e.ErrorText = "";
                e.Valid = true;
            }
        }

        /// <summary>
        /// Tells the grid to show ErrorText from ValidateRow in a message box titled "Valores
        /// inválidos". The invalid row stays focused for correction and is not discarded.
        /// </summary>
        void gridViewProcedimentosEquipe_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.DisplayError;
            e.WindowCaption = @"Valores inválidos";
        }

        /// <summary>
        /// Runs after a team row is committed. It does two things: gives the row a control number
        /// if it has none, and syncs the edited list back onto the current procedure.
        /// </summary>
        void gridViewProcedimentosEquipe_RowUpdated(object sender, RowObjectEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The committed row is taken from the grid's focused row, not from the event
                // arguments.
                GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe bo_GuiaResumoInternacao_ProcedimentosEquipe = sender is GridView ? (sender as GridView).GetFocusedRow() as GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe : null;

                if (bo_GuiaResumoInternacao_ProcedimentosEquipe != null)
                {
                    // Zero marks a row that has not been numbered yet. Rows that already have a
                    // number keep it, so editing a row never renumbers it. For example, a new row
                    // with iControleGRIPE 0 gets the next value from GetNextIDProcedimento_Equipe;
                    // editing it later leaves that value unchanged.
                    if (bo_GuiaResumoInternacao_ProcedimentosEquipe.iControleGRIPE == 0)
                    {
                        bo_GuiaResumoInternacao_ProcedimentosEquipe.iControleGRIPE = this.GetNextIDProcedimento_Equipe;
                    }
                }

                (this.bsGuiaResumoInternacao_Procedimentos.Current as GUIA_GRIP_GuiaResumoInternacao_Procedimentos).GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe = this.bsGuiaResumoInternacao_Procedimentos_Equipe.List as IList<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe>;

            });
        }

        /// <summary>
        /// The procedure team grid is enabled only while at least one procedure exists, so team
        /// members cannot be entered with no procedure to attach them to. The check runs on every
        /// tab switch.
        /// </summary>
        void tabbedControlGroup_Proc_e_Equipe_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            this.grvProcedimentoEquipe.Enabled = this.bsGuiaResumoInternacao_Procedimentos.Count > 0;
        }

        /// <summary>
        /// When a professional is chosen in the lookup, their council acronym, number and state,
        /// plus the CBOS code, are copied into the focused team row. This satisfies the council
        /// checks in ValidateRow.
        /// </summary>
        void gluNomeProfissionalAbaEquipe_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                TSW_PRF_Profissionais bo_Profissionais = sender is GridLookUpEdit ? (sender as GridLookUpEdit).GetSelectedDataRow() as TSW_PRF_Profissionais : null;

                // Closing the lookup without a selection returns no data row, and the row's cells
                // are left as they were.
                if (bo_Profissionais != null)
                {
                    this.gridViewProcedimentosEquipe.SetRowCellValue(this.gridViewProcedimentosEquipe.FocusedRowHandle, "sSiglaConselho", bo_Profissionais.sConselhoSigla);
                    this.gridViewProcedimentosEquipe.SetRowCellValue(this.gridViewProcedimentosEquipe.FocusedRowHandle, "sNumeroConselho", bo_Profissionais.sNumeroConselho);
                    this.gridViewProcedimentosEquipe.SetRowCellValue(this.gridViewProcedimentosEquipe.FocusedRowHandle, "sUFConselhoSigla", bo_Profissionais.sUFConselhoSigla);
                    this.gridViewProcedimentosEquipe.SetRowCellValue(this.gridViewProcedimentosEquipe.FocusedRowHandle, "sCodigoCBOS", bo_Profissionais.sCodigoCBOS);
                }
            });
        }

        #endregion

        /// <summary>
        /// Handles the team grid's navigator buttons, and only Remove is acted on. e.Handled is not
        /// set, so the navigator's own removal from the bound list still goes ahead. The code here
        /// also removes the matching entry from the procedure's own collection.
        /// </summary>
        void grvProcedimentoEquipe_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                if (e.Button.ButtonType == NavigatorButtonType.Remove)
                {
                    GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe bo_GuiaResumoInternacao_ProcedimentosEquipe = this.gridViewProcedimentosEquipe.GetFocusedRow() as GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe;
                    if (bo_GuiaResumoInternacao_ProcedimentosEquipe != null)
                    {
                        // Works on a new list copied from the procedure's collection, then assigns
                        // that list back. The procedure ends up with a collection that no longer
                        // holds the removed entry.
                        List<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe> list_GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe = this.bsGuiaResumoInternacao_Procedimentos.Current is GUIA_GRIP_GuiaResumoInternacao_Procedimentos ?
                       (this.bsGuiaResumoInternacao_Procedimentos.Current as GUIA_GRIP_GuiaResumoInternacao_Procedimentos).GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe.ToList() : null;

                        if (list_GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe != null)
                        {
                            int count = list_GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe.Count;
                            for (int i = 0; i < count; i++)
                            {
                                // Matching is by iControleGRIPE alone, and only the first match is
                                // removed. This relies on RowUpdated having given each committed
                                // row a distinct non-zero number.
                                if (list_GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe[i].iControleGRIPE == bo_GuiaResumoInternacao_ProcedimentosEquipe.iControleGRIPE)
                                {
                                    list_GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe.RemoveAt(i);
                                    (this.bsGuiaResumoInternacao_Procedimentos.Current as GUIA_GRIP_GuiaResumoInternacao_Procedimentos).GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe = list_GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe;
                                    break;
                                }
                            }
                        }
                    }
                }

            });
        }

        /// <summary>
        /// When an expense is picked, the focused row gets the expense's table code, its
        /// description and its expense type, which ValidateRow later requires. The quantity step
        /// below runs even when no expense was selected.
        /// </summary>
        void gluCodigoProcedimentoOutrasDespesas_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                GridLookUpEdit GridLookUpDespesas = sender as GridLookUpEdit;

                if (GridLookUpDespesas != null)
                {
                    TSW_DES_Despesas Despesa = GridLookUpDespesas.GetSelectedDataRow() as TSW_DES_Despesas;

                    if (Despesa != null)
                    {
                        this.gridViewOutrasDespesas.SetRowCellValue(this.gridViewOutrasDespesas.FocusedRowHandle, "sCodigoTabela", Despesa.sCodigoTabela);
                        this.gridViewOutrasDespesas.SetRowCellValue(this.gridViewOutrasDespesas.FocusedRowHandle, "sDescricaoProcedimento", Despesa.sDescricaoDespesa);
                        this.gridViewOutrasDespesas.SetRowCellValue(this.gridViewOutrasDespesas.FocusedRowHandle, "sTipoDespesa", Despesa.sCodigoTipoDespesa);
                    }
                }


                GUIA_GRID_GuiaResumoInternacao_OutrasDespesas bo_GuiaResumoInternacao_OutrasDespesas =
                 this.gridViewOutrasDespesas.GetFocusedRow() as GUIA_GRID_GuiaResumoInternacao_OutrasDespesas;

                // A quantity of zero or less is replaced with 1. For example, a new row at 0.00
                // becomes 1 after the first pick, while a row already at 3 keeps 3. The value is
                // passed as the string "1" for the grid to convert to the column type.
                if (bo_GuiaResumoInternacao_OutrasDespesas != null
                    && bo_GuiaResumoInternacao_OutrasDespesas.cQuantidade <= (decimal)0.00)
                {
                    this.gridViewOutrasDespesas.SetRowCellValue(this.gridViewOutrasDespesas.FocusedRowHandle, "cQuantidade", "1");
                }

            });
        }

        /// <summary>
        /// Checks expense type, quantity, expense code and performance date, in that order,
        /// stopping at the first empty one. As in the team grid, passing checks clear their
        /// column's error and only null or empty text fails.
        /// </summary>
        void gridViewOutrasDespesas_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                if (this.gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sTipoDespesa") == null ||
               string.IsNullOrEmpty(this.gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sTipoDespesa").ToString()))
                {
                    GridColumn ColumnTipoDespesa = gridViewOutrasDespesas.Columns["sTipoDespesa"];
                    gridViewOutrasDespesas.SetColumnError(ColumnTipoDespesa, "O Tipo de Despesa não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);

                    e.ErrorText = "O Tipo de Despesa não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;

                    return;
                }
                else
                {
                    GridColumn ColumnTipoDespesa = gridViewOutrasDespesas.Columns["sTipoDespesa"];
                    gridViewOutrasDespesas.SetColumnError(ColumnTipoDespesa, "", ErrorType.None);

                    e.ErrorText = "";
                    e.Valid = true;
                }


                // Quantity is tested only for presence. A stored 0 turns into the non-empty text
                // "0" and passes, so a zero quantity is not rejected here.
                if (this.gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "cQuantidade") == null ||
                    string.IsNullOrEmpty(this.gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "cQuantidade").ToString()))
                {
                    GridColumn ColumnQuantidade = gridViewOutrasDespesas.Columns["cQuantidade"];
                    gridViewOutrasDespesas.SetColumnError(ColumnQuantidade, "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);

                    e.ErrorText = "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;

                    return;
                }
                else
                {
                    GridColumn ColumnQuantidade = gridViewOutrasDespesas.Columns["cQuantidade"];
                    gridViewOutrasDespesas.SetColumnError(ColumnQuantidade, "", ErrorType.None);

                    e.ErrorText = "";
                    e.Valid = true;
                }

                // The cell checked is sCodigoProcedimento, but the message shown to the user calls
                // it the expense code.
                if (this.gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sCodigoProcedimento") == null ||
                    string.IsNullOrEmpty(this.gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sCodigoProcedimento").ToString()))
                {
                    GridColumn ColumnCodigoProcedimento = gridViewOutrasDespesas.Columns["sCodigoProcedimento"];
                    gridViewOutrasDespesas.SetColumnError(ColumnCodigoProcedimento, "O Código de Despesa não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);

                    e.ErrorText = "O Código de Despesa não contem um valor válido, ou não foi preenchido corretamente.";

                    e.Valid = false;

                    return;
                }
                else
                {
                    GridColumn ColumnCodigoProcedimento = gridViewOutrasDespesas.Columns["sCodigoProcedimento"];
                    gridViewOutrasDespesas.SetColumnError(ColumnCodigoProcedimento, "", ErrorType.None);

                    e.ErrorText = "";

                    e.Valid = true;
                }

                // The date fails only when the cell is null or its text is empty, so any date
                // value that is present passes.
                if (this.gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "dDataRealizacao") == null ||
                    string.IsNullOrEmpty(this.gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "dDataRealizacao").ToString()))
                {
                    GridColumn ColumnsDataRealizacao = gridViewOutrasDespesas.Columns["dDataRealizacao"];
                    gridViewOutrasDespesas.SetColumnError(ColumnsDataRealizacao, "A Data de Realização não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);

                    e.ErrorText = "A Data de Realização não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;

                    return;
                }
                else
                {
                    GridColumn ColumnsDataRealizacao = gridViewOutrasDespesas.Columns["dDataRealizacao"];
                    gridViewOutrasDespesas.SetColumnError(ColumnsDataRealizacao, "", ErrorType.None);

                    e.ErrorText = "";
                    e.Valid = true;
                }
            });
        }

        /// <summary>
        /// After an expense row is committed, a non-empty description is passed to
        /// _RI.formata_descricao_procedimento with 60, and the result is stored back on the row. An
        /// empty or null description is stored as string.Empty. The guide's totals are then
        /// recomputed.
        /// </summary>
        void gridViewOutrasDespesas_RowUpdated(object sender, RowObjectEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                GUIA_GRID_GuiaResumoInternacao_OutrasDespesas bo_GuiaResumoInternacao_OutrasDespesas = sender is GridView ? (sender as GridView).GetFocusedRow() as GUIA_GRID_GuiaResumoInternacao_OutrasDespesas : null;

                if (bo_GuiaResumoInternacao_OutrasDespesas != null)
                {
                    (((GridView)sender).GetFocusedRow() as GUIA_GRID_GuiaResumoInternacao_OutrasDespesas).sDescricaoProcedimento =
                      !string.IsNullOrEmpty(bo_GuiaResumoInternacao_OutrasDespesas.sDescricaoProcedimento) ?
                      _RI.formata_descricao_procedimento(60, bo_GuiaResumoInternacao_OutrasDespesas.sDescricaoProcedimento) : string.Empty;
                }

                // Refreshing the currency manager makes the grid redisplay the row, whose
                // description was changed on the object outside the grid's own editing.
                bsGuiaResumoInternacao_OutrasDespesas.CurrencyManager.Refresh();
                // Only the other-expenses total is requested, through
                // TipoTotalizacao.Totalizar_Outras_Despesas. This runs even when the focused row
                // could not be read as an expense.
                TotalizarGuia(APCONTA_.Utils.Enuns.TipoTotalizacao.Totalizar_Outras_Despesas);
            });
        }

        /// <summary>
        /// Same behaviour as the team grid: the ErrorText from gridViewOutrasDespesas_ValidateRow
        /// is shown under the caption "Valores inválidos" and the row stays open for editing.
        /// </summary>
        void gridViewOutrasDespesas_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.DisplayError;
            e.WindowCaption = @"Valores inválidos";
        }
    }
}
