/*
 * Validates each row of the procedures grid before the grid accepts it, then keeps the list of
 * related items used by the other-expenses grid in step with the procedures.
 * gridViewProcedimentos_ValidateRow checks the row's cells in a fixed order and stops at the first
 * bad one. On failure it marks that column with a critical error, sets the event's error text,
 * clears Valid and sets the form-level GridError flag. Once every check passes, it calls
 * UpdateItensRelacionados. That method rebuilds itemRelacionadoDTOBindingSource from the
 * procedures bound to bsProcedimentosSPSADT and refreshes gridViewOutrasDespesas.
 */
using APCONTA_.DTO;
using APCONTA_.Utils;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dominio;
using Dominio.Models;
using Dominio.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace APCONTA_.Forms.TISS_3_01_00
{
   public partial class GuiaSPSADTForm_TISS_3_01_00 : MasterFormManterEntity
{
   /// <summary>
   /// Checks run in this order: start time, end time, procedure code, quantity, procedure date,
   /// reduction/increase factor, unit value, total value, table code and description. The two times
   /// are optional and are only checked when filled; every other cell must be non-null and
   /// non-empty. Most passed checks clear that column's error and reset e.ErrorText, e.Valid and
   /// GridError, so after a full pass the last state written is valid.
   /// </summary>
   private void gridViewProcedimentos_ValidateRow(object sender, ValidateRowEventArgs e)
   {
      // An exception from a parse or conversion below stops the remaining checks at that point.
      // e.Valid and GridError then keep whatever the last completed step set.
      ExecuteWithTryCatch(() =>
       {
          if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sHoraInicioProcedimento") != null
             && !string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sHoraInicioProcedimento").ToString()))
          {
             DateTime date;
             // The hour text is joined to a fixed date and given seconds, so "14:30" is parsed as
             // 01/01/1990 14:30:00. Day and month are both 1, so the culture's day/month order
             // does not change the result.
             var dateConvert = DateTime.TryParse("01/01/1990 " + gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sHoraInicioProcedimento").ToString() + ":00", out date);
             // TryParse leaves date at DateTime.MinValue when parsing fails, so this comparison is
             // the failure test. An entry such as "25:00" fails and returns with the start-time
             // column marked.
             if (date == DateTime.MinValue)
             {
                var columnpn = gridViewProcedimentos.Columns["sHoraInicioProcedimento"];
                gridViewProcedimentos.SetColumnError(columnpn, "A Hora Inicio do procedimento não contem um valor válido.", ErrorType.Critical);
                e.ErrorText = "A Hora Inicio do procedimento não contem um valor válido.";
                e.Valid = false;
                GridError = true;
                return;
             }
             // The start time is valid, so any earlier error on this column is cleared before
             // moving on.
             var columnHoraInicioProcedimento = gridViewProcedimentos.Columns["sHoraInicioProcedimento"];
             gridViewProcedimentos.SetColumnError(columnHoraInicioProcedimento, "", ErrorType.None);
             e.ErrorText = "";
             e.Valid = true;
             GridError = false;
          }

          // Same test for the end time. No check compares it with the start time.
          if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sHoraFinalProcedimento") != null
             && !string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sHoraFinalProcedimento").ToString()))
          {
             DateTime date;
             var dateConvert = DateTime.TryParse("01/01/1990 " + gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sHoraFinalProcedimento").ToString() + ":00", out date);
             if (date == DateTime.MinValue)
             {
                var columnpn1 = gridViewProcedimentos.Columns["sHoraFinalProcedimento"];
                gridViewProcedimentos.SetColumnError(columnpn1, "A Hora Final do procedimento não contem um valor válido.", ErrorType.Critical);
                e.ErrorText = "A Hora Final do procedimento não contem um valor válido.";
                e.Valid = false;
                GridError = true;
                return;
             }
             var columnHoraFinaleProcedimento = gridViewProcedimentos.Columns["sHoraFinalProcedimento"];
             gridViewProcedimentos.SetColumnError(columnHoraFinaleProcedimento, "", ErrorType.None);
             e.ErrorText = "";
             e.Valid = true;
             GridError = false;
          }

          // From here on each cell is required: null or an empty string fails the row.
          if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoProcedimento") == null
             || string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoProcedimento").ToString()))
          {
             var columnpn1 = gridViewProcedimentos.Columns["sCodigoProcedimento"];
             gridViewProcedimentos.SetColumnError(columnpn1, "O Código do procedimento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
             e.ErrorText = "O Código do procedimento não contem um valor válido, ou não foi preenchido corretamente.";
             e.Valid = false;
             GridError = true;
             return;
          }
          var column_sCodigoProcedimento = gridViewProcedimentos.Columns["sCodigoProcedimento"];
          gridViewProcedimentos.SetColumnError(column_sCodigoProcedimento, "", ErrorType.None);
          e.ErrorText = "";
          e.Valid = true;
          GridError = false;

          if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cQuantidade") == null
             || string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cQuantidade").ToString()))
          {
             var column = gridViewProcedimentos.Columns["cQuantidade"];
             gridViewProcedimentos.SetColumnError(column, "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
             e.ErrorText = "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.";
             e.Valid = false;
             GridError = true;
             return;
          }
          // Convert.ToInt32 rounds a fractional quantity to the nearest even integer on a tie (2.5
          // becomes 2, 3.5 becomes 4). It throws OverflowException for values outside the Int32
          // range, before the quantity column's error is cleared.
          var columncQuantidade = gridViewProcedimentos.Columns["cQuantidade"];
          // The cell holds the row's decimal cQuantidade once it is non-empty.
          var valorQuantidade = Convert.ToInt32(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cQuantidade"));
          gridViewProcedimentos.SetColumnError(columncQuantidade, "", ErrorType.None);
          e.ErrorText = "";
          e.Valid = true;
          GridError = false;

          // Only presence is checked here. Whether the date may lie in the future depends on the
          // provider parameter read below.
          if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "dDataProcedimentoNull") == null
             || string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "dDataProcedimentoNull").ToString()))
          {
             var column = gridViewProcedimentos.Columns["dDataProcedimentoNull"];
             gridViewProcedimentos.SetColumnError(column, "A Data do procedimento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
             e.ErrorText = "A Data do procedimento não contem um valor válido, ou não foi preenchido corretamente.";
             e.Valid = false;
             GridError = true;
             return;
          }

          // Looks up, for the logged-in provider, the parameter named after
          // TipoInformacaoParametro.Data_Procedimentos_XML. This query runs every time a row is
          // validated.
          var iControlePRT = _Globais.PrestadorLogado.iControlePRT;
          var dataProc = TipoInformacaoParametro.Data_Procedimentos_XML.ToString();
          var pp = BPMasterManter.Using<BPPrestadoresParametros>().FindBy(t => t.iControlePRT == iControlePRT && t.sNomeParametro.Equals(dataProc));

          // Future dates are rejected when the parameter is missing or its value is "FALSE" in any
          // letter case. With any other value, such as "TRUE", neither date branch runs, so no
          // future-date check is made and the date column's error is left as it was.
          if (pp != null && (pp.sValorParametro ?? string.Empty).ToUpper().Equals("FALSE"))
          {
             // The cell text is parsed back to a DateTime and only the date parts are compared. A
             // procedure dated today passes at any hour; one dated tomorrow fails.
             if (DateTime.Parse(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "dDataProcedimentoNull").ToString()).Date > DateTime.Now.Date)
             {
                var column = gridViewProcedimentos.Columns["dDataProcedimentoNull"];
                gridViewProcedimentos.SetColumnError(column, "Data do procedimento superior a data atual.", ErrorType.Critical);
                e.ErrorText = "Data do procedimento superior a data atual.";
                e.Valid = false;
                GridError = true;
                return;
             }
             var columnDataProcedimento = gridViewProcedimentos.Columns["dDataProcedimentoNull"];
             gridViewProcedimentos.SetColumnError(columnDataProcedimento, "", ErrorType.None);
             e.ErrorText = "";
             e.Valid = true;
             GridError = false;
          }
          else if (pp == null)
          {
             // Same rule as the branch above, applied when no parameter row exists for the
             // provider.
             if (DateTime.Parse(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "dDataProcedimentoNull").ToString()).Date > DateTime.Now.Date)
             {
                var column = gridViewProcedimentos.Columns["dDataProcedimentoNull"];
                gridViewProcedimentos.SetColumnError(column, "Data do procedimento superior a data atual.", ErrorType.Critical);
                e.ErrorText = "Data do procedimento superior a data atual.";
                e.Valid = false;
                GridError = true;
                return;
             }
             var columnDataProcedimento = gridViewProcedimentos.Columns["dDataProcedimentoNull"];
             gridViewProcedimentos.SetColumnError(columnDataProcedimento, "", ErrorType.None);
             e.ErrorText = "";
             e.Valid = true;
             GridError = false;
          }

          // Factor, unit value, total value, table code and description are only checked for
          // presence. Their numbers are not compared with one another, so no check verifies that
          // the total matches quantity times unit value.
          if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cPercentualRedAcresc") == null
             || string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cPercentualRedAcresc").ToString()))
          {
             var column = gridViewProcedimentos.Columns["cPercentualRedAcresc"];
             gridViewProcedimentos.SetColumnError(column, "O Fator Red/Acres não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
             e.ErrorText = "A Fator Red/Acres não contem um valor válido, ou não foi preenchido corretamente.";
             e.Valid = false;
             GridError = true;
             return;
          }
          var columncPercentualRedAcresc = gridViewProcedimentos.Columns["cPercentualRedAcresc"];
          gridViewProcedimentos.SetColumnError(columncPercentualRedAcresc, "", ErrorType.None);
          e.ErrorText = "";
          e.Valid = true;
          GridError = false;

          if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cValorUnitario") == null
             || string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cValorUnitario").ToString()))
          {
             var column = gridViewProcedimentos.Columns["cValorUnitario"];
             gridViewProcedimentos.SetColumnError(column, "O valor unitário não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
             e.ErrorText = "O valor unitário não contem um valor válido, ou não foi preenchido corretamente.";
             e.Valid = false;
             GridError = true;
             return;
          }
          var columncValorUnitario = gridViewProcedimentos.Columns["cValorUnitario"];
          gridViewProcedimentos.SetColumnError(columncValorUnitario, "", ErrorType.None);
          e.ErrorText = "";
          e.Valid = true;
          GridError = false;

          if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cValorTotal") == null
             || string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cValorTotal").ToString()))
          {
             var column = gridViewProcedimentos.Columns["cValorTotal"];
             gridViewProcedimentos.SetColumnError(column, "O valor total não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
             e.ErrorText = "O valor total não contem um valor válido, ou não foi preenchido corretamente.";
             e.Valid = false;
             GridError = true;
             return;
          }
          var columncValorTotal = gridViewProcedimentos.Columns["cValorTotal"];
          gridViewProcedimentos.SetColumnError(columncValorTotal, "", ErrorType.None);
          e.ErrorText = "";
          e.Valid = true;
          GridError = false;

          if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoTabela") == null
             || string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoTabela").ToString()))
          {
             var column = gridViewProcedimentos.Columns["sCodigoTabela"];
             gridViewProcedimentos.SetColumnError(column, "O Codigo Tabela não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
             e.ErrorText = "O Codigo Tabela não contem um valor válido, ou não foi preenchido corretamente.";
             e.Valid = false;
             GridError = true;
             return;
          }
          var columnsCodigoTabela = gridViewProcedimentos.Columns["sCodigoTabela"];
          gridViewProcedimentos.SetColumnError(columnsCodigoTabela, "", ErrorType.None);
          e.ErrorText = "";
          e.Valid = true;
          GridError = false;

          if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sDescricaoProcedimento") == null
             || string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sDescricaoProcedimento").ToString()))
          {
             var column = gridViewProcedimentos.Columns["sDescricaoProcedimento"];
             gridViewProcedimentos.SetColumnError(column, "A Descrição do Procedimento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
             e.ErrorText = "A Descrição do Procedimento não contem um valor válido, ou não foi preenchido corretamente.";
             e.Valid = false;
             GridError = true;
             return;
          }
          var columnsDescricaoProcedimento = gridViewProcedimentos.Columns["sDescricaoProcedimento"];
          gridViewProcedimentos.SetColumnError(columnsDescricaoProcedimento, "", ErrorType.None);
          e.ErrorText = "";
          e.Valid = true;
          GridError = false;

          // Every failing check returns early, so reaching this point means the row passed. The
          // related-item list is rebuilt only then.
          if (e.Valid)
          {
             UpdateItensRelacionados();
          }

       });
   }

   /// <summary>
   /// Keeps the other-expenses grid's list of procedures it can point to in step with the
   /// procedures binding source. The "as" casts yield null when a list holds another type, and null
   /// is handled like an empty list.
   /// </summary>
   private void UpdateItensRelacionados()
   {
      var itensRel = itemRelacionadoDTOBindingSource.DataSource;

      IList<GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00> originalOutrasDespesasList = bsOutrasDespesasSPSADT.List as IList<GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00>;

      if (originalOutrasDespesasList != null && originalOutrasDespesasList.Count > 0)
      {
         IList<GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00> originalProcedimentosList = bsProcedimentosSPSADT.List as IList<GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00>;

         // With expenses present but no procedures, every expense's iSequencialRelacionado is set
         // to null, since there is no procedure for it to refer to.
         if (originalProcedimentosList == null || originalProcedimentosList.Count == 0)
         {
            originalOutrasDespesasList.ToList().ForEach(a => a.iSequencialRelacionado = null);
         }
      }

      // The procedures list is read again here because the earlier read only happens when expenses
      // exist.
      IList<GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00> originalProcedimentosList2 = bsProcedimentosSPSADT.List as IList<GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00>;

      if (originalProcedimentosList2 != null && originalProcedimentosList2.Count > 0)
      {
         // Builds one ItemRelacionado_DTO per procedure with a non-null iSequencialItem, carrying
         // its sequence and code. For example, procedures with sequences 1, 2 and null give a
         // two-item list.
         itemRelacionadoDTOBindingSource.DataSource =
            originalProcedimentosList2.ToList().Where(a => a.iSequencialItem != null).ToList()
            .Select(a => new ItemRelacionado_DTO { iSequencialItem = a.iSequencialItem.Value, sCodigoProcedimento = a.sCodigoProcedimento })
            .ToList();
         // Refreshing the currency manager and the other-expenses view makes
         // gridViewOutrasDespesas redisplay using the new list straight away.
         itemRelacionadoDTOBindingSource.CurrencyManager.Refresh();
         gridViewOutrasDespesas.RefreshData();
      }
      else
      {
         // With no procedures, the list is emptied by unbinding it, and the same refreshes follow
         // so the other-expenses grid stops offering old items.
         itemRelacionadoDTOBindingSource.DataSource = null;
         itemRelacionadoDTOBindingSource.CurrencyManager.Refresh();
         gridViewOutrasDespesas.RefreshData();
      }

   }
}
}
