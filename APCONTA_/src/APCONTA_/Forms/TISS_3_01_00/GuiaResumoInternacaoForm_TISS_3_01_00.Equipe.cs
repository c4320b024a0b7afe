/*
 * Validates and fills the rows of the team (equipe) and other-expenses grids on the
 * hospitalization summary guide form. ValidateRow checks a team row's fields in a fixed order and
 * stops at the first failure. It marks that column with a critical error and puts the same text in
 * e.ErrorText, which InvalidRowException then shows under the caption "Valores inválidos". When a
 * row is accepted, RowUpdated numbers it if needed and writes the binding source's team list onto
 * the procedure current in bsGuiaResumoInternacao_Procedimentos. The navigator's Remove button
 * drops the matching entry from that same procedure's collection, and lookup close events copy
 * data from the chosen professional or procedure into the focused row.
 */
namespace APCONTA_.Forms.TISS_3_01_00
{
    using APCONTA_.Utils.RI;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using Dominio.Models;
    using Dominio.Utils.Extensoes;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Windows.Forms;

    public partial class GuiaResumoInternacaoForm_TISS_3_01_00 : MasterFormManterEntity
    {
        #region RowValidating.

        /// <summary>
        /// The checks run in this order: document type, document number, council acronym, council
        /// number, council UF, participation degree, professional name and CBOS code. Each one
        /// either flags its column and returns with e.Valid false, or clears that column's error
        /// and sets e.Valid true before going on, so the row passes only when all eight succeed.
        /// </summary>
        private void gridViewProcedimentosEquipe_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridColumn erro;
            #region Tipo de Documento.
            // A missing cell and an empty string both count as not filled; the cell value is
            // fetched once for the null test and again for ToString.
            if (gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sTipoDocumento") == null || string.IsNullOrEmpty(gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sTipoDocumento").ToString()))
            {
                erro = gridViewProcedimentosEquipe.Columns["sTipoDocumento"];
                gridViewProcedimentosEquipe.SetColumnError(erro, "O Tipo do Documento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                // e.ErrorText is the text the InvalidRowException dialog shows, while
                // SetColumnError only puts the icon and tooltip on the column.
                e.ErrorText = "O Tipo do Documento não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                // Clearing with ErrorType.None removes an icon left on this column by an earlier
                // failed attempt on the row.
                GridColumn _erro = gridViewProcedimentosEquipe.Columns["sTipoDocumento"];
                gridViewProcedimentosEquipe.SetColumnError(_erro, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }
            #endregion

            #region Número do Documento.
            // The type check above has already returned when the type is empty, so from here
            // sCodigo always holds a value.
            if (gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroDocumento") != null && !string.IsNullOrEmpty(gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroDocumento").ToString()))
            {
                String sCodigo = gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sTipoDocumento") != null ? gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sTipoDocumento").ToString() : string.Empty;
                String _sCodigo = gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroDocumento") != null ? gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroDocumento").ToString() : string.Empty;
                // Because the type is present, this starts the row as invalid, and a type other
                // than CPF, CNPJ, CODIGO or CONSELHO keeps it so. Example: type "RG" with number
                // "123" matches none of the four ifs and fails with the document-number message.
                e.Valid = String.IsNullOrEmpty(sCodigo);
                // The comparison ignores case and surrounding spaces, so " cpf" becomes "CPF". The
                // trimmed number is then passed to _RE._valida_cpf, and its result alone decides
                // e.Valid.
                if (sCodigo.ToString().Trim().ToUpper() == "CPF")
                {
                    e.Valid = _RE._valida_cpf(_sCodigo.ToString().Trim());
                }
                // Same handling as CPF, with the trimmed number passed to _RE._valida_cnpj.
                if (sCodigo.ToString().Trim().ToUpper() == "CNPJ")
                {
                    e.Valid = _RE._valida_cnpj(_sCodigo.ToString().Trim());
                }
                // For CODIGO and CONSELHO any non-empty number is accepted without a format check.
                if (sCodigo.ToString().Trim().ToUpper() == "CODIGO" && !String.IsNullOrEmpty(_sCodigo.ToString()))
                {
                    e.Valid = true;
                }
                if (sCodigo.ToString().Trim().ToUpper() == "CONSELHO" && !String.IsNullOrEmpty(_sCodigo.ToString()))
                {
                    e.Valid = true;
                }
                // On failure the number column is flagged and the method returns before any
                // council field is looked at.
                if (!e.Valid)
                {
                    erro = gridViewProcedimentosEquipe.Columns["sNumeroDocumento"];
                    gridViewProcedimentosEquipe.SetColumnError(erro, "O Número do Documento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "O Número do Documento não contem um valor válido, ou não foi preenchido corretamente.";
                    return;
                }
                else
                {
                    GridColumn _erro = gridViewProcedimentosEquipe.Columns["sNumeroDocumento"];
                    gridViewProcedimentosEquipe.SetColumnError(_erro, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }
            }
            else
            {
                // An empty or missing number fails whatever type was chosen.
                erro = gridViewProcedimentosEquipe.Columns["sNumeroDocumento"];
                gridViewProcedimentosEquipe.SetColumnError(erro, "O Número do Documento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "O Número do Documento não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            #endregion

            #region Sigla do Conselho.
            // Read through GetRowCellDisplayText, the text shown in the cell, rather than the raw
            // value used for the type and number checks.
            if (gridViewProcedimentosEquipe.GetRowCellDisplayText(e.RowHandle, "sCodConselho") == null || string.IsNullOrEmpty(gridViewProcedimentosEquipe.GetRowCellDisplayText(e.RowHandle, "sCodConselho").ToString()))
            {
                erro = gridViewProcedimentosEquipe.Columns["sCodConselho"];
                gridViewProcedimentosEquipe.SetColumnError(erro, "A Sigla do Conselho não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "A Sigla do Conselho não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                GridColumn _erro = gridViewProcedimentosEquipe.Columns["sCodConselho"];
                gridViewProcedimentosEquipe.SetColumnError(_erro, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }
            #endregion

            #region Número do Conselho.
            // The council number, participation degree, professional name and CBOS code are only
            // checked for presence; their content is not validated here.
            if (gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroConselho") == null || string.IsNullOrEmpty(gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroConselho").ToString()))
            {
                erro = gridViewProcedimentosEquipe.Columns["sNumeroConselho"];
                gridViewProcedimentosEquipe.SetColumnError(erro, "O Número do Conselho não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "O Número do Conselho não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                GridColumn _erro = gridViewProcedimentosEquipe.Columns["sNumeroConselho"];
                gridViewProcedimentosEquipe.SetColumnError(_erro, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }
            #endregion

            #region UF do Conselho.
            // Like the council acronym, the UF is checked through its display text.
            if (gridViewProcedimentosEquipe.GetRowCellDisplayText(e.RowHandle, "sUFConselhoProfissional") == null || string.IsNullOrEmpty(gridViewProcedimentosEquipe.GetRowCellDisplayText(e.RowHandle, "sUFConselhoProfissional").ToString()))
            {
                erro = gridViewProcedimentosEquipe.Columns["sUFConselhoProfissional"];
                gridViewProcedimentosEquipe.SetColumnError(erro, "A UF do Conselho não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "A UF do Conselho não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                GridColumn _erro = gridViewProcedimentosEquipe.Columns["sUFConselhoProfissional"];
                gridViewProcedimentosEquipe.SetColumnError(_erro, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }
            #endregion

            #region Grau de Participação.
            if (gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sCodigoGrauParticipacao") == null || string.IsNullOrEmpty(gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sCodigoGrauParticipacao").ToString()))
            {
                erro = gridViewProcedimentosEquipe.Columns["sCodigoGrauParticipacao"];
                gridViewProcedimentosEquipe.SetColumnError(erro, "O Grau de Participação não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "O Grau de Participação não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                GridColumn _erro = gridViewProcedimentosEquipe.Columns["sCodigoGrauParticipacao"];
                gridViewProcedimentosEquipe.SetColumnError(_erro, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }
            #endregion

            #region Nome do Profissional.
            if (gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNomeProfissional") == null || string.IsNullOrEmpty(gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNomeProfissional").ToString()))
            {
                erro = gridViewProcedimentosEquipe.Columns["sNomeProfissional"];
                gridViewProcedimentosEquipe.SetColumnError(erro, "O Nome do Profissional não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "O Nome do Profissional não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                GridColumn _erro = gridViewProcedimentosEquipe.Columns["sNomeProfissional"];
                gridViewProcedimentosEquipe.SetColumnError(_erro, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }
            #endregion

            #region Código CBOS.
            // Last check; reaching the end of the method leaves e.Valid true and e.ErrorText
            // empty.
            if (gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sCodigoCBOS") == null || string.IsNullOrEmpty(gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sCodigoCBOS").ToString()))
            {
                erro = gridViewProcedimentosEquipe.Columns["sCodigoCBOS"];
                gridViewProcedimentosEquipe.SetColumnError(erro, "O Cód. CBOS não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "O Cód. CBOS não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                GridColumn _erro = gridViewProcedimentosEquipe.Columns["sCodigoCBOS"];
                gridViewProcedimentosEquipe.SetColumnError(_erro, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }
            #endregion
        }

        #endregion

        #region InvalidRowException.

        /// <summary>
        /// Runs when ValidateRow leaves e.Valid false; DisplayError shows e.ErrorText in a message
        /// box with this caption instead of throwing an exception.
        /// </summary>
        private void gridViewProcedimentosEquipe_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.DisplayError; e.WindowCaption = "Valores inválidos";
        }

        #endregion

        #region AbaEquipe.

        /// <summary>
        /// Fires after a team row has passed validation and been committed. After numbering the
        /// row, it assigns the whole list behind bsGuiaResumoInternacao_Procedimentos_Equipe to the
        /// team collection of the procedure current in bsGuiaResumoInternacao_Procedimentos, so
        /// edits are stored on the selected procedure.
        /// </summary>
        private void gridViewProcedimentosEquipe_RowUpdated(object sender, RowObjectEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 item = (sender as GridView)?.GetFocusedRow() as GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00;
                if (item != null)
                {
                    // An iControleGRIPE of 0 marks a row that has never been numbered. It takes
                    // the value of GetNextIDProcedimento_Equipe, which is the id the Remove
                    // handler later matches on.
                    if (item.iControleGRIPE == 0)
                    {
                        item.iControleGRIPE = GetNextIDProcedimento_Equipe;
                    }
                }
                (bsGuiaResumoInternacao_Procedimentos.Current as GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00).GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 = bsGuiaResumoInternacao_Procedimentos_Equipe.List as IList<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00>;
            });
        }

        /// <summary>
        /// Runs on every tab change.
        /// </summary>
        private void tabbedControlGroup_Proc_e_Equipe_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            // With no procedures in the binding source the team grid is disabled, since team rows
            // are stored on the current procedure.
            grvProcedimentoEquipe.Enabled = bsGuiaResumoInternacao_Procedimentos.Count > 0;
        }

        /// <summary>
        /// Runs when the professional lookup popup closes and fills the focused team row.
        /// </summary>
        private void gluNomeProfissionalAbaEquipe_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                GridLookUpEdit item = sender as GridLookUpEdit;
                if (item != null)
                {
                    // GetSelectedDataRow gives the bound object of the chosen lookup row; when it
                    // is not a TSW_PRF_Profissionais, the row is left unchanged.
                    TSW_PRF_Profissionais profissional = item.GetSelectedDataRow() as TSW_PRF_Profissionais;
                    if (profissional != null)
                    {
                        // Overwrites the council acronym, number, UF and CBOS of the focused row
                        // with the professional's record, so four of the columns ValidateRow
                        // checks come from one choice. Document type, document number and name are
                        // not set here.
                        gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sCodConselho", profissional.sConselhoSigla);
                        gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sNumeroConselho", profissional.sNumeroConselho);
                        gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sUFConselhoProfissional", profissional.sUFConselhoSigla);
                        gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sCodigoCBOS", profissional.sCodigoCBOS);
                    }
                }
            });
        }

        /// <summary>
        /// Only the navigator's Remove button is acted on, and e.Handled is not set, so the grid's
        /// own removal still follows this code.
        /// </summary>
        private void grvProcedimentoEquipe_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                if (e.Button.ButtonType == NavigatorButtonType.Remove)
                {
                    // The focused row is read here, while it still points at the row being
                    // deleted.
                    GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 item = gridViewProcedimentosEquipe.GetFocusedRow() as GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00;
                    if (item != null)
                    {
                        // ToList builds a new list from the current procedure's team collection;
                        // with no current procedure the chain yields null and nothing is removed.
                        List<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00> list = (bsGuiaResumoInternacao_Procedimentos.Current as GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00)?.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00.ToList();
                        if (list != null)
                        {
                            // The count is taken once into intIndex, which holds because the loop
                            // breaks right after the single RemoveAt. Example: ids [1, 2, 3] with
                            // the focused id 2 removes index 1 and leaves [1, 3].
                            for (Int32 intIndex = list.Count, intLoop = 0; intLoop < intIndex; intLoop++)
                            {
                                if (list[intLoop].iControleGRIPE == item.iControleGRIPE)
                                {
                                    // The shortened copy replaces the procedure's collection, so
                                    // the procedure now holds a new list object.
                                    list.RemoveAt(intLoop);
                                    (bsGuiaResumoInternacao_Procedimentos.Current as GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00).GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 = list;
                                    break;
                                }
                            }
                        }
                    }
                }
            });
        }

        #endregion

        #region AbaOutrasDespesas.

        /// <summary>
        /// Runs when the procedure lookup in the other-expenses grid closes and fills the focused
        /// expense row.
        /// </summary>
        private void gluCodigoProcedimentoOutrasDespesas_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                GridLookUpEdit item = sender as GridLookUpEdit;
                if (item != null)
                {
                    TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 procedimento = item.GetSelectedDataRow() as TSW_PRC_Procedimentos_TUSS_TISS_3_02_00;
                    if (procedimento != null)
                    {
                        // A non-empty sCodigoTipoDespesa on the procedure is used as is; only when
                        // it is empty is the type derived from sCodigoTabela.
                        if (string.IsNullOrEmpty(procedimento.sCodigoTipoDespesa))
                        {
                            // Table "18" clears the type, "19" sets the description of
                            // TipoDespesa_TISS_3_01_00.Materiais and "20" that of Medicamentos.
                            // Any other table leaves sTipoDespesa as it was.
                            switch (procedimento.sCodigoTabela)
                            {
                                case "18":
                                    gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "sTipoDespesa", "");
                                    break;
                                case "19":
                                    gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "sTipoDespesa", Utils.Enuns.TipoDespesa_TISS_3_01_00.Materiais.ToDescription());
                                    break;
                                case "20":
                                    gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "sTipoDespesa", Utils.Enuns.TipoDespesa_TISS_3_01_00.Medicamentos.ToDescription());
                                    break;
                            }
                        }
                        else
                        {
                            gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "sTipoDespesa", procedimento.sCodigoTipoDespesa);
                        }
                        // Table code, description and unit price are copied for every selected
                        // procedure, whichever branch set the type.
                        gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "sCodigoTabela", procedimento.sCodigoTabela);
                        // The stored description is whatever _RI.formata_descricao_procedimento
                        // returns for 150 and the procedure's description.
                        gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "sDescricaoProcedimento", _RI.formata_descricao_procedimento(150, procedimento.sDescricaoProcedimento));
                        gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "cValorUnitario", procedimento.nValor);
                    }
                }
                // This runs even when no procedure was selected, so closing the popup alone still
                // fills the defaults below on the focused expense row.
                GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00 outras_despesas = gridViewOutrasDespesas.GetFocusedRow() as GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00;
                if (outras_despesas != null)
                {
                    // A quantity of zero or less is set to "1".
                    if (outras_despesas.cQuantidade <= 0)
                    {
                        gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "cQuantidade", "1");
                    }
                    // Only a null percentage is set to "1"; an existing 0 is kept.
                    if (outras_despesas.cPercentualRedAcresc == null)
                    {
                        gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "cPercentualRedAcresc", "1");
                    }
                    // DateTime.MinValue stands for an unset date and is replaced by the current
                    // date, formatted with Formatar.Data.
                    if (outras_despesas.dDataRealizacao == DateTime.MinValue)
                    {
                        gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "dDataRealizacao", DateTime.Now.ToString(Formatar.Data));
                    }
                }
                // Makes the controls bound to bsGuiaResumoInternacao_OutrasDespesas re-read the
                // list, so the values set above show at once.
                bsGuiaResumoInternacao_OutrasDespesas.CurrencyManager.Refresh();
            });
        }

        #endregion
    }
}
