/*
 * Row validation and small editing handlers for the SP/SADT guide form's grids and requester
 * fields. Each ValidateRow handler reads the cells of the row being committed by field name and
 * checks them in a fixed order. At the first null or empty value it puts a critical error on that
 * column, fills e.ErrorText and sets e.Valid false; a field that passes clears its own column
 * error. The InvalidRowException handlers set how such a rejection is shown, and the other-expense
 * and procedure handlers also record the outcome in GridOutrasDespesasError and GridError. The
 * remaining handlers remove a team member from the current procedure, fill the requester fields
 * from the logged-in provider, and place a lookup over the requester name box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

using APCONTA_.Utils.RI;
using DevExpress.XtraGrid.Columns;

using Dominio;
using Dominio.Models;
using DevExpress.XtraGrid.Views.Base;

namespace APCONTA_.Forms.TISS_2_02_03 {
    /// <summary>
    /// Formulario de Manuteção de SADT
    /// </summary>
    public partial class GuiaSPSADTForm_TISS_2_02_03 : MasterFormManterEntity {

        /// <summary>
        /// Checks the other-expense row in a fixed order (type, quantity, code, date) and returns
        /// at the first empty field, so later columns are not checked until earlier ones are
        /// filled.
        /// </summary>
        private void gridViewOutrasDespesas_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e) {
            // ExecuteWithTryCatch wraps the checks so an exception while reading cells is handled
            // by the form instead of escaping the grid event.
            this.ExecuteWithTryCatch(() => {  
                // The null test comes first and short-circuits, so ToString is never called on a
                // null cell. For example, a cell holding null fails on the first condition, and a
                // cell holding "" fails on the second. The cell is read twice, once for each
                // condition.
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sTipoDespesa") == null
                    || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sTipoDespesa").ToString())) {

                        GridColumn columnNome = gridViewOutrasDespesas.Columns["sTipoDespesa"];
                        // A Critical error puts the error mark on the column header. The else
                        // branch clears it again by passing empty text with ErrorType.None.
                        // Without that clearing call, a column that failed once would stay marked
                        // after the user fixes it.
                        gridViewOutrasDespesas.SetColumnError(columnNome, "O Tipo de Despesa não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        e.ErrorText = "O Tipo de Despesa não contem um valor válido, ou não foi preenchido corretamente.";
                        // Setting e.Valid false keeps the row from being committed, and the grid
                        // then raises InvalidRowException with this ErrorText as the message.
                        e.Valid = false;
                        // GridOutrasDespesasError mirrors the last result so the form can see that
                        // a row was rejected.
                        this.GridOutrasDespesasError = true;

                        // This return leaves only the lambda, but the lambda is the whole body of
                        // the handler, so no later field is examined.
                        return;
                }
                else {
                    // Each passing field resets ErrorText, Valid and the flag. The values left on
                    // e therefore come from the last field checked, not from the first one.
                    GridColumn columnNome = gridViewOutrasDespesas.Columns["sTipoDespesa"];
                    gridViewOutrasDespesas.SetColumnError(columnNome, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                    this.GridOutrasDespesasError = false;
                }

                // The test is on the text form of the value, so a numeric 0 becomes "0" and
                // passes. Only a null or empty cell is rejected here, and a zero or negative
                // quantity is accepted.
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "cQuantidade") == null
                    || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "cQuantidade").ToString())) {

                        GridColumn columnNome = gridViewOutrasDespesas.Columns["cQuantidade"];
                        gridViewOutrasDespesas.SetColumnError(columnNome, "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        e.ErrorText = "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.";
                        e.Valid = false;
                        this.GridOutrasDespesasError = true;

                        return;
                }
                else {
                    GridColumn columnNome = gridViewOutrasDespesas.Columns["cQuantidade"];
                    gridViewOutrasDespesas.SetColumnError(columnNome, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                    this.GridOutrasDespesasError = false;
                }

                // This is the procedure code column in this grid, even though the message calls it
                // the expense code.
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sCodigoProcedimento") == null
                    || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sCodigoProcedimento").ToString())) {

                        GridColumn columnNome = gridViewOutrasDespesas.Columns["sCodigoProcedimento"];
                        gridViewOutrasDespesas.SetColumnError(columnNome, "O Código de Despesa não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        e.ErrorText = "O Código de Despesa não contem um valor válido, ou não foi preenchido corretamente.";
                        e.Valid = false;
                        this.GridOutrasDespesasError = true;

                        return;
                }
                else {
                    GridColumn columnNome = gridViewOutrasDespesas.Columns["sCodigoProcedimento"];
                    gridViewOutrasDespesas.SetColumnError(columnNome, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                    this.GridOutrasDespesasError = false;
                }

                // A DateTime value never renders as an empty string. A database null, however,
                // gives "" from ToString, so both null and DBNull count as missing here.
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "dDataRealizacao") == null
                    || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "dDataRealizacao").ToString())) {

                        GridColumn columnNome = gridViewOutrasDespesas.Columns["dDataRealizacao"];
                        gridViewOutrasDespesas.SetColumnError(columnNome, "A Data de Realização não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        e.ErrorText = "A Data de Realização não contem um valor válido, ou não foi preenchido corretamente.";
                        e.Valid = false;
                        this.GridOutrasDespesasError = true;

                        return;
                }
                else {
                    GridColumn columnNome = gridViewOutrasDespesas.Columns["dDataRealizacao"];
                    gridViewOutrasDespesas.SetColumnError(columnNome, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                    this.GridOutrasDespesasError = false;
                }

                // Every earlier failure returns, so reaching here with e.Valid true means all four
                // fields passed and the flag must end cleared.
                if (e.Valid && this.GridOutrasDespesasError) {
                    // This line only runs when e.Valid is true and the flag is still set; clearing
                    // it makes the flag match the accepted row.
                    this.GridOutrasDespesasError = false;
                }
            });
        }

        /// <summary>
        /// Shows the validation text in a message window captioned "Valores inválidos" and keeps
        /// the flag set, since the row was rejected.
        /// </summary>
        private void gridViewOutrasDespesas_InvalidRowException(object sender, InvalidRowExceptionEventArgs e) {
            // DisplayError shows e.ErrorText from ValidateRow in a message window and leaves the
            // row focused so it can be corrected.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            e.WindowCaption = "Valores inválidos";
            // The flag is set again here even though ValidateRow has already set it on every
            // rejecting path, so it stays true once the rejection is shown.
            this.GridOutrasDespesasError = true;
        }

        /// <summary>
        /// The team grid's rejection is shown the same way, but no form flag is set here or in its
        /// ValidateRow handler.
        /// </summary>
        private void gridViewProcedimentosEquipe_InvalidRowException(object sender, InvalidRowExceptionEventArgs e) {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            e.WindowCaption = "Valores inválidos";
        }

        /// <summary>
        /// Procedure rows are shown with the same caption. GridError is left as ValidateRow set it.
        /// </summary>
        private void gridViewProcedimentos_InvalidRowException(object sender, InvalidRowExceptionEventArgs e) {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            e.WindowCaption = "Valores inválidos";
        }

        /// <summary>
        /// The orthoses and prostheses grid gets the same display mode and caption, so all four
        /// grids report invalid rows alike.
        /// </summary>
        private void gridViewOrtesesProteses_InvalidRowException(object sender, InvalidRowExceptionEventArgs e) {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            e.WindowCaption = "Valores inválidos";
        }

        /// <summary>
        /// Same first-failure-wins order as the other grids: code, quantity, then date; GridError
        /// tracks the outcome for this grid.
        /// </summary>
        private void gridViewProcedimentos_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e) {
            // Unlike the other-expense handler, this one is not wrapped in ExecuteWithTryCatch, so
            // an exception while reading a cell leaves the grid event.
            if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoProcedimento") == null
                || string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoProcedimento").ToString())) {

                    GridColumn columnNome = gridViewProcedimentos.Columns["sCodigoProcedimento"];
                    gridViewProcedimentos.SetColumnError(columnNome, "O Código do procedimento não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = "O Código do procedimento não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    // GridError is the procedure grid's counterpart to GridOutrasDespesasError and
                    // is set to true on every rejecting path below.
                    this.GridError = true;

                    return;
            }
            else {
                GridColumn columnNome = gridViewProcedimentos.Columns["sCodigoProcedimento"];
                gridViewProcedimentos.SetColumnError(columnNome, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
                // The flag is cleared after each passing field, so after a fully valid row
                // GridError ends false.
                this.GridError = false;
            }

            // As in the other grid, a quantity of 0 has the text "0" and passes; only null or
            // empty is rejected.
            if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cQuantidade") == null
                || string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cQuantidade").ToString())) {

                    GridColumn columnNome = gridViewProcedimentos.Columns["cQuantidade"];
                    gridViewProcedimentos.SetColumnError(columnNome, "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    this.GridError = true;

                    return;
            }
            else {
                GridColumn columnNome = gridViewProcedimentos.Columns["cQuantidade"];
                gridViewProcedimentos.SetColumnError(columnNome, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
                this.GridError = false;
            }

            // The date is read from dDataProcedimentoNull, so a null date and an empty string are
            // both treated as missing.
            if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "dDataProcedimentoNull") == null
                || string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "dDataProcedimentoNull").ToString())) {

                    // The error is placed on the dDataProcedimentoNull column, which is the same
                    // column that was read.
                    GridColumn columnNome = gridViewProcedimentos.Columns["dDataProcedimentoNull"];
                    gridViewProcedimentos.SetColumnError(columnNome, "A Data do procedimento não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = "A Data do procedimento não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    this.GridError = true;

                    return;
            }
            else {
                // This is the last check, so reaching this branch leaves the row valid with no
                // column error and GridError false.
                GridColumn columnNome = gridViewProcedimentos.Columns["dDataProcedimentoNull"];
                gridViewProcedimentos.SetColumnError(columnNome, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
                this.GridError = false;
            }
        }

        /// <summary>
        /// Checks the team row field by field and stops at the first failure, so only one column
        /// carries an error at a time; a column marked in an earlier validation keeps its mark
        /// until this method reaches it again.
        /// </summary>
        private void gridViewProcedimentosEquipe_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e) {
            // The document type must be present before the number can be judged, because the
            // number check below branches on the type's text.
            if (gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sTipoDocumento") == null
                || string.IsNullOrEmpty(gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sTipoDocumento").ToString())) {

                    // The local named columnCNPJ here holds the sTipoDocumento column; the name is
                    // reused for the number column further down.
                    GridColumn columnCNPJ = gridViewProcedimentosEquipe.Columns["sTipoDocumento"];
                    gridViewProcedimentosEquipe.SetColumnError(columnCNPJ, "O Tipo do Documento não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = "O Tipo do Documento não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;

                    return;
            }
            else {
                GridColumn columnCNPJ = gridViewProcedimentosEquipe.Columns["sTipoDocumento"];
                gridViewProcedimentosEquipe.SetColumnError(columnCNPJ, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }

            // A missing or empty document number always fails the row, whatever the document type,
            // through the else branch below.
            if (gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroDocumento") != null
                && !string.IsNullOrEmpty(gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroDocumento").ToString())) {

                    // Both values are read again as strings, with string.Empty used for a null
                    // cell, so the comparisons below never see null.
                    string prTipoDocumento = gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sTipoDocumento") != null ? gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sTipoDocumento").ToString() : string.Empty;
                    string prNumeroDocumento = gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroDocumento") != null ? gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroDocumento").ToString() : string.Empty;

                    // An empty document type leaves the row valid here; any other type not matched
                    // below leaves it invalid, so only CPF, CNPJ, CODIGO and CONSELHO can pass the
                    // number check.
                    e.Valid = string.IsNullOrEmpty(prTipoDocumento);

                    // The type is compared after trimming and upper-casing, so " cpf" and "CPF"
                    // take the same branch.
                    if (prTipoDocumento.ToString().Trim().ToUpper() == "CPF") {
                        // The number is trimmed before it is passed, so surrounding spaces in the
                        // cell do not affect the result, which becomes e.Valid directly.
                        e.Valid = _RE._valida_cpf(prNumeroDocumento.ToString().Trim());
                    }
                    
                    if (prTipoDocumento.ToString().Trim().ToUpper() == "CNPJ") {
                        // The four type tests are separate ifs rather than else-ifs. Only one can
                        // match a given trimmed, upper-cased type, so at most one of them changes
                        // e.Valid.
                        e.Valid = _RE._valida_cnpj(prNumeroDocumento.ToString().Trim());
                    }
                    
                    // CODIGO and CONSELHO accept any non-empty number without checking its format;
                    // the number is already known to be non-empty at this point.
                    if (prTipoDocumento.ToString().Trim().ToUpper() == "CODIGO" && !string.IsNullOrEmpty(prNumeroDocumento.ToString())) {
                        // For example, type "codigo " with number "123" upper-cases to "CODIGO"
                        // and makes the row valid here.
                        e.Valid = true;
                    }
                    
                    if (prTipoDocumento.ToString().Trim().ToUpper() == "CONSELHO" && !string.IsNullOrEmpty(prNumeroDocumento.ToString())) {
                        e.Valid = true;
                    }

                    // A failure here is reported on the number column, not the type column, even
                    // when the type is the part that did not match.
                    if (!e.Valid) {
                        GridColumn columnCNPJ = gridViewProcedimentosEquipe.Columns["sNumeroDocumento"];
                        gridViewProcedimentosEquipe.SetColumnError(columnCNPJ, "O Número do Documento não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        e.ErrorText = "O Número do Documento não contem um valor válido, ou não foi preenchido corretamente.";

                        return;
                    }
                    else {
                        // Clearing the number column's error here removes a mark left by an
                        // earlier failed validation of this row.
                        GridColumn columnCNPJ = gridViewProcedimentosEquipe.Columns["sNumeroDocumento"];
                        gridViewProcedimentosEquipe.SetColumnError(columnCNPJ, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                        e.ErrorText = "";
                        e.Valid = true;
                    }
            }
            else {
                // This branch is reached when the number cell is null or empty, and it rejects the
                // row before any council field is examined.
                GridColumn columnCNPJ = gridViewProcedimentosEquipe.Columns["sNumeroDocumento"];
                gridViewProcedimentosEquipe.SetColumnError(columnCNPJ, "O Número do Documento não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                e.ErrorText = "O Número do Documento não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;

                return;
            }

            // The council fields that follow are required for every row that passes the document
            // checks, whatever the document type.
            if (gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sSiglaConselho") == null
                || string.IsNullOrEmpty(gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sSiglaConselho").ToString())) {

                    GridColumn columnConselho = gridViewProcedimentosEquipe.Columns["sSiglaConselho"];
                    gridViewProcedimentosEquipe.SetColumnError(columnConselho, "A Sigla do Conselho não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = "A Sigla do Conselho não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;

                    return;
            }
            else {
                GridColumn columnConselho = gridViewProcedimentosEquipe.Columns["sSiglaConselho"];
                gridViewProcedimentosEquipe.SetColumnError(columnConselho, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }

            // The council number is checked only for presence; its format is not examined.
            if (gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroConselho") == null
                || string.IsNullOrEmpty(gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroConselho").ToString())) {

                    GridColumn column = gridViewProcedimentosEquipe.Columns["sNumeroConselho"];
                    gridViewProcedimentosEquipe.SetColumnError(column, "O Número do Conselho não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = "O Número do Conselho não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;

                    return;
            }
            else {
                GridColumn column = gridViewProcedimentosEquipe.Columns["sNumeroConselho"];
                gridViewProcedimentosEquipe.SetColumnError(column, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }

            // The council's state abbreviation is read from sUFConselhoSigla and is checked only
            // for being non-empty.
            if (gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sUFConselhoSigla") == null
                || string.IsNullOrEmpty(gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sUFConselhoSigla").ToString())) {

                    GridColumn columnUF = gridViewProcedimentosEquipe.Columns["sUFConselhoSigla"];
                    gridViewProcedimentosEquipe.SetColumnError(columnUF, "A UF do Conselho não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = "A UF do Conselho não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;

                    return;
            }
            else {
                GridColumn columnUF = gridViewProcedimentosEquipe.Columns["sUFConselhoSigla"];
                gridViewProcedimentosEquipe.SetColumnError(columnUF, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }

            // Participation degree is the last field checked, so passing it ends the handler with
            // e.Valid true and no column error from this run.
            if (gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sCodigoGrauParticipacao") == null
                || string.IsNullOrEmpty(gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sCodigoGrauParticipacao").ToString())) {

                    GridColumn columnGrau = gridViewProcedimentosEquipe.Columns["sCodigoGrauParticipacao"];
                    gridViewProcedimentosEquipe.SetColumnError(columnGrau, "O Grau de Participação não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = "O Grau de Participação não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;

                    return;
            }
            else {
                GridColumn columnGrau = gridViewProcedimentosEquipe.Columns["sCodigoGrauParticipacao"];
                gridViewProcedimentosEquipe.SetColumnError(columnGrau, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }
        }

        /// <summary>
        /// On the navigator's Remove button, takes the focused team member out of the current
        /// procedure's team list.
        /// </summary>
        private void grvProcedimentoEquipe_EmbeddedNavigator_ButtonClick_1(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e) {
            this.ExecuteWithTryCatch(() => {
                // The button type is compared by its enum name as a string, so every navigator
                // button other than Remove is ignored.
                if (e.Button.ButtonType.ToString() == "Remove") {

                    // The as cast gives null when no row is focused or the row is of another type,
                    // and then nothing is removed.
                    Dominio.Models.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe procedimentoEquipe = gridViewProcedimentosEquipe.GetFocusedRow() as Dominio.Models.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe;
                    if ((procedimentoEquipe != null)) {
                        // The team list is copied with ToList, so removing from it does not touch
                        // the procedure; the copy is assigned back below to replace the
                        // collection.
                        List<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe> profissionais = (bsProcedimentosSPSADT.Current is Dominio.Models.GUIA_GSPC_GuiaSADT_Procedimentos) ? (bsProcedimentosSPSADT.Current as Dominio.Models.GUIA_GSPC_GuiaSADT_Procedimentos).GUIA_GSPE_GuiaSADT_ProcedimentosEquipe.ToList() : null;

                        // The list is null when the current item of bsProcedimentosSPSADT is not a
                        // procedure, which skips the removal.
                        if((profissionais != null)) {
                            // The count is taken once before the loop; that is only correct
                            // because the loop breaks right after the single RemoveAt.
                            int maxRow = profissionais.Count;
                            for(int i = 0;i < maxRow; i++) {
                                // Members are matched by iControleGSPE, and only the first match
                                // is removed; the loop stops right after so the shrunken list is
                                // not indexed past its end.
                                if(profissionais[i].iControleGSPE == procedimentoEquipe.iControleGSPE) {
                                    profissionais.RemoveAt(i);
                                    (bsProcedimentosSPSADT.Current as Dominio.Models.GUIA_GSPC_GuiaSADT_Procedimentos).GUIA_GSPE_GuiaSADT_ProcedimentosEquipe = profissionais;
                                    break;
                                }
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Fills the requester fields from the logged-in provider; nothing changes when no provider
        /// is logged in.
        /// </summary>
        private void txtNumDocumentoContratadoSolicitante_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            this.ExecuteWithTryCatch(() => {
                // With no logged-in provider, the three fields keep whatever the user typed.
                if (_Globais.PrestadorLogado != null) {
                    // The provider's document type is written into cbTipoDocumentoContratadoExec,
                    // the combo this handler uses for the requester's type.
                    cbTipoDocumentoContratadoExec.Text = _Globais.PrestadorLogado.sTipoDocumento;
                    txtNumDocumentoContratadoSolicitante.Text = _Globais.PrestadorLogado.sNumeroDocumento;
                    txtNomeContratadoSolicitante.Text = _Globais.PrestadorLogado.sNomeContratado;
                }
            });
        }

        /// <summary>
        /// Lays the lookup exactly over the name text box and matches the popup width to it, so the
        /// list opens in place of the box.
        /// </summary>
        private void txtNomeProfissionalSolicitante_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            this.ExecuteWithTryCatch(() => {
                // Position and size are copied from the text box each time, so the lookup follows
                // the box if the layout has moved it.
                gluNomeProfissionalSolicitante.Top = txtNomeProfissionalSolicitante.Top;
                gluNomeProfissionalSolicitante.Left = txtNomeProfissionalSolicitante.Left;
                gluNomeProfissionalSolicitante.Height = txtNomeProfissionalSolicitante.Height;
                gluNomeProfissionalSolicitante.Width = txtNomeProfissionalSolicitante.Width;

                // The popup width is set to the box width, so the dropdown list is no wider than
                // the field it replaces.
                gluNomeProfissionalSolicitante.Properties.PopupFormWidth = txtNomeProfissionalSolicitante.Width;
                gluNomeProfissionalSolicitante.ShowPopup();
            });
        }

        private void txtNomeProfissionalSolicitante_KeyDown(object sender, KeyEventArgs e) {
        }

        /// <summary>
        /// Closes the lookup popup when the name box loses focus and then runs the document-type
        /// close handler with null arguments, so that handler must not depend on sender or event
        /// args.
        /// </summary>
        private void txtNomeProfissionalSolicitante_Leave(object sender, EventArgs e) {
            this.ExecuteWithTryCatch(() => {
                // The popup is closed before the type handler runs, so that handler does not run
                // while the lookup list is still open.
                gluNomeProfissionalSolicitante.ClosePopup();
                cbTipoDocumentoContratadoExec_Closed(null, null);
            });
        }
    }
}
