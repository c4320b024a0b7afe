/*
 * Event handlers for a hospitalization summary guide form built on DevExpress grids: its
 * orthoses/prostheses/materials (OPM) grid, its team grid, and the grids for procedures and other
 * expenses. A selection in the OPM code lookup is copied into the focused row and a missing
 * quantity defaults to 1. ValidateRow then checks the row before it is committed. RowUpdated and
 * the ListChanged handlers recompute the guide totals. The CellValueChanged handlers derive each
 * row's total from quantity times unit value. The team grid limits the document number's length by
 * document type, and for CONSELHO rows it mirrors the council number into the document number and
 * blocks editing it. LoadDMsAsync fills every lookup binding from BPMasterManter.
 */
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS;
using Dominio.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Resources;
using System.Windows.Forms;
using APCONTA_.Utils.Enuns;

namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaResumoInternacaoForm_TISS_2_02_03 : MasterFormManterEntity
    {
        #region Ortese Proteses

        /// <summary>
        /// Runs when the OPM code lookup closes, and also from its Leave handler with a null event
        /// argument. The argument e is never read, so that null is harmless.
        /// </summary>
        private void lueCodProcedimentoOrtesesProteses_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The chained type checks yield null when sender is not a GridLookUpEdit or the
                // selected row is not a TSW_OTP_OrtesesProteses, so the copy below is skipped
                // rather than throwing.
                TSW_OTP_OrtesesProteses opmEncontrada = sender is DevExpress.XtraEditors.GridLookUpEdit && (sender as DevExpress.XtraEditors.GridLookUpEdit).GetSelectedDataRow() is TSW_OTP_OrtesesProteses ? (sender as DevExpress.XtraEditors.GridLookUpEdit).GetSelectedDataRow() as TSW_OTP_OrtesesProteses : null;

                if (opmEncontrada != null)
                {
                    gridViewOrtesesProteses.SetRowCellValue(gridViewOrtesesProteses.FocusedRowHandle, "sCodigoTabela", opmEncontrada.sCodigoTabela);
                    gridViewOrtesesProteses.SetRowCellValue(gridViewOrtesesProteses.FocusedRowHandle, "sDescricaoProcedimento", opmEncontrada.sDescricaoOrteseProtese); 
                }

                //propagando a quantidade 1 quando a mesma esta igual a 0
                GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais opmModel = gridViewOrtesesProteses.GetFocusedRow() as GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais;
                // This runs whether or not the lookup found an item. It also catches negative
                // values, so a row with quantity 0 or -2 ends up with 1.
                if(opmModel != null && opmModel.cQuantidade <= 0)
                {
                    gridViewOrtesesProteses.SetRowCellValue(gridViewOrtesesProteses.FocusedRowHandle, "cQuantidade", "1");
                }
            });
        }

        /// <summary>
        /// The code check returns early on failure, so a row missing both code and quantity reports
        /// only the code error. When the code passes, e.Valid is set to true and the quantity check
        /// then decides the final outcome.
        /// </summary>
        private void gridViewOrtesesProteses_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                #region Validação do codigoProcedimento

                // A null cell or one whose text is empty fails. Whitespace such as "  " passes,
                // because IsNullOrEmpty is used.
                if (gridViewOrtesesProteses.GetRowCellValue(e.RowHandle, "sCodigoProcedimento") == null ||
                    string.IsNullOrEmpty(gridViewOrtesesProteses.GetRowCellValue(e.RowHandle, "sCodigoProcedimento").ToString()))
                {
                    DevExpress.XtraGrid.Columns.GridColumn column = gridViewOrtesesProteses.Columns["sCodigoProcedimento"];

                    gridViewOrtesesProteses.SetColumnError(column, "O Código de Ortese Protese não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);

                    e.ErrorText = "O Código de Ortese Protese não contem um valor válido, ou não foi preenchido corretamente.";

                    e.Valid = false;

                    // Returning here leaves the quantity column's previous error mark as it was.
                    return;
                }
                else
                {
                    DevExpress.XtraGrid.Columns.GridColumn column = gridViewOrtesesProteses.Columns["sCodigoProcedimento"];

                    // Clearing with empty text and ErrorType.None removes a mark left by an
                    // earlier failed validation of this column.
                    gridViewOrtesesProteses.SetColumnError(column, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);

                    e.ErrorText = "";

                    e.Valid = true;
                }
                #endregion

                #region Validação da quantidade

                // Only a null or empty cell fails here, so a quantity of 0 passes this check.
                if (gridViewOrtesesProteses.GetRowCellValue(e.RowHandle, "cQuantidade") == null ||
                    string.IsNullOrEmpty(gridViewOrtesesProteses.GetRowCellValue(e.RowHandle, "cQuantidade").ToString()))
                {
                    DevExpress.XtraGrid.Columns.GridColumn column = gridViewOrtesesProteses.Columns["cQuantidade"];

                    gridViewOrtesesProteses.SetColumnError(column, "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);

                    e.ErrorText = "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.";

                    e.Valid = false;
                }
                else
                {
                    DevExpress.XtraGrid.Columns.GridColumn column = gridViewOrtesesProteses.Columns["cQuantidade"];

                    gridViewOrtesesProteses.SetColumnError(column, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);

                    e.ErrorText = "";

                    e.Valid = true;
                }
                #endregion
            });
        }

        /// <summary>
        /// After a row is committed, its description is passed through
        /// formata_descricao_procedimento with 60, and an empty description becomes String.Empty.
        /// Then the OPM totals are recomputed.
        /// </summary>
        private void gridViewOrtesesProteses_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            ExecuteWithTryCatch(() =>
                {
                    // Reads the focused row rather than e.Row, so the result depends on the
                    // committed row still being focused.
                    GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais generica = sender is DevExpress.XtraGrid.Views.Grid.GridView ? (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetFocusedRow() as GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais : null;

                    if (generica != null)
                    {
                        ((sender as DevExpress.XtraGrid.Views.Grid.GridView).GetFocusedRow() as GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais)
                            .sDescricaoProcedimento = !String.IsNullOrEmpty(generica.sDescricaoProcedimento) ? APCONTA_.Utils.RI._RI.formata_descricao_procedimento(60, generica.sDescricaoProcedimento): String.Empty;
                    }

                    // The currency manager is refreshed before TotalizarGuia runs, so bound
                    // controls reflect the changed description first.
                    bsGuiaResumoInternacao_OPM.CurrencyManager.Refresh();
                    TotalizarGuia(TipoTotalizacao.Totalizar_OPM);
                });
        }

        /// <summary>
        /// Shows the ErrorText set in ValidateRow in a message window titled "Valores inválidos".
        /// </summary>
        private void gridViewOrtesesProteses_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            e.WindowCaption = "Valores inválidos";
        }

        #endregion

        #region Equipe

        /// <summary>
        /// Opens the professional picker modally and reads the choice from the popup's static
        /// ProfissionalSelecionado after the dialog closes. A chosen professional's name, council
        /// and CBOS data are written into the focused team row.
        /// </summary>
        private void bteNomeProfissionalAbaEquipe_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The as cast gives null when List is not a List<TSW_PRF_Profissionais>. The
                // variable is passed by ref to the popup.
                var listaProfissionais = TSW_Profissionais.List as List<TSW_PRF_Profissionais>;
                using (ProfissionaisPopupForm profissionais = new ProfissionaisPopupForm(ref listaProfissionais))
                    profissionais.ShowDialog();

                // The selection is read from a static member, after the using block has already
                // disposed the dialog.
                if (ProfissionaisPopupForm.ProfissionalSelecionado != null)
                {
                    var grvProcedimentoEquipePrincipal = this.grvProcedimentoEquipe.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                    // On a new-item row that has no row object yet, AddNewRow creates one first,
                    // so the SetRowCellValue calls below have a row to write to.
                    if (grvProcedimentoEquipePrincipal.IsNewItemRow(grvProcedimentoEquipePrincipal.FocusedRowHandle) && grvProcedimentoEquipePrincipal.GetRow(grvProcedimentoEquipePrincipal.FocusedRowHandle) == null)
                        grvProcedimentoEquipePrincipal.AddNewRow();

                    //resgata o profissional escolhido
                    gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sNomeProfissional", ProfissionaisPopupForm.ProfissionalSelecionado.sNomeProfissionais);
                    gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sSiglaConselho", ProfissionaisPopupForm.ProfissionalSelecionado.sConselhoSigla);
                    // Setting sNumeroConselho is a cell change, and for CONSELHO rows
                    // gridViewProcedimentosEquipe_CellValueChanged copies that number into
                    // sNumeroDocumento.
                    gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sNumeroConselho", ProfissionaisPopupForm.ProfissionalSelecionado.sNumeroConselho);
                    gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sUFConselhoSigla", ProfissionaisPopupForm.ProfissionalSelecionado.sUFConselhoSigla);
                    gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sCodigoCBOS", ProfissionaisPopupForm.ProfissionalSelecionado.sCodigoCBOS);
                }
            });
        }
        #endregion Equipe

        #region Obito em Mulher

        //Limpar o campo quando não for preenchido corretamente.
        private void lueCodigoObtoEmMulher_KeyUp(object sender, KeyEventArgs e)
        {
            // Hands sender by ref to LimpaCampo along with the key event.
            APCONTA_.Utils.RI._RI.LimpaCampo(ref sender, e);
        }

        private void lueCodigoObtoEmMulher_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown reuses the KeyUp handler, so both key events go through LimpaCampo.
            lueCodigoObtoEmMulher_KeyUp(sender, e);
        }
        #endregion Obito em Mulher

        #region Tipo Obito Neonatal

        //Limpar o campo quando não for preenchido corretamente.
        private void cbTipoObitoNeonatal_KeyDown(object sender, KeyEventArgs e)
        {
            // Unlike the death-in-woman lookup, this combo routes only KeyDown through LimpaCampo.
            APCONTA_.Utils.RI._RI.LimpaCampo(ref sender, e);
        }
        #endregion Tipo Obito Neonatal

        #region 2ª Etapa da Adequação
        //Procedimentos (Resumo de Internacao - Aba Procedimentos)
        //Procedimentos (Resumo de Internacao - Aba Outras Despesas)
        //Procedimentos (Resumo de Internacao - Aba OPM (Ortese Proteses Materiais))

        #region CODIGO PROCEDIMENTO
        private void lueCodProcedimentoOrtesesProteses_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit gridLookUp = sender as DevExpress.XtraEditors.GridLookUpEdit;
            // Leaving the editor reruns the Closed logic with a null argument. A value chosen
            // without closing the popup is still copied into the row, and its quantity still
            // defaults to 1.
            if (gridLookUp != null) lueCodProcedimentoOrtesesProteses_Closed(gridLookUp, null);
        }
        #endregion

        #region CODIGO PROCEDIMENTO 2

        private void gluCodProcedimento_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit gridLookUp = sender as DevExpress.XtraEditors.GridLookUpEdit;
            // Same pattern for the procedures tab: Leave forwards to the Closed handler with null
            // event arguments.
            if (gridLookUp != null) gluCodProcedimento_Closed(gridLookUp, null);
        }
        #endregion

        #region SCODIGO PROCEDIMENTO 3

        private void gluCodigoProcedimentoOutrasDespesas_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit gridLookUp = sender as DevExpress.XtraEditors.GridLookUpEdit;
            // Same pattern for the other-expenses tab lookup.
            if (gridLookUp != null) gluCodigoProcedimentoOutrasDespesas_Closed(gridLookUp, null);
        }
        #endregion

        #region QUANTIDADE - TAB PROCEDIMENTOS
        private void coliQuantidadeSpinEdit_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            repositoryItemTextEdit24_Leave(null, null);
        }

        private void repositoryItemTextEdit24_Leave(object sender, EventArgs e)
        {
        }
        #endregion

        #region QUANTIDADE - TAB Outras despesas
        private void repositoryItemTextEdit23_Leave(object sender, EventArgs e)
        {
        }

        private void repositoryItemSpinEdit2_Leave(object sender, EventArgs e)
        {
            repositoryItemTextEdit23_Leave(null, null);
        }
        #endregion

        #region QUANTIDADE - TAB COMPONENTES EQUIVEIS
        private void repositoryItemTextEdit26_Leave(object sender, EventArgs e)
        {
        }

        private void repositoryItemSpinEdit1_Leave(object sender, EventArgs e)
        {
            repositoryItemTextEdit26_Leave(null, null);
        }
        #endregion

        #region ImplementarCalculos Grid_Procedimentos [VALOR TOTAL PROCEDIMENTOS]

        /// <summary>
        /// Recomputes cValorTotal when the unit value or quantity changes. For example, unit value
        /// 12.50 and quantity 3 gives 37.50.
        /// </summary>
        private void gridViewProcedimentos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // Writing cValorTotal raises this event again. Returning on its caption stops that
                // recursion. The match is on the visible caption, so renaming a header changes
                // which columns trigger this.
                if (e.Column.Caption.Equals("Valor Total"))
                    return;

                decimal vlr_unitario = 0;
                decimal vlr_total = 0;

                //evento solicitado, primeiramente para poder calcular a(s) coluna(s) que normalmente vai receber o valor total como por exemplo, a coluna Valor total
                //segundo pois, se tirarmos, esta ocorrendo um erro pois, não esta encontrando o caminho de propriedade
                //outra obs: o campo coluna, é o campo de controle c# no designer
                if (e.Column.Caption.Equals("Valor Unitário") || e.Column.Caption.Equals("Quantidade"))
                {
                    vlr_unitario = (decimal)gridViewProcedimentos.GetRowCellValue(e.RowHandle, gridViewProcedimentos.Columns["cValorUnitario"]);
                    // Here quantity is unboxed as int and unit value as decimal. Unboxing needs
                    // the exact stored type, so a null or differently typed cell throws and lands
                    // in the catch.
                    vlr_total = (int)gridViewProcedimentos.GetRowCellValue(e.RowHandle, gridViewProcedimentos.Columns["cQuantidade"]) * vlr_unitario;
                    gridViewProcedimentos.SetRowCellValue(e.RowHandle, gridViewProcedimentos.Columns["cValorTotal"], vlr_total);
                }
            }
            catch (Exception)
            {
                // On any failure, such as an empty unit value, the total is set to 0 instead of
                // keeping a stale amount.
                gridViewProcedimentos.SetRowCellValue(e.RowHandle, gridViewProcedimentos.Columns["cValorTotal"], 0);
                
            }
        }
        #endregion
        #endregion

        #region 3ª Etapa da Adequação
        #region ImplementarCalculos Grid_Outras_Despesas [VALOR TOTAL]
        /// <summary>
        /// Same calculation for the other-expenses grid. For example, quantity 2.5 times unit value
        /// 4.00 gives 10.00.
        /// </summary>
        private void gridViewOutrasDespesas_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                //obj propriedades autocompletadas
                if (e.Column.Caption.Equals("Valor Total"))
                    return;

                decimal vlr_unitario = 0;
                decimal vlr_total = 0;

                //evento solicitado, primeiramente para poder calcular a(s) coluna(s) que normalmente vai receber o valor total como por exemplo, a coluna Valor total
                //segundo pois, se tirarmos, esta ocorrendo um erro pois, não esta encontrando o caminho de propriedade
                //outra obs: o campo coluna, é o campo de controle c# no designer
                if (e.Column.Caption.Equals("Valor Unitário") || e.Column.Caption.Equals("Quantidade"))
                {
                    vlr_unitario = (decimal)gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, gridViewOutrasDespesas.Columns["cValorUnitario"]);
                    // Quantity is unboxed as decimal here, so fractional quantities are kept.
                    vlr_total = (decimal)gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, gridViewOutrasDespesas.Columns["cQuantidade"]) * vlr_unitario;
                    gridViewOutrasDespesas.SetRowCellValue(e.RowHandle, gridViewOutrasDespesas.Columns["cValorTotal"], vlr_total);
                }
            }
            catch (Exception)
            {
                // Any failure, including a null quantity or unit value, leaves the row total at 0.
                gridViewOutrasDespesas.SetRowCellValue(e.RowHandle, gridViewOutrasDespesas.Columns["cValorTotal"], 0);
            }
        }
        #endregion


        #region ImplementarCalculos Grid_Ortese_Proteses_Materiais [VALOR TOTAL]
        /// <summary>
        /// Same calculation for the OPM grid. Its quantity is usually already at least 1, from the
        /// default set when the code lookup closes.
        /// </summary>
        private void gridViewOrtesesProteses_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                //obj propriedades autocompletadas
                if (e.Column.Caption.Equals("Valor Total"))
                    return;

                decimal vlr_unitario = 0;
                decimal vlr_total = 0;

                //evento solicitado, primeiramente para poder calcular a(s) coluna(s) que normalmente vai receber o valor total como por exemplo, a coluna Valor total
                //segundo pois, se tirarmos, esta ocorrendo um erro pois, não esta encontrando o caminho de propriedade
                //outra obs: o campo coluna, é o campo de controle c# no designer
                if (e.Column.Caption.Equals("Valor Unitário") || e.Column.Caption.Equals("Quantidade"))
                {
                    vlr_unitario = (decimal)gridViewOrtesesProteses.GetRowCellValue(e.RowHandle, gridViewOrtesesProteses.Columns["cValorUnitario"]);
                    // Quantity is unboxed as decimal. For example, 3 × 150.00 writes 450.00 into
                    // cValorTotal, which raises this event again but returns at the caption check.
                    vlr_total = (decimal)gridViewOrtesesProteses.GetRowCellValue(e.RowHandle, gridViewOrtesesProteses.Columns["cQuantidade"]) * vlr_unitario;
                    gridViewOrtesesProteses.SetRowCellValue(e.RowHandle, gridViewOrtesesProteses.Columns["cValorTotal"], vlr_total);
                }
            }
            catch (Exception)
            {
                // A failed calculation, such as an empty unit value, resets this row's total to 0.
                gridViewOrtesesProteses.SetRowCellValue(e.RowHandle, gridViewOrtesesProteses.Columns["cValorTotal"], 0);
            }
        }
        #endregion


        #region IMPLEMENTAR RECALCULOS DOS GRIDS DOS PROCEDIMENTOS [VALORES TOTAIS]
        //totalizar novamente o valor da coluna quando a quantidade é alterada

        private void bsGuiaResumoInternacao_Procedimentos_ListChanged(object sender, ListChangedEventArgs e)
        {
            // ListChanged fires for additions, removals and item changes alike. Each one refreshes
            // the currency manager and then recomputes the procedures totals.
            ExecuteWithTryCatch(() =>
            {
                bsGuiaResumoInternacao_Procedimentos.CurrencyManager.Refresh();
                TotalizarGuia(TipoTotalizacao.Totalizar_Procedimentos);
            });
        }

        //totalizar novamente o valor da coluna quando a quantidade é alterada
        private void bsGuiaResumoInternacao_OutrasDespesas_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Same as above for other expenses, recomputing only the other-expenses totals.
            ExecuteWithTryCatch(() =>
            {
                bsGuiaResumoInternacao_OutrasDespesas.CurrencyManager.Refresh();
                TotalizarGuia(TipoTotalizacao.Totalizar_Outras_Despesas);
            });
        }
        #endregion

        #endregion

        #region 4ª Etapa da Adequação
        #region Limitar o tamanho do Número do Documento conforme o Tipo de documento
        /// <summary>
        /// Sets the document-number editor's MaxLength to 11 when the document type is CPF and to
        /// 20 otherwise. The change is made on e.RepositoryItem itself.
        /// </summary>
        private void gridViewProcedimentosEquipe_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {
                //atribui o gridview mais para facilitar no codigo
                DevExpress.XtraGrid.Views.Grid.GridView grid = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                //obtem o tipo de documento da linha focada da grid
                string iLinhaFocada = grid.GetFocusedRow() is GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe ?
                    (grid.GetFocusedRow() as GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe).sTipoDocumento : string.Empty;

                //verificar se o tipo do documento é CPF
                bool CPF = !string.IsNullOrEmpty(iLinhaFocada) && iLinhaFocada.Trim().ToUpper() == "CPF";

                //pesquisa para alterar a coluna Número do documento
                if (e.Column.FieldName.Equals("sNumeroDocumento"))
                {
                    (e.RepositoryItem as DevExpress.XtraEditors.Repository.RepositoryItemTextEdit).MaxLength = CPF ? 11 : 20;
                }
            }
            catch (Exception) { }
        }
        #endregion   
        #endregion

        #region 5ª Etapa da Adequação
        #region Verificar a mudanca no editor, caso CancelConselho true, mudar o valor de numero de conselho
        /// <summary>
        /// For CONSELHO rows this keeps sNumeroDocumento equal to the trimmed council number. It
        /// copies only when the two differ, because the copy raises this event again and the second
        /// pass then finds them equal. For example, council "123 " and document "" becomes document
        /// "123", and the next pass stops.
        /// </summary>
        private void gridViewProcedimentosEquipe_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // A null document type, or any type other than CONSELHO, sets CancelConselho to
                // false without touching the document number.
                if ((gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sTipoDocumento") != null))
                    if (gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sTipoDocumento").ToString().Trim().ToUpper() == "CONSELHO")
                    {

                        string iValorDoConselho = gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroConselho") != null ? gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroConselho").ToString().ToUpper().Trim() : string.Empty;
                        string iDocumentoDigitado = gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroDocumento") != null ? gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroDocumento").ToString().ToUpper().Trim() : string.Empty;
                        // The flag reflects only the most recent row change handled here, not
                        // every row in the grid.
                        CancelConselho = true;
                        // Both sides are trimmed and upper-cased for the comparison, but the copy
                        // below keeps the council number's original case.
                        if (iDocumentoDigitado != iValorDoConselho)
                        {
                            gridViewProcedimentosEquipe.SetRowCellValue(e.RowHandle, "sNumeroDocumento", Convert.ToString(gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroConselho")).Trim());
                        }
                    }
                    else CancelConselho = false;
                else CancelConselho = false;
            }
            catch (Exception) { }
        }

        private void gridViewProcedimentosEquipe_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                // Blocks typing a document number while the focused row is of type CONSELHO,
                // because that number is copied from the council number.
                var _grw = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // Convert.ToString turns a null type into an empty string, so rows without a type
                // never block the editor.
                if (_grw.FocusedColumn.FieldName == "sNumeroDocumento" && Convert.ToString(_grw.GetRowCellValue(_grw.FocusedRowHandle, "sTipoDocumento")).Trim().ToUpper() == "CONSELHO")
                {
                    e.Cancel = true;
                }
            }
            catch (Exception) { }
        }
        #endregion
        #endregion

        #region IMPLEMENTAR LISTAS DE DOMINIOS E OUTROS OBJETOS

        /// <summary>
        /// Fills each lookup binding in turn. Procedures and OPM are restricted to the logged-in
        /// provider's iControlePRT, and expenses also to the current TISS version. If any call
        /// throws, the remaining bindings stay unassigned.
        /// </summary>
        private void LoadDMsAsync()
        {
            ExecuteWithTryCatch(() =>
            {
                DM_TSW_CaraterAtendimento.DataSource = BPMasterManter.Using<BPCaraterAtendimento>().List();
                DM_IndicacaoAcidente.DataSource = BPMasterManter.Using<BPIndicadorAcidente>().List();
                DM_MotivoSaidaInternacao.DataSource = BPMasterManter.Using<BPMotivoSaidaInternacao>().List();
                DM_RegimeInternacao.DataSource = BPMasterManter.Using<BPRegimeInternacao>().List();
                DM_TipoAcomodacao.DataSource = BPMasterManter.Using<BPTipoAcomodacao>().List();
                DM_TipoFaturamento.DataSource = BPMasterManter.Using<BPTipoFaturamento>().List();
                DM_TipoInternacao.DataSource = BPMasterManter.Using<BPTipoInternacao>().List();
                TSW_Diagnostico.DataSource = BPMasterManter.Using<BPDiagnostico>().List();
                // Needs PrestadorLogado to be set before this runs. Otherwise reading iControlePRT
                // throws and stops the loading at this point.
                DM_Procedimentos.DataSource = BPMasterManter.Using<BPProcedimentos>().List(t => t.iControlePRT == Utils.RI._Globais.PrestadorLogado.iControlePRT);
                DM_ViaAcesso.DataSource = BPMasterManter.Using<BPViaAcesso>().List();
                DM_TecnicasUtilizadas.DataSource = BPMasterManter.Using<BPTecnicasUtilizadas>().List();
                DM_ConselhoProfissional.DataSource = BPMasterManter.Using<BPConselhoProfissional>().List();
                DM_GrauParticipacao.DataSource = BPMasterManter.Using<BPGrauParticipacao>().List();
                // This list is read back through TSW_Profissionais.List by the team tab's
                // professional picker.
                TSW_Profissionais.DataSource = APCONTA_.Utils.RI._RI.GetListaProfissionaisConvertidosTISS();
                DM_CBOS.DataSource = BPMasterManter.Using<BPCBOS>().List();
                // Expenses must match both the provider and the global _sVersaoTISS value.
                TSW_Despesas.DataSource = BPMasterManter.Using<BP_TSW_Despesas>().List(t => t.iControlePRT == Utils.RI._Globais.PrestadorLogado.iControlePRT && t.sVersaoTISS == Utils.RI._Globais._sVersaoTISS);
                DM_TSW_TipoDespesa.DataSource = BPMasterManter.Using<BPTipoDespesa>().List();
                // The OPM list uses the same provider filter as the procedures list.
                TSW_OPM.DataSource = BPMasterManter.Using<BPOrtesesProteses>().List(t => t.iControlePRT == Utils.RI._Globais.PrestadorLogado.iControlePRT);
                DM_ObitoMulher.DataSource = BPMasterManter.Using<BPObtoEmMulher>().List();
            });
        }
        #endregion

    }
}
