/*
 * Event handlers for the hospitalization summary form. They validate rows in the other-expenses
 * grid and the declaration-number grid, default the percentage and re-total the guide after an
 * expense row is saved, and stop the four diagnosis lookups from holding the same code twice. Each
 * ValidateRow handler reports its outcome through e.Valid and e.ErrorText; when it leaves e.Valid
 * false, the grid raises InvalidRowException, whose handler sets how the message is shown. The
 * diagnosis handlers share lstCIDS, which maps slots 1 to 4 to the code chosen in each lookup, and
 * they consult it through AddListCID. Every handler body runs inside ExecuteWithTryCatch.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using APCONTA_.Utils;
using APCONTA_.Utils.Enuns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dominio.Models;
using APCONTA_.Properties;



namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaResumoInternacaoForm_TISS_3_01_00 : MasterFormManterEntity
    {
        #region Eventos Grid Descrição no Internação

        /// <summary>
        /// Checks the row's cells in a fixed order and stops at the first failure, marking only
        /// that column with a critical error. Each check that passes clears its own column's error
        /// before moving on, so a column behind the failing one keeps any mark from an earlier
        /// pass. Both hour cells are optional, and every cell from sTipoDespesa onward is required.
        /// </summary>
        private void gridViewOutrasDespesas_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sHoraInicio") != null && !string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sHoraInicio").ToString()))
                {
                    // The hour text is joined to a fixed day and given ":00" seconds, so "08:15"
                    // is parsed as that day at 08:15:00. If TryParse fails, dateTime keeps its
                    // default value, and that value is how a bad hour is detected.
                    var dateTime = default(DateTime);
                    DateTime.TryParse("01/01/1990 " + gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sHoraInicio").ToString() + ":00", out dateTime);
                    if (dateTime == default(DateTime))
                    {
                        DevExpress.XtraGrid.Columns.GridColumn column2 = gridViewOutrasDespesas.Columns["sHoraInicio"];
                        gridViewOutrasDespesas.SetColumnError(column2, @"A Hora Inicio do procedimento não contem um valor válido.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        e.ErrorText = @"A Hora Inicio do procedimento não contem um valor válido.";
                        e.Valid = false;
                        return;
                    }

                    // A valid start hour clears its column error and falls through to the
                    // final-hour check instead of returning.
                    DevExpress.XtraGrid.Columns.GridColumn column3 = gridViewOutrasDespesas.Columns["sHoraInicio"];
                    gridViewOutrasDespesas.SetColumnError(column3, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }

                // The final hour uses the same rules as the start hour: an empty cell is skipped,
                // and otherwise the text must parse once the fixed day and seconds are added.
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sHoraFinal") != null && !string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sHoraFinal").ToString()))
                {
                    var dateTime2 = default(DateTime);
                    DateTime.TryParse("01/01/1990 " + gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sHoraFinal").ToString() + ":00", out dateTime2);
                    if (dateTime2 == default(DateTime))
                    {
                        DevExpress.XtraGrid.Columns.GridColumn column4 = gridViewOutrasDespesas.Columns["sHoraFinal"];
                        gridViewOutrasDespesas.SetColumnError(column4, @"A Hora Final do procedimento não contem um valor válido.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        e.ErrorText = @"A Hora Final do procedimento não contem um valor válido.";
                        e.Valid = false;
                        return;
                    }

                    DevExpress.XtraGrid.Columns.GridColumn column5 = gridViewOutrasDespesas.Columns["sHoraFinal"];
                    gridViewOutrasDespesas.SetColumnError(column5, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }

                // From this check on, each cell fails only when it is null or its text is empty. A
                // numeric 0 becomes "0" and passes.
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sTipoDespesa") == null || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sTipoDespesa").ToString()))
                {
                    DevExpress.XtraGrid.Columns.GridColumn column6 = gridViewOutrasDespesas.Columns["sTipoDespesa"];
                    gridViewOutrasDespesas.SetColumnError(column6, @"O Tipo de Despesa não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = @"O Tipo de Despesa não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }

                DevExpress.XtraGrid.Columns.GridColumn column9 = gridViewOutrasDespesas.Columns["sTipoDespesa"];
                gridViewOutrasDespesas.SetColumnError(column9, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
                // The quantity is only tested for presence, so a quantity of 0 is accepted here.
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "cQuantidade") == null || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "cQuantidade").ToString()))
                {
                    DevExpress.XtraGrid.Columns.GridColumn column10 = gridViewOutrasDespesas.Columns["cQuantidade"];
                    gridViewOutrasDespesas.SetColumnError(column10, @"A Quantidade não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = @"A Quantidade não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }

                DevExpress.XtraGrid.Columns.GridColumn column11 = gridViewOutrasDespesas.Columns["cQuantidade"];
                gridViewOutrasDespesas.SetColumnError(column11, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sCodigoProcedimento") == null || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sCodigoProcedimento").ToString()))
                {
                    DevExpress.XtraGrid.Columns.GridColumn column12 = gridViewOutrasDespesas.Columns["sCodigoProcedimento"];
                    gridViewOutrasDespesas.SetColumnError(column12, @"O Código de Despesa não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = @"O Código de Despesa não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }

                DevExpress.XtraGrid.Columns.GridColumn column13 = gridViewOutrasDespesas.Columns["sCodigoProcedimento"];
                gridViewOutrasDespesas.SetColumnError(column13, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "dDataRealizacao") == null || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "dDataRealizacao").ToString()))
                {
                    DevExpress.XtraGrid.Columns.GridColumn column14 = gridViewOutrasDespesas.Columns["dDataRealizacao"];
                    gridViewOutrasDespesas.SetColumnError(column14, @"A Data de Realização não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = @"A Data de Realização não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }

                // The cell text is parsed with DateTime.Parse and only the date parts are
                // compared. A date equal to today passes and the next day fails. Text that does
                // not parse throws out of the lambda into ExecuteWithTryCatch.
                if (DateTime.Parse(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "dDataRealizacao").ToString()).Date > DateTime.Now.Date)
                {
                    DevExpress.XtraGrid.Columns.GridColumn column15 = gridViewOutrasDespesas.Columns["dDataRealizacao"];
                    gridViewOutrasDespesas.SetColumnError(column15, @"Data do procedimento superior a data atual.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = @"Data do procedimento superior a data atual.";
                    e.Valid = false;
                    return;
                }

                DevExpress.XtraGrid.Columns.GridColumn column16 = gridViewOutrasDespesas.Columns["dDataRealizacao"];
                gridViewOutrasDespesas.SetColumnError(column16, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
                // A 0 percentage passes this presence check. gridViewOutrasDespesas_RowUpdated
                // later replaces 0 or null with 1 once the row is saved.
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "cPercentualRedAcresc") == null || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "cPercentualRedAcresc").ToString()))
                {
                    DevExpress.XtraGrid.Columns.GridColumn column17 = gridViewOutrasDespesas.Columns["cPercentualRedAcresc"];
                    gridViewOutrasDespesas.SetColumnError(column17, @"O % Red/Acréscimo não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = @"O % Red/Acréscimo não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }

                DevExpress.XtraGrid.Columns.GridColumn column18 = gridViewOutrasDespesas.Columns["cPercentualRedAcresc"];
                gridViewOutrasDespesas.SetColumnError(column18, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
                // Unit and total values are checked only for presence, the same way as the
                // quantity.
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "cValorUnitario") == null || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "cValorUnitario").ToString()))
                {
                    DevExpress.XtraGrid.Columns.GridColumn column19 = gridViewOutrasDespesas.Columns["cValorUnitario"];
                    gridViewOutrasDespesas.SetColumnError(column19, @"O Valor Unitário não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = @"O Valor Unitário não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }

                DevExpress.XtraGrid.Columns.GridColumn column20 = gridViewOutrasDespesas.Columns["cValorUnitario"];
                gridViewOutrasDespesas.SetColumnError(column20, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "cValorTotal") == null || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "cValorTotal").ToString()))
                {
                    DevExpress.XtraGrid.Columns.GridColumn column21 = gridViewOutrasDespesas.Columns["cValorTotal"];
                    gridViewOutrasDespesas.SetColumnError(column21, @"O Valor Total não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = @"O Valor Total não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }

                DevExpress.XtraGrid.Columns.GridColumn column22 = gridViewOutrasDespesas.Columns["cValorTotal"];
                gridViewOutrasDespesas.SetColumnError(column22, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sCodUnidadeMedida") == null || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sCodUnidadeMedida").ToString()))
                {
                    DevExpress.XtraGrid.Columns.GridColumn column23 = gridViewOutrasDespesas.Columns["sCodUnidadeMedida"];
                    gridViewOutrasDespesas.SetColumnError(column23, @"Unidade Medida não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = @"Unidade Medida não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }

                DevExpress.XtraGrid.Columns.GridColumn column24 = gridViewOutrasDespesas.Columns["sCodUnidadeMedida"];
                gridViewOutrasDespesas.SetColumnError(column24, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sCodigoTabela") == null || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sCodigoTabela").ToString()))
                {
                    DevExpress.XtraGrid.Columns.GridColumn column25 = gridViewOutrasDespesas.Columns["sCodigoTabela"];
                    gridViewOutrasDespesas.SetColumnError(column25, @"Codigo Tabela não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = @"Codigo Tabela não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }

                DevExpress.XtraGrid.Columns.GridColumn column26 = gridViewOutrasDespesas.Columns["sCodigoTabela"];
                gridViewOutrasDespesas.SetColumnError(column26, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
                // This is the last check. A row that reaches the end leaves e.Valid true and every
                // checked column cleared.
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sDescricaoProcedimento") == null || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sDescricaoProcedimento").ToString()))
                {
                    DevExpress.XtraGrid.Columns.GridColumn column27 = gridViewOutrasDespesas.Columns["sDescricaoProcedimento"];
                    gridViewOutrasDespesas.SetColumnError(column27, @"Descrição Procedimento não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = @"Descrição Procedimento não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }

                DevExpress.XtraGrid.Columns.GridColumn column28 = gridViewOutrasDespesas.Columns["sDescricaoProcedimento"];
                gridViewOutrasDespesas.SetColumnError(column28, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            });
        }

        /// <summary>
        /// Runs after an expense row is saved. It fills in a default percentage and then re-totals
        /// the guide's other-expenses section.
        /// </summary>
        private void gridViewOutrasDespesas_RowUpdated(object sender, RowObjectEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The row object is read from the sender's focused row. The default is written
                // through gridViewOutrasDespesas at its focused handle, so both must refer to the
                // same row.
                Dominio.Models.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00 guiaResumoInternacao_OutrasDespesas_TISS_ = ((GridView)sender).GetFocusedRow() as Dominio.Models.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00;

                // A null or 0 percentage is set to "1" before totaling. For example, a row saved
                // with 0 goes into the total with 1.
                if (!(guiaResumoInternacao_OutrasDespesas_TISS_.cPercentualRedAcresc != null &&
                    guiaResumoInternacao_OutrasDespesas_TISS_.cPercentualRedAcresc != 0))
                    gridViewOutrasDespesas.SetRowCellValue(this.gridViewOutrasDespesas.FocusedRowHandle, "cPercentualRedAcresc", "1");

                // Totaling runs after the default is written, so TotalizarGuia sees the replaced
                // percentage.
                TotalizarGuia(TipoTotalizacao.Totalizar_Outras_Despesas);
            });
        }

        /// <summary>
        /// Raised when ValidateRow leaves e.Valid false. DisplayError shows the e.ErrorText set
        /// there in a message box captioned "Valores inválidos".
        /// </summary>
        private void gridViewOutrasDespesas_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.DisplayError;
            e.WindowCaption = "Valores inválidos";
        }
        #endregion


        #region Eventos Diagnosticos

        /// <summary>
        /// Stores value in lstCIDS at positionCID and returns true, unless the same code already
        /// sits at another position, in which case it returns false and leaves lstCIDS unchanged.
        /// An empty lstCIDS or no match gives true. Choosing again the code a slot already holds
        /// also gives true and rewrites that slot.
        /// </summary>
        private bool AddListCID(string value, int positionCID)
        {
            bool IsAdded = true;

            ExecuteWithTryCatch(() =>
            {
                // Positions are counted in enumeration order starting at 1, not read from
                // item.Key. The check therefore lines up with positionCID only while entries are
                // enumerated in slot order. For example, with {1:"A10", 2:""} and a call with
                // "A10" for position 2, the first entry matches at count 1, which is not 2, so the
                // call returns false.
                int count = 0;
                foreach (KeyValuePair<int, string> item in lstCIDS)
                {
                    count++;

                    if (item.Value.Equals(value) && count != positionCID)
                    {
                        IsAdded = false;
                        break;
                    }
                }

                // The slot is written only when no duplicate was found, so a rejected code never
                // enters lstCIDS.
                if (IsAdded)
                    lstCIDS[positionCID] = value;
            });

            // IsAdded is captured by the lambda, so the value set inside ExecuteWithTryCatch is
            // the one returned. It starts true, so it stays true if the loop finds nothing.
            return IsAdded;
        }

        /// <summary>
        /// Keeps lstCIDS slot 1 in step with the principal diagnosis lookup each time its popup
        /// closes.
        /// </summary>
        private void gluCIDPrin_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // An empty text skips the check and frees lstCIDS slot 1, so its old code can be
                // chosen in another slot.
                if (!string.IsNullOrEmpty(gluCIDPrin.Text))
                {
                    // When the code is not held by another slot, AddListCID also stores it in slot
                    // 1, so no separate write is needed on this path.
                    if (!AddListCID(gluCIDPrin.Text, 1))
                    {
                        XtraMessageBox.Show($"O CID. {gluCIDPrin.Text} já está selecionado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // AddListCID made no change on a duplicate, so slot 1 is freed here along
                        // with the text.
                        gluCIDPrin.Text = string.Empty;
                        lstCIDS[1] = string.Empty;
                    }
                }
                else
                    lstCIDS[1] = string.Empty;
            });
        }

        /// <summary>
        /// Same as gluCIDPrin_Closed, but for slot 2. Rejecting a duplicate clears the lookup text
        /// and slot 2.
        /// </summary>
        private void gluCID02_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                if (!string.IsNullOrEmpty(gluCID02.Text))
                {
                    if (!AddListCID(gluCID02.Text, 2))
                    {
                        XtraMessageBox.Show($"O CID. {gluCID02.Text} já está selecionado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        gluCID02.Text = string.Empty;
                        lstCIDS[2] = string.Empty;
                    }
                }
                else
                    lstCIDS[2] = string.Empty;
            });
        }

        /// <summary>
        /// Same as gluCIDPrin_Closed, but for slot 3. An empty lookup frees slot 3 for use by the
        /// other lookups.
        /// </summary>
        private void gluCID03_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                if (!string.IsNullOrEmpty(gluCID03.Text))
                {
                    if (!AddListCID(gluCID03.Text, 3))
                    {
                        XtraMessageBox.Show($"O CID. {gluCID03.Text} já está selecionado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        gluCID03.Text = string.Empty;
                        lstCIDS[3] = string.Empty;
                    }
                }
                else
                    lstCIDS[3] = string.Empty;
            });
        }

        /// <summary>
        /// Same as gluCIDPrin_Closed, but for slot 4, the last slot lstCIDS is given by these
        /// handlers.
        /// </summary>
        private void gluCID4_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                if (!string.IsNullOrEmpty(gluCID4.Text))
                {
                    if (!AddListCID(gluCID4.Text, 4))
                    {
                        XtraMessageBox.Show($"O CID. {gluCID4.Text} já está selecionado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        gluCID4.Text = string.Empty;
                        lstCIDS[4] = string.Empty;
                    }
                }
                else
                    lstCIDS[4] = string.Empty;
            });
        }

        #endregion

        #region Eventos Grid DN

        /// <summary>
        /// Rejects a row whose declaration number cell is missing or holds an empty string.
        /// </summary>
        private void gridViewDN_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // A null cell or an empty value fails the row, so a new row with no number is
                // not accepted.
                if (gridViewDN.GetRowCellValue(e.RowHandle, "sNumeroDN") == null || string.IsNullOrEmpty(gridViewDN.GetRowCellValue(e.RowHandle, "sNumeroDN").ToString()))
                {
                    DevExpress.XtraGrid.Columns.GridColumn column = gridViewDN.Columns["sNumeroDN"];
                    gridViewDN.SetColumnError(column, @"O número da declaração não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = @"O número da declaração não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }

                // A filled number clears any earlier critical mark on the column and accepts the
                // row.
                DevExpress.XtraGrid.Columns.GridColumn column2 = gridViewDN.Columns["sNumeroDN"];
                gridViewDN.SetColumnError(column2, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            });
        }

        /// <summary>
        /// Raised when gridViewDN_ValidateRow rejects a row. It shows that handler's e.ErrorText in
        /// a message box with the same caption as the expenses grid.
        /// </summary>
        private void gridViewDN_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.DisplayError;
            e.WindowCaption = @"Valores inválidos";
        }

        #endregion

    }
}
