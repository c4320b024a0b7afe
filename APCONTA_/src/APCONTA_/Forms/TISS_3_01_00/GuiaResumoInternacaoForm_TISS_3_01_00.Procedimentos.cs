/*
 * Checks, tidies and mirrors rows of the procedures grid on this form. When a row is committed,
 * ValidateRow checks its cells in a fixed order and stops at the first failing column. Only when
 * every check passes does it rebuild the related-items list that the other-expenses grid refreshes
 * against. InvalidRowException shows the failing message, and RowUpdated normalises the focused
 * row and re-totals the guide. When the current procedure in its binding source changes, its code,
 * table and description are copied to the team tab and that tab's team list is rebound.
 */
using APCONTA_.DTO;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Dominio.Models;
using DevExpress.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dominio.Utils;
using APCONTA_.Utils.Enuns;
using System.Collections;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaResumoInternacaoForm_TISS_3_01_00 : MasterFormManterEntity
    {
        /// <summary>
        /// Checks cells in this order: start time, end time, code, quantity, date, date against
        /// today, cPercentualRedAcresc, unit value, total, table code, description. The first
        /// failure marks its column with a critical error, sets ErrorText, sets Valid to false and
        /// returns, so later columns are not checked. Each passing check clears its column's error
        /// and sets the row valid again.
        /// </summary>
        private void gridViewProcedimentos_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // The body runs inside ExecuteWithTryCath, so any exception thrown below, such as from
            // DateTime.Parse, is left to that wrapper instead of leaving this handler.
            Tratamento.ExecuteWithTryCath(
                delegate
                {
                    GridColumn col;

                    // The start time is optional: a null or empty cell skips this block entirely.
                    if (((GridView)sender).GetRowCellValue(e.RowHandle, "sHoraInicioProcedimento") != null &&
                        !string.IsNullOrEmpty(((GridView)sender).GetRowCellValue(e.RowHandle, "sHoraInicioProcedimento").ToString()))
                    {
                        var m_hora = new DateTime();
                        // Builds a full date-time text with a fixed date and appended seconds. A
                        // cell of "14:30" becomes "01/01/1990 14:30:00" and parses to 14:30.
                        // TryParse reads it under the current culture.
                        DateTime.TryParse("01/01/1990 " + ((GridView)sender).GetRowCellValue(e.RowHandle, "sHoraInicioProcedimento").ToString() + ":00", out m_hora);
                        // A failed TryParse leaves the default DateTime, so comparing with new
                        // DateTime() detects an unreadable time; a cell of "abc" ends here.
                        if (m_hora.Equals(new DateTime()))
                        {
                            col = gridViewProcedimentos.Columns["sHoraInicioProcedimento"];
                            ((GridView)sender).SetColumnError(col, "A Hora Inicio do procedimento não contem um valor válido.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                            e.ErrorText = "A Hora Inicio do procedimento não contem um valor válido.";
                            e.Valid = false;
                            return;
                        }

                        // Reaching here means the start time parsed, so any error a previous
                        // attempt left on that column is cleared.
                        col = gridViewProcedimentos.Columns["sHoraInicioProcedimento"];
                        ((GridView)sender).SetColumnError(col, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                        e.ErrorText = "";
                        e.Valid = true;
                    }


                    // The end time is also optional and is checked the same way as the start time,
                    // independently of it.
                    if (((GridView)sender).GetRowCellValue(e.RowHandle, "sHoraFinalProcedimento") != null &&
                        !string.IsNullOrEmpty(((GridView)sender).GetRowCellValue(e.RowHandle, "sHoraFinalProcedimento").ToString()))
                    {
                        var m_hora = new DateTime();
                        DateTime.TryParse("01/01/1990 " + ((GridView)sender).GetRowCellValue(e.RowHandle, "sHoraFinalProcedimento").ToString() + ":00", out m_hora);
                        if (m_hora.Equals(new DateTime()))
                        {
                            col = gridViewProcedimentos.Columns["sHoraFinalProcedimento"];
                            ((GridView)sender).SetColumnError(col, "A Hora Final do procedimento não contem um valor válido.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                            e.ErrorText = "A Hora Final do procedimento não contem um valor válido.";
                            e.Valid = false;
                            return;
                        }

                        col = gridViewProcedimentos.Columns["sHoraFinalProcedimento"];
                        ((GridView)sender).SetColumnError(col, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                        e.ErrorText = "";
                        e.Valid = true;
                    }

                    // From here each field is required: a null cell or one whose text is empty
                    // fails.
                    if (((GridView)sender).GetRowCellValue(e.RowHandle, "sCodigoProcedimento") == null ||
                       string.IsNullOrEmpty(((GridView)sender).GetRowCellValue(e.RowHandle, "sCodigoProcedimento").ToString()))
                    {
                        col = gridViewProcedimentos.Columns["sCodigoProcedimento"];
                        ((GridView)sender).SetColumnError(col, "O Código do procedimento não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        e.ErrorText = "O Código do procedimento não contem um valor válido, ou não foi preenchido corretamente.";
                        e.Valid = false;
                        return;
                    }

                    // Clears the error a previous failed attempt may have left on this column; the
                    // same clear-and-valid step follows each required-field check below.
                    col = gridViewProcedimentos.Columns["sCodigoProcedimento"];
                    ((GridView)sender).SetColumnError(col, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;

                    // Only emptiness is tested, so any value whose text is not empty, such as 0,
                    // passes.
                    if (((GridView)sender).GetRowCellValue(e.RowHandle, "cQuantidade") == null ||
                        string.IsNullOrEmpty(((GridView)sender).GetRowCellValue(e.RowHandle, "cQuantidade").ToString()))
                    {
                        col = gridViewProcedimentos.Columns["cQuantidade"];
                        ((GridView)sender).SetColumnError(col, "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        e.ErrorText = "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.";
                        e.Valid = false;
                        return;
                    }

                    col = gridViewProcedimentos.Columns["cQuantidade"];
                    ((GridView)sender).SetColumnError(col, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;

                    // Only the presence of the date is checked here; it is parsed in the
                    // comparison below.
                    if (((GridView)sender).GetRowCellValue(e.RowHandle, "dDataProcedimento") == null ||
                        string.IsNullOrEmpty(((GridView)sender).GetRowCellValue(e.RowHandle, "dDataProcedimento").ToString()))
                    {
                        col = gridViewProcedimentos.Columns["dDataProcedimento"];
                        ((GridView)sender).SetColumnError(col, "A Data do procedimento não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        e.ErrorText = "A Data do procedimento não contem um valor válido, ou não foi preenchido corretamente.";
                        e.Valid = false;
                        return;
                    }


                    //----------------------------COMPARACAO DAS DATAS------------------------//

                    e.ErrorText = "A Data do procedimento não contem um valor válido, ou não foi preenchido corretamente.";
                    // The row is preset to invalid with the date message before the parameter
                    // lookup. Whichever branch runs next leaves its own result, and if neither
                    // runs, the next required-field check overwrites these values.
                    e.Valid = false;

                    // Looks up the logged-in provider's parameter named by
                    // ckDataProcedimentoSuperiorDataAtual, matching both the provider id and the
                    // parameter name.
                    var iControlePRT = APCONTA_.Utils.RI._Globais.PrestadorLogado.iControlePRT;
                    var dataProc = TipoInformacaoParametro.ckDataProcedimentoSuperiorDataAtual.ToString();
                    var PrestadoresParametros = Business.BusinessProcess.BPMasterManter.Using<BPPrestadoresParametros>().FindBy(t => t.iControlePRT == iControlePRT && t.sNomeParametro.Equals(dataProc));

                    // Future dates are rejected when the parameter is missing or its value is
                    // "FALSE" in any letter case. Any other value, including "TRUE", empty or null
                    // (which becomes an empty string), skips the comparison and allows future
                    // dates.
                    if (PrestadoresParametros != null && (PrestadoresParametros.sValorParametro ?? string.Empty).ToUpper().Equals("FALSE"))
                    {

                        // Compares calendar days only: a procedure dated today at 23:00 passes,
                        // and one dated tomorrow fails. DateTime.Parse reads the cell's text under
                        // the current culture and throws on text it cannot read.
                        var dataProcedimento = DateTime.Parse(((GridView)sender).GetRowCellValue(e.RowHandle, "dDataProcedimento").ToString()).Date;
                        var dataAtual = DateTime.Now.Date;
                        if (dataProcedimento > dataAtual)
                        {
                            col = gridViewProcedimentos.Columns["dDataProcedimento"];
                            ((GridView)sender).SetColumnError(col, "Data do procedimento superior a data atual.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                            e.ErrorText = "Data do procedimento superior a data atual.";
                            e.Valid = false;
                            return;
                        }

                        col = gridViewProcedimentos.Columns["dDataProcedimento"];
                        ((GridView)sender).SetColumnError(col, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                        e.ErrorText = "";
                        e.Valid = true;

                    }
                    else if (PrestadoresParametros == null)
                    {

                        // The same future-date comparison, run when the provider has no such
                        // parameter at all.
                        var dataProcedimento = DateTime.Parse(((GridView)sender).GetRowCellValue(e.RowHandle, "dDataProcedimento").ToString()).Date;
                        var dataAtual = DateTime.Now.Date;
                        if (dataProcedimento > dataAtual)
                        {
                            col = gridViewProcedimentos.Columns["dDataProcedimento"];
                            ((GridView)sender).SetColumnError(col, "Data do procedimento superior a data atual.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                            e.ErrorText = "Data do procedimento superior a data atual.";
                            e.Valid = false;
                            return;
                        }

                        col = gridViewProcedimentos.Columns["dDataProcedimento"];
                        ((GridView)sender).SetColumnError(col, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                        e.ErrorText = "";
                        e.Valid = true;

                    }

                    //-----------------------------FIM COMPARACAO DAS DATAS------------------//

                    if (((GridView)sender).GetRowCellValue(e.RowHandle, "cPercentualRedAcresc") == null ||
                        string.IsNullOrEmpty(((GridView)sender).GetRowCellValue(e.RowHandle, "cPercentualRedAcresc").ToString()))
                    {
                        col = gridViewProcedimentos.Columns["cPercentualRedAcresc"];
                        ((GridView)sender).SetColumnError(col, "O Fator Red/Acres não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        e.ErrorText = "A Fator Red/Acres não contem um valor válido, ou não foi preenchido corretamente.";
                        e.Valid = false;
                        return;
                    }

                    col = gridViewProcedimentos.Columns["cPercentualRedAcresc"];
                    ((GridView)sender).SetColumnError(col, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;

                    if (((GridView)sender).GetRowCellValue(e.RowHandle, "cValorUnitario") == null ||
                        string.IsNullOrEmpty(((GridView)sender).GetRowCellValue(e.RowHandle, "cValorUnitario").ToString()))
                    {
                        col = gridViewProcedimentos.Columns["cValorUnitario"];
                        ((GridView)sender).SetColumnError(col, "O valor unitário não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        e.ErrorText = "O valor unitário não contem um valor válido, ou não foi preenchido corretamente.";
                        e.Valid = false;
                        return;
                    }

                    col = gridViewProcedimentos.Columns["cValorUnitario"];
                    ((GridView)sender).SetColumnError(col, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;

                    if (((GridView)sender).GetRowCellValue(e.RowHandle, "cValorTotal") == null ||
                        string.IsNullOrEmpty(((GridView)sender).GetRowCellValue(e.RowHandle, "cValorTotal").ToString()))
                    {
                        col = gridViewProcedimentos.Columns["cValorTotal"];
                        ((GridView)sender).SetColumnError(col, "O valor total não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        e.ErrorText = "O valor total não contem um valor válido, ou não foi preenchido corretamente.";
                        e.Valid = false;
                        return;
                    }

                    col = gridViewProcedimentos.Columns["cValorTotal"];
                    ((GridView)sender).SetColumnError(col, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;

                    if (((GridView)sender).GetRowCellValue(e.RowHandle, "sCodigoTabela") == null ||
                        string.IsNullOrEmpty(((GridView)sender).GetRowCellValue(e.RowHandle, "sCodigoTabela").ToString()))
                    {
                        col = gridViewProcedimentos.Columns["sCodigoTabela"];
                        ((GridView)sender).SetColumnError(col, "O Codigo Tabela não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        e.ErrorText = "O Codigo Tabela não contem um valor válido, ou não foi preenchido corretamente.";
                        e.Valid = false;
                        return;
                    }

                    col = gridViewProcedimentos.Columns["sCodigoTabela"];
                    ((GridView)sender).SetColumnError(col, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;

                    if (((GridView)sender).GetRowCellValue(e.RowHandle, "sDescricaoProcedimento") == null ||
                        string.IsNullOrEmpty(((GridView)sender).GetRowCellValue(e.RowHandle, "sDescricaoProcedimento").ToString()))
                    {
                        col = gridViewProcedimentos.Columns["sDescricaoProcedimento"];
                        ((GridView)sender).SetColumnError(col, "A Descrição do Procedimento não contem um valor válido, ou não foi preenchido corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        e.ErrorText = "A Descrição do Procedimento não contem um valor válido, ou não foi preenchido corretamente.";
                        e.Valid = false;
                        return;
                    }

                    col = gridViewProcedimentos.Columns["sDescricaoProcedimento"];
                    ((GridView)sender).SetColumnError(col, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;

                    // Every failing check returned earlier, so reaching this point means all
                    // checks passed.
                    if (e.Valid)
                    {
                        // Rebuilds the related items from the procedures binding list as it stands
                        // at this point.
                        UpdateItensRelacionados();
                    }

                });

        }

        /// <summary>
        /// Keeps the related-items source, which the other-expenses grid is refreshed against, in
        /// step with the procedure list. First it clears expense links when no procedures remain,
        /// then it rebuilds or empties the related-items source.
        /// </summary>
        private void UpdateItensRelacionados()
        {
            var data = itemRelacionadoDTOBindingSource.DataSource;
            // Both as casts yield null if a binding list holds another type; null is handled the
            // same as an empty list below.
            var despesasOrigem = bsGuiaResumoInternacao_OutrasDespesas.List as IList<GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00>;
            var procedimentosOrigem = bsGuiaResumoInternacao_Procedimentos.List as IList<GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00>;

            if (despesasOrigem != null && despesasOrigem.Count > 0)
            {

                // With expenses present but no procedures, iSequencialRelacionado is set to null
                // on each expense, so none keeps a sequence from a procedure list that is now
                // empty.
                if (procedimentosOrigem == null || procedimentosOrigem.Count == 0)
                {
                    despesasOrigem.ToList().ForEach(a => { a.iSequencialRelacionado = null; });
                }

            }


            // Only procedures that already have an iSequencialItem become related items. Three
            // procedures with sequences 1, 2 and null give two items, 1 and 2, each carrying its
            // procedure code.
            if (procedimentosOrigem != null && procedimentosOrigem.Count > 0)
            {
                itemRelacionadoDTOBindingSource.DataSource =
                       procedimentosOrigem.ToList().
                       Where(a => a.iSequencialItem != null).ToList().
                       Select(a => new APCONTA_.DTO.ItemRelacionado_DTO()
                       {
                           iSequencialItem = a.iSequencialItem.Value,
                           sCodigoProcedimento = a.sCodigoProcedimento
                       }).ToList();

                // The currency manager is refreshed before the expenses grid, so that grid redraws
                // against the new list.
                itemRelacionadoDTOBindingSource.CurrencyManager.Refresh();
                gridViewOutrasDespesas.RefreshData();
            }
            else
            {
                // With no procedures, the related-items source is emptied and the same two
                // refreshes run.
                itemRelacionadoDTOBindingSource.DataSource = null;
                itemRelacionadoDTOBindingSource.CurrencyManager.Refresh();
                gridViewOutrasDespesas.RefreshData();
            }
        }

        /// <summary>
        /// DevExpress raises this when ValidateRow sets Valid to false. DisplayError shows the
        /// ErrorText set there in a message window with this caption.
        /// </summary>
        private void gridViewProcedimentos_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            e.WindowCaption = "Valores inválidos";
        }

        /// <summary>
        /// Runs after a row is saved. It tidies the focused row, which it reads from the view
        /// rather than from e.Row, and then re-totals the procedures.
        /// </summary>
        private void gridViewProcedimentos_RowUpdated(object sender, RowObjectEventArgs e)
        {
            ExecuteWithTryCatch(
                delegate
                {
                    // A sender that is not a GridView, or a focused row of another type or none,
                    // gives null and skips the tidying, but the refresh and totals below still
                    // run.
                    var ItemView = (sender is GridView) ? ((sender as GridView).GetFocusedRow() as GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00) : null;

                    // The description is passed through formata_descricao_procedimento with 150; a
                    // null or empty description becomes an empty string.
                    if (ItemView != null)
                    {
                        ((sender as GridView).GetFocusedRow() as GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00).sDescricaoProcedimento = !string.IsNullOrEmpty(ItemView.sDescricaoProcedimento) ? _RI.formata_descricao_procedimento(150, ItemView.sDescricaoProcedimento) : string.Empty;

                        // A cPercentualRedAcresc of 0 is replaced with 1, passed to
                        // SetRowCellValue as the text "1".
                        if (((sender as GridView).GetFocusedRow() as GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00).cPercentualRedAcresc == 0)
                        {
                            gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "cPercentualRedAcresc", "1");
                        }
                    }

                    // Runs after the edits above, so TotalizarGuia works on the tidied row.
                    bsGuiaResumoInternacao_Procedimentos.CurrencyManager.Refresh();
                    TotalizarGuia(TipoTotalizacao.Totalizar_Procedimentos);
                });
        }

        /// <summary>
        /// Mirrors the current procedure into the team tab: three text boxes show its code, table
        /// and description, and the team binding source is rebound to its team list.
        /// </summary>
        private void bsGuiaResumoInternacao_Procedimentos_CurrentChanged(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(
                delegate
                {

                    // ItemView is null when sender is not a BindingSource or when there is no
                    // current item, for example in an empty list.
                    var ItemView = (sender is BindingSource) ? ((sender as BindingSource).Current as GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00) : null;
                    if (ItemView != null)
                    {
                        txtCodProcedimentoAbaEquipe.Text = ItemView.sCodigoProcedimento;
                        txtTabelaProcedimentoAbaEquipe.Text = ItemView.sCodigoTabela;
                        txtDescricaoProcedimentoAbaEquipe.Text = ItemView.sDescricaoProcedimento;

                        // ToList builds a new list from the procedure's team collection, so the
                        // team binding source holds that new list rather than the collection
                        // itself.
                        bsGuiaResumoInternacao_Procedimentos_Equipe.DataSource = ItemView.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00.ToList();
                    }
                    else
                    {
                        // With no current procedure only the text boxes are cleared; the team
                        // binding source keeps whatever it last held.
                        txtCodProcedimentoAbaEquipe.Text = string.Empty;
                        txtTabelaProcedimentoAbaEquipe.Text = string.Empty;
                        txtDescricaoProcedimentoAbaEquipe.Text = string.Empty;
                    }
                });
        }
    }
}
