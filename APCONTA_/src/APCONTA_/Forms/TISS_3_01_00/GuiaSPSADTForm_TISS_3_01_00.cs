/*
 * Handles grid events on the SP/SADT guide form, mainly for the "outras despesas" (other expenses)
 * grid. When a row is edited, ValidateRow checks its cells in a fixed order and stops at the first
 * failure. A failure marks that column with an error, puts the message in e.ErrorText, rejects the
 * row and raises the shared GridError and GridOutrasDespesasError flags. The grid then raises
 * InvalidRowException, whose handlers show the message in an error box and, for this grid, set the
 * flag again. Once a row is committed, RowUpdated replaces a zero percentage with 1 and asks
 * TotalizarGuia to recompute the other-expenses totals.
 */
using System;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using APCONTA_.Utils.Enuns;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using Dominio.Models;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaSPSADTForm_TISS_3_01_00 : MasterFormManterEntity
    {
        /// <summary>
        /// Runs after the grid has committed an edited row. It reads the focused row instead of
        /// e.Row and casts it to GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00, so it acts on
        /// whichever row has focus when the event fires.
        /// </summary>
        private void gridViewOutrasDespesas_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // A row whose reduction/increase percentage is exactly 0 gets 1 written into that
                // cell. Both null checks go through GetFocusedRow, so a grid with no focused row
                // skips the rewrite but still reaches the totalization below.
                if ((sender as DevExpress.XtraGrid.Views.Grid.GridView).GetFocusedRow() != null && ((sender as DevExpress.XtraGrid.Views.Grid.GridView).GetFocusedRow() as GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00).cPercentualRedAcresc == 0)
                {
                    // The value is passed as the string "1" and written through the view by column
                    // field name, so the view converts it to the column's type. A row entered with
                    // cPercentualRedAcresc 0 ends up stored and shown as 1.
                    gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "cPercentualRedAcresc", "1");
                }
                // Totals are recomputed after every committed row, whether or not the percentage
                // was changed above. This keeps the guide's other-expenses totals in step with the
                // grid.
                TotalizarGuia(TipoTotalizacao.Totalizar_Outras_Despesas);
            });
        }

        private void gluCodDiagnostico_Leave(object sender, EventArgs e)
        {

        }

        private void gridViewOrtesesProteses_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {

        }


        /// <summary>
        /// Validates the row the grid is about to commit. Each check that passes clears the error
        /// on its column and sets e.Valid true and both flags false. The first check that fails
        /// sets the error and returns, so later columns keep whatever error marks they had before.
        /// After this handler, the flags reflect only the last check that was reached.
        /// </summary>
        private void gridViewOutrasDespesas_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                #region Hora Inicio

                // The start time is optional. The parse check runs only when the cell holds a
                // non-empty value, and an empty start time passes silently.
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sHoraInicio") != null && !string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sHoraInicio").ToString()))
                {
                    DateTime date = new DateTime();
                    // The time is joined onto a fixed date and given seconds before parsing with
                    // the current culture. Day and month are both 01, so the date reads the same
                    // under day-first or month-first formats. For example, "14:30" becomes
                    // "01/01/1990 14:30:00" and parses, while "25:00" fails.
                    DateTime.TryParse("01/01/1990" + " " + gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sHoraInicio").ToString() + ":00", out date);

                    // TryParse leaves date at default(DateTime) when it fails, and a successful
                    // parse always carries the year 1990. An equal-to-default result therefore
                    // means the text was not a readable time.
                    if (date == new DateTime())
                    {
                        GridColumn columnError = gridViewOutrasDespesas.Columns["sHoraInicio"];
                        gridViewOutrasDespesas.SetColumnError(columnError, "A Hora Inicio do procedimento não contem um valor válido.", ErrorType.Critical);
                        e.ErrorText = "A Hora Inicio do procedimento não contem um valor válido.";
                        e.Valid = false;
                        // A bad start time raises only GridError here. GridOutrasDespesasError is
                        // left as it was until InvalidRowException sets it.
                        GridError = true;
                        return;
                    }
                    else
                    {
                        // A readable start time clears this column's error mark. The validity and
                        // flags set here are overwritten by every later check that runs.
                        GridColumn columnError = gridViewOutrasDespesas.Columns["sHoraInicio"];
                        gridViewOutrasDespesas.SetColumnError(columnError, "", ErrorType.None);
                        e.ErrorText = "";
                        e.Valid = true;
                        GridError = false;
                    }
                }


                #endregion



                #region Hora fInal

                // The end time follows the same optional rule and the same fixed-date parse as the
                // start time. It is checked on its own, without being compared with the start
                // time.
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sHoraFinal") != null && !string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sHoraFinal").ToString()))
                {
                    DateTime date = new DateTime();
                    DateTime.TryParse("01/01/1990" + " " + gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sHoraFinal").ToString() + ":00", out date);

                    // As with the start time, the default DateTime value signals that the text
                    // could not be parsed.
                    if (date == new DateTime())
                    {
                        GridColumn columnError = gridViewOutrasDespesas.Columns["sHoraFinal"];
                        gridViewOutrasDespesas.SetColumnError(columnError, "A Hora Final do procedimento não contem um valor válido.", ErrorType.Critical);
                        e.ErrorText = "A Hora Final do procedimento não contem um valor válido.";
                        e.Valid = false;
                        GridError = true;
                        return;
                    }
                    else
                    {
                        GridColumn columnError = gridViewOutrasDespesas.Columns["sHoraFinal"];
                        gridViewOutrasDespesas.SetColumnError(columnError, "", ErrorType.None);
                        e.ErrorText = "";
                        e.Valid = true;
                        GridError = false;
                    }
                }

                #endregion

                #region sTipoDespesa
                // From here on, every field is required. A cell fails when its value is null or
                // its ToString() is empty; any other text passes this step without format checks.
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sTipoDespesa") == null || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sTipoDespesa").ToString()))
                {
                    GridColumn columnError = gridViewOutrasDespesas.Columns["sTipoDespesa"];
                    gridViewOutrasDespesas.SetColumnError(columnError, "O Tipo de Despesa não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "O Tipo de Despesa não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    GridOutrasDespesasError = true;
                    GridError = true;
                    return;
                }
                else
                {
                    GridColumn columnError = gridViewOutrasDespesas.Columns["sTipoDespesa"];
                    gridViewOutrasDespesas.SetColumnError(columnError, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                    GridOutrasDespesasError = false;
                    GridError = false;
                }

                #endregion

                #region cQuantidade
                // Only presence is tested. A quantity of 0 turns into "0", which is not empty, so
                // a zero quantity passes; only a null or empty cell is rejected.
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "cQuantidade") == null || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "cQuantidade").ToString()))
                {
                    GridColumn columnError = gridViewOutrasDespesas.Columns["cQuantidade"];
                    gridViewOutrasDespesas.SetColumnError(columnError, "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    GridOutrasDespesasError = true;
                    GridError = true;
                    return;
                }
                else
                {
                    GridColumn columnError = gridViewOutrasDespesas.Columns["cQuantidade"];
                    gridViewOutrasDespesas.SetColumnError(columnError, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                    GridError = false;
                    GridOutrasDespesasError = false;

                }

                #endregion

                #region sCodigoProcedimento
                // The expense code must be present, but its content is not checked against any
                // table at this point.
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sCodigoProcedimento") == null || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sCodigoProcedimento").ToString()))
                {
                    GridColumn columnError = gridViewOutrasDespesas.Columns["sCodigoProcedimento"];
                    gridViewOutrasDespesas.SetColumnError(columnError, "O Código de Despesa não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "O Código de Despesa não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    GridOutrasDespesasError = true;
                    GridError = true;
                    return;
                }
                else
                {
                    GridColumn columnError = gridViewOutrasDespesas.Columns["sCodigoProcedimento"];
                    gridViewOutrasDespesas.SetColumnError(columnError, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                    GridOutrasDespesasError = false;
                    GridError = false;

                }
                #endregion

                #region dDataRealizacao
                // The realization date must be present before it can be compared with today below.
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "dDataRealizacao") == null || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "dDataRealizacao").ToString()))
                {
                    GridColumn columnError = gridViewOutrasDespesas.Columns["dDataRealizacao"];
                    gridViewOutrasDespesas.SetColumnError(columnError, "A Data de Realização não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "A Data de Realização não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    GridOutrasDespesasError = true;
                    GridError = true;
                    return;
                }
                else
                {
                    // The cell text is parsed with the current culture and only the date parts are
                    // compared. A date equal to today passes and tomorrow fails. Text that
                    // DateTime.Parse cannot read throws, so it leaves through ExecuteWithTryCatch
                    // instead of through this error path.
                    if (DateTime.Parse(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "dDataRealizacao").ToString()).Date > DateTime.Now.Date)
                    {
                        // A future date gets its own message so the user can tell it apart from a
                        // missing date.
                        GridColumn columnError1 = gridViewOutrasDespesas.Columns["dDataRealizacao"];
                        gridViewOutrasDespesas.SetColumnError(columnError1, "Data do procedimento superior a data atual.", ErrorType.Critical);
                        e.ErrorText = "Data do procedimento superior a data atual.";
                        e.Valid = false;
                        GridOutrasDespesasError = true;
                        GridError = true;
                        return;
                    }
                    else
                    {
                        GridColumn columnError = gridViewOutrasDespesas.Columns["dDataRealizacao"];
                        gridViewOutrasDespesas.SetColumnError(columnError, "", ErrorType.None);
                        e.ErrorText = "";
                        e.Valid = true;
                        GridError = false;
                        GridOutrasDespesasError = false;
                    }

                }

                #endregion


                #region cPercentualRedAcresc
                // Only null or empty is rejected here, so a percentage of 0 passes. RowUpdated
                // later turns that 0 into 1 once the row is committed.
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "cPercentualRedAcresc") == null || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "cPercentualRedAcresc").ToString()))
                {
                    GridColumn columnError = gridViewOutrasDespesas.Columns["cPercentualRedAcresc"];
                    gridViewOutrasDespesas.SetColumnError(columnError, "O % Red/Acréscimo não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "O % Red/Acréscimo não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    GridOutrasDespesasError = true;
                    GridError = true;
                    return;
                }
                else
                {
                    GridColumn columnError = gridViewOutrasDespesas.Columns["cPercentualRedAcresc"];
                    gridViewOutrasDespesas.SetColumnError(columnError, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                    GridOutrasDespesasError = false;
                    GridError = false;
                }
                #endregion

                #region cValorUnitario
                // The unit value must be present; zero and negative amounts are not rejected by
                // this check.
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "cValorUnitario") == null || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "cValorUnitario").ToString()))
                {
                    GridColumn columnError = gridViewOutrasDespesas.Columns["cValorUnitario"];
                    gridViewOutrasDespesas.SetColumnError(columnError, "O Valor Unitário não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "O Valor Unitário não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    GridOutrasDespesasError = true;
                    GridError = true;
                    return;
                }
                else
                {
                    GridColumn columnError = gridViewOutrasDespesas.Columns["cValorUnitario"];
                    gridViewOutrasDespesas.SetColumnError(columnError, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                    GridOutrasDespesasError = false;
                    GridError = false;
                }
                #endregion

                #region cValorTotal
                // The total only has to be present. It is not compared here with quantity times
                // unit value, and TotalizarGuia in RowUpdated does the recalculation.
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "cValorTotal") == null || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "cValorTotal").ToString()))
                {
                    GridColumn columnError = gridViewOutrasDespesas.Columns["cValorTotal"];
                    gridViewOutrasDespesas.SetColumnError(columnError, "O Valor Total não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "O Valor Total não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    GridOutrasDespesasError = true;
                    GridError = true;
                    return;
                }
                else
                {
                    GridColumn columnError = gridViewOutrasDespesas.Columns["cValorTotal"];
                    gridViewOutrasDespesas.SetColumnError(columnError, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                    GridOutrasDespesasError = false;
                    GridError = false;
                }
                #endregion

                #region sCodUnidadeMedida
                // The unit-of-measure code must be filled; its value is not checked against a list
                // here.
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sCodUnidadeMedida") == null || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sCodUnidadeMedida").ToString()))
                {
                    GridColumn columnError = gridViewOutrasDespesas.Columns["sCodUnidadeMedida"];
                    gridViewOutrasDespesas.SetColumnError(columnError, "Unidade Medida não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "Unidade Medida não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    GridOutrasDespesasError = true;
                    GridError = true;
                    return;
                }
                else
                {
                    GridColumn columnError = gridViewOutrasDespesas.Columns["sCodUnidadeMedida"];
                    gridViewOutrasDespesas.SetColumnError(columnError, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                    GridOutrasDespesasError = false;
                    GridError = false;
                }
                #endregion

                #region sCodigoTabela
                // The table code must be filled before the row can be committed.
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sCodigoTabela") == null || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sCodigoTabela").ToString()))
                {
                    GridColumn columnError = gridViewOutrasDespesas.Columns["sCodigoTabela"];
                    gridViewOutrasDespesas.SetColumnError(columnError, "Codigo Tabela não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "Codigo Tabela não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    GridOutrasDespesasError = true;
                    GridError = true;
                    return;
                }
                else
                {
                    GridColumn columnError = gridViewOutrasDespesas.Columns["sCodigoTabela"];
                    gridViewOutrasDespesas.SetColumnError(columnError, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                    GridOutrasDespesasError = false;
                    GridError = false;
                }
                #endregion

                #region sDescricaoProcedimento
                // The procedure description is the last required field checked, so its error shows
                // only after every earlier check has passed.
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sDescricaoProcedimento") == null || string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sDescricaoProcedimento").ToString()))
                {
                    GridColumn columnError = gridViewOutrasDespesas.Columns["sDescricaoProcedimento"];
                    gridViewOutrasDespesas.SetColumnError(columnError, "Descrição Procedimento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "Descrição Procedimento não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    GridOutrasDespesasError = true;
                    GridError = true;
                    return;
                }
                else
                {
                    GridColumn columnError = gridViewOutrasDespesas.Columns["sDescricaoProcedimento"];
                    gridViewOutrasDespesas.SetColumnError(columnError, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                    GridOutrasDespesasError = false;
                    GridError = false;
                }

                #endregion



                // Reached only when no check returned early, so e.Valid holds the value left by
                // the last check. The flag is cleared when the row ended valid.
                if (e.Valid && GridOutrasDespesasError == true) { GridOutrasDespesasError = false; }
            });
        }



        /// <summary>
        /// Raised by the grid after ValidateRow rejects a row. DisplayError shows the ErrorText set
        /// during validation in a message box captioned "Valores inválidos" and keeps the row open
        /// for correction. The flag is set true on every rejection, including failures that only
        /// raised GridError.
        /// </summary>
        private void gridViewOutrasDespesas_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            e.WindowCaption = "Valores inválidos";
            GridOutrasDespesasError = true;
        }

        /// <summary>
        /// The team-procedures grid shows its rejected rows the same way, without touching any
        /// form-level flag.
        /// </summary>
        private void gridViewProcedimentosEquipe_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            e.WindowCaption = "Valores inválidos";
        }

        /// <summary>
        /// The procedures grid uses the same error box and caption, and changes no flags.
        /// </summary>
        private void gridViewProcedimentos_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            e.WindowCaption = "Valores inválidos";
        }

        /// <summary>
        /// The orthoses/prostheses grid also shows rejections in the "Valores inválidos" box
        /// without setting a flag.
        /// </summary>
        private void gridViewOrtesesProteses_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            e.WindowCaption = "Valores inválidos";
        }
    }
}
