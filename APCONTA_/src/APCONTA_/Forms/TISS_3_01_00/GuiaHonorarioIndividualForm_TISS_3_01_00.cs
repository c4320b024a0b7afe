/*
 * Adds the row-level logic for the procedures grid on the individual fee guide form. ValidateRow
 * checks each procedure row field by field and stops at the first failing field, marking its
 * column and filling the row error text. InvalidRowException then shows that text in a message box
 * with its own caption. When a procedure is chosen in the code lookup, Closed copies table code,
 * description and unit value into the focused row and fills defaults for date, quantity and
 * percentage. RowUpdated normalises the description and percentage, then re-totals the guide. The
 * tab handler enables the professionals grid only once procedures exist.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using APCONTA_.Utils.RI;
using Business;
using Business.BusinessProcess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dominio.Models;
using Dominio.Utils;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaHonorarioIndividualForm_TISS_3_01_00 : MasterFormManterEntity
    {
        #region Eventos Procedimentos

        /// <summary>
        /// Fields are checked in a fixed order: start hour, end hour, code, quantity, date,
        /// percentage, unit value, total, table code, description. Each passing field clears its
        /// own column error and resets e.Valid to true. The first failing field sets a Critical
        /// column error, e.ErrorText and e.Valid = false, then returns. Because of that return,
        /// columns after the failing one keep whatever error state they already had.
        /// </summary>
        private void gridViewProcedimentos_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                #region Validar Horario Inicial
                // The start hour is optional: a null or empty cell skips this block entirely,
                // unlike the later fields, where empty is an error. The null test must come first
                // because the value's ToString is called next.
                if ((gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sHoraInicioProcedimento") != null) &&
                    (!string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sHoraInicioProcedimento").ToString())))
                {
                    DateTime hora;
                    // The cell text is made into a full date-time string before parsing, so
                    // "08:30" becomes "01/01/1990 08:30:00". The date part reads the same whether
                    // the culture orders day or month first. If parsing fails, TryParse leaves
                    // hora at DateTime.MinValue, and that is the value tested below.
                    DateTime.TryParse("01/01/1990 " + gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sHoraInicioProcedimento") + ":00", out hora);
                    if (hora == DateTime.MinValue)
                    {
                        var columnHoraError = gridViewProcedimentos.Columns["sHoraInicioProcedimento"];
                        gridViewProcedimentos.SetColumnError(columnHoraError, "A Hora Inicio do procedimento não contem um valor válido.", ErrorType.Critical);
                        e.ErrorText = "A Hora Inicio do procedimento não contem um valor válido.";
                        e.Valid = false;
                        // This return leaves only the lambda passed to ExecuteWithTryCatch, but
                        // nothing follows it in the handler, so validation of the row ends here.
                        return;
                    }
                    else
                    {
                        var columnHoraError = gridViewProcedimentos.Columns["sHoraInicioProcedimento"];
                        gridViewProcedimentos.SetColumnError(columnHoraError, "", ErrorType.None);
                        e.ErrorText = "";
                        e.Valid = true;
                    }
                }
                #endregion

                #region Validar Horario Final
                // Same optional rule and parse as the start hour. The two hours are each checked
                // alone, never against each other, so an end before the start passes.
                if ((gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sHoraFinalProcedimento") != null) &&
                    (!string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sHoraFinalProcedimento").ToString())))
                {
                    DateTime hora;
                    // For example, "25:00" yields "01/01/1990 25:00:00", which does not parse, so
                    // hora stays DateTime.MinValue and the row is rejected.
                    DateTime.TryParse("01/01/1990 " + gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sHoraFinalProcedimento") + ":00", out hora);
                    if (hora == DateTime.MinValue)
                    {
                        var columnHoraError = gridViewProcedimentos.Columns["sHoraFinalProcedimento"];
                        gridViewProcedimentos.SetColumnError(columnHoraError, "A Hora Final do procedimento não contem um valor válido.", ErrorType.Critical);
                        e.ErrorText = "A Hora Final do procedimento não contem um valor válido.";
                        e.Valid = false;
                        return;
                    }
                    else
                    {
                        var columnHoraError = gridViewProcedimentos.Columns["sHoraFinalProcedimento"];
                        gridViewProcedimentos.SetColumnError(columnHoraError, "", ErrorType.None);
                        e.ErrorText = "";
                        e.Valid = true;
                    }
                }
                #endregion

                #region Validar Codigo do Procedimento
                // From here on, fields are required: a null cell or one whose text is empty fails.
                // Only presence is tested; the content is not checked against the lookup.
                if ((gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoProcedimento") == null) ||
                    (string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoProcedimento").ToString())))
                {
                    var columnError = gridViewProcedimentos.Columns["sCodigoProcedimento"];
                    gridViewProcedimentos.SetColumnError(columnError, "O Código do procedimento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "O Código do procedimento não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }
                else
                {
                    var columnError = gridViewProcedimentos.Columns["sCodigoProcedimento"];
                    gridViewProcedimentos.SetColumnError(columnError, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }
                #endregion

                #region Validar Quantidade
                // Only presence is tested here. A quantity of 0 passes this check; the lookup
                // Closed handler is what replaces non-positive quantities with 1.
                if ((gridViewProcedimentos.GetRowCellValue(e.RowHandle, "iQuantidade") == null) ||
                    (string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "iQuantidade").ToString())))
                {
                    var columnError = gridViewProcedimentos.Columns["iQuantidade"];
                    gridViewProcedimentos.SetColumnError(columnError, "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }
                else
                {
                    var columnError = gridViewProcedimentos.Columns["iQuantidade"];
                    gridViewProcedimentos.SetColumnError(columnError, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }
                #endregion

                #region Validar Data do Procedimento
                // A missing date fails at once. Otherwise a per-provider setting decides whether a
                // future date is allowed.
                if ((gridViewProcedimentos.GetRowCellValue(e.RowHandle, "dDataExecucao") == null) ||
                    (string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "dDataExecucao").ToString())))
                {
                    var columnError = gridViewProcedimentos.Columns["dDataExecucao"];
                    gridViewProcedimentos.SetColumnError(columnError, "A Data do procedimento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "A Data do procedimento não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }
                else
                {
                    // The setting is looked up for the logged-in provider by parameter name each
                    // time a row is validated, through FindBy on BPPrestadoresParametros.
                    var idPrestador = _Globais.PrestadorLogado.iControlePRT;
                    var nomeParametro = TipoInformacaoParametro.CadastroDataExecucaoValida.ToString();
                    var CadastroDataExecucaoValida = BPMasterManter.Using<BPPrestadoresParametros>()
                                                .FindBy(t =>
                                                    t.iControlePRT == idPrestador
                                                    && t.sNomeParametro.Equals(nomeParametro));

                    // The setting's value is compared case-insensitively with "FALSE", and a null
                    // value counts as empty. When it is "FALSE", or when the setting does not
                    // exist, a date after today is rejected. Any other value, such as "TRUE",
                    // skips the comparison altogether.
                    if (CadastroDataExecucaoValida != null && (CadastroDataExecucaoValida.sValorParametro ?? string.Empty).ToUpper().Equals("FALSE"))
                    {
                        // Only the date parts are compared, so a date of today at any time passes.
                        // The cell text is parsed with DateTime.Parse, which throws on text it
                        // cannot read.
                        if (DateTime.Parse(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "dDataExecucao").ToString()).Date > DateTime.Now.Date)
                        {
                            var columnError = gridViewProcedimentos.Columns["dDataExecucao"];
                            gridViewProcedimentos.SetColumnError(columnError, "Data do procedimento superior a data atual.", ErrorType.Critical);
                            e.ErrorText = "Data do procedimento superior a data atual.";
                            e.Valid = false;
                            return;
                        }
                        else
                        {
                            var columnError = gridViewProcedimentos.Columns["dDataExecucao"];
                            gridViewProcedimentos.SetColumnError(columnError, "", ErrorType.None);
                            e.ErrorText = "";
                            e.Valid = true;
                        }
                    }
                    else if (CadastroDataExecucaoValida == null)
                    {
                        // This branch applies the same future-date rule when the provider has no
                        // such setting, so rejecting future dates is the default.
                        if (DateTime.Parse(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "dDataExecucao").ToString()).Date > DateTime.Now.Date)
                        {
                            var columnError = gridViewProcedimentos.Columns["dDataExecucao"];
                            gridViewProcedimentos.SetColumnError(columnError, "Data do procedimento superior a data atual.", ErrorType.Critical);
                            e.ErrorText = "Data do procedimento superior a data atual.";
                            e.Valid = false;
                            return;
                        }
                        else
                        {
                            var columnError = gridViewProcedimentos.Columns["dDataExecucao"];
                            gridViewProcedimentos.SetColumnError(columnError, "", ErrorType.None);
                            e.ErrorText = "";
                            e.Valid = true;
                        }
                    }
                }

                #endregion



                #region Validar Percentual Red/Acresc
                // A percentage of 0 is non-empty and passes here. RowUpdated and the lookup Closed
                // handler replace 0 with 1 separately.
                if ((gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cPercentualRedAcresc") == null) ||
                    (string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cPercentualRedAcresc").ToString())))
                {
                    var columnError = gridViewProcedimentos.Columns["cPercentualRedAcresc"];
                    gridViewProcedimentos.SetColumnError(columnError, "O % Red/Acres não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "A % Red/Acres não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }
                else
                {
                    var columnError = gridViewProcedimentos.Columns["cPercentualRedAcresc"];
                    gridViewProcedimentos.SetColumnError(columnError, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }

                #endregion

                #region Validar Valor Unitario Procedimento

                // Only presence is checked. The value copied in from the lookup's nValor is what
                // normally fills this cell.
                if ((gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cValorUnitario") == null) ||
                   (string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cValorUnitario").ToString())))
                {
                    var columnError = gridViewProcedimentos.Columns["cValorUnitario"];
                    gridViewProcedimentos.SetColumnError(columnError, "O valor unitário não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "O valor unitário não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }
                else
                {
                    var columnError = gridViewProcedimentos.Columns["cValorUnitario"];
                    gridViewProcedimentos.SetColumnError(columnError, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }

                #endregion

                #region Validar Valor Total Procedimento
                // The total is checked only for presence, not for agreement with quantity × unit
                // value × percentage.
                if ((gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cValorTotal") == null) ||
                    (string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cValorTotal").ToString())))
                {
                    var columnError = gridViewProcedimentos.Columns["cValorTotal"];
                    gridViewProcedimentos.SetColumnError(columnError, "O valor total não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "O valor total não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }
                else
                {
                    var columnError = gridViewProcedimentos.Columns["cValorTotal"];
                    gridViewProcedimentos.SetColumnError(columnError, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }
                #endregion

                #region Validar Tabela
                // This cell is normally filled from the lookup row's sCodigoTabela in
                // lueCodigoProcedimento_Closed.
                if ((gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoTabela") == null) ||
                    (string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoTabela").ToString())))
                {
                    var columnError = gridViewProcedimentos.Columns["sCodigoTabela"];
                    gridViewProcedimentos.SetColumnError(columnError, "O Codigo Tabela não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "O Codigo Tabela não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }
                else
                {
                    var columnError = gridViewProcedimentos.Columns["sCodigoTabela"];
                    gridViewProcedimentos.SetColumnError(columnError, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }
                #endregion

                #region Validar Descricao do Procedimento
                // This is the last check. Reaching its else branch means every earlier field
                // passed and the row is accepted.
                if ((gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sDescricaoProcedimento") == null) ||
                    (string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sDescricaoProcedimento").ToString())))
                {
                    var columnError = gridViewProcedimentos.Columns["sDescricaoProcedimento"];
                    gridViewProcedimentos.SetColumnError(columnError, "A Descrição do Procedimento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "A Descrição do Procedimento não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }
                else
                {
                    var columnError = gridViewProcedimentos.Columns["sDescricaoProcedimento"];
                    gridViewProcedimentos.SetColumnError(columnError, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }
                #endregion
            });
        }

        /// <summary>
        /// This runs after a row is committed. It rewrites fields on the focused row object,
        /// refreshes the binding and then totals the guide's procedures.
        /// </summary>
        private void gridViewProcedimentos_RowUpdated(object sender, RowObjectEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                //Formata descrição do procedimento com até 150 caracteres
                var selectedRow = sender is GridView ? ((GridView)sender).GetFocusedRow() as GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00 : null;
                // The row is taken from the view that raised the event and cast to the procedures
                // entity. When the sender is not a GridView or the focused row is of another type,
                // the normalisation is skipped. The refresh and totalling below still run.
                if (selectedRow != null)
                {
                    (((GridView)sender).GetFocusedRow() as GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00).sDescricaoProcedimento =
                         !string.IsNullOrEmpty(selectedRow.sDescricaoProcedimento) ? _RI.formata_descricao_procedimento(150, selectedRow.sDescricaoProcedimento) : string.Empty;


                    // A percentage left at 0 is set to "1" through the grid's cell setter, keeping
                    // the same default as lueCodigoProcedimento_Closed.
                    if ((((GridView)sender).GetFocusedRow() as GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00).cPercentualRedAcresc == 0m)
                    {
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "cPercentualRedAcresc", "1");
                    }
                }

                // The currency manager is refreshed before TotalizarGuia, so the grid reflects the
                // rewritten description and percentage.
                bsProcedimentos.CurrencyManager.Refresh();
                TotalizarGuia(Utils.Enuns.TipoTotalizacao.Totalizar_Procedimentos);
            });
        }

        /// <summary>
        /// ValidateRow has already filled e.ErrorText. DisplayError makes the grid show that text
        /// in a message box captioned "Valores inválidos" instead of throwing.
        /// </summary>
        private void gridViewProcedimentos_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.DisplayError;
            e.WindowCaption = "Valores inválidos";
        }

        /// <summary>
        /// This handles the procedure code lookup closing. It copies the chosen procedure's data
        /// into the focused grid row and then fills defaults on that row, even when no procedure
        /// was chosen.
        /// </summary>
        private void lueCodigoProcedimento_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // A null row here, from a cancelled lookup or another sender type, skips the copy
                // step but not the defaults below.
                var row = sender is GridLookUpEdit ? ((GridLookUpEdit)sender).GetSelectedDataRow() as TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 : null;

                if (row != null)
                {
                    // The name holds the unit value, not a code. It defaults to "0" when the
                    // procedure has no nValor.
                    var CodigoProcedimento = "0";
                    if (row.nValor != null)
                    {
                        // Dots become commas before the text is stored as the unit value; for
                        // example, "125.40" becomes "125,40".
                        CodigoProcedimento = row.nValor.Replace(".", ",");
                    }

                    gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "sCodigoTabela", row.sCodigoTabela);

                    gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "sDescricaoProcedimento", row.sDescricaoProcedimento);

                    // The unit value is written as text, and ValidateRow later only checks that it
                    // is not empty.
                    gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "cValorUnitario", CodigoProcedimento);

                }
                // The row is re-read from the grid rather than reused from the lookup, because it
                // is the procedures entity whose defaults are checked next.
                var rowFocused = gridViewProcedimentos.GetFocusedRow() as GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00;
                if (rowFocused != null)
                {
                    // An unset date (DateTime.MinValue) becomes today, formatted with
                    // Formatar.Data. ValidateRow's future-date check therefore accepts it.
                    if (rowFocused.dDataExecucao == DateTime.MinValue)
                    {
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "dDataExecucao", DateTime.Now.ToString(APCONTA_.Utils.RI.Formatar.Data));
                    }

                    // Zero or negative quantities become 1, so a freshly chosen procedure passes
                    // the quantity check with a usable value.
                    if (rowFocused.iQuantidade <= 0)
                    {
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "iQuantidade", "1");
                    }

                    // A percentage of 0 becomes 1, the same default that RowUpdated applies.
                    if (rowFocused.cPercentualRedAcresc == 0m)
                    {
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "cPercentualRedAcresc", "1");
                    }

                }
            });
        }

        /// <summary>
        /// Each time the tab page changes, the professionals grid is enabled only if the procedures
        /// binding source has at least one item. With zero procedures it stays disabled.
        /// </summary>
        private void Tab_Procedimentos_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                grvProcedimentosProfissionais.Enabled = bsProcedimentos.Count > 0;
            });
        }
        #endregion
    }
}
