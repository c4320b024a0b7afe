
/*
 * Drives the professionals tab of an individual fee guide form, where each procedure in
 * bsProcedimentos has its own list of professionals shown in grvListaProfissionais. When the
 * current procedure changes, bsProfissionais is rebound to a ToList copy of that procedure's list.
 * Grid edits and removals therefore reach the procedure only when the row update or navigator
 * removal handler assigns a list back. New rows get a non-zero iControleGHIPP, which removal uses
 * to find the matching entry. ValidateRow blocks a row until its required cells and document
 * number pass. The local contracted document type and number box switch the rule held by
 * vpHonorarioIndividual.
 */
using Business;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dominio;
using Dominio.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaHonorarioIndividualForm_TISS_3_01_00 : MasterFormManterEntity
    {
        /// <summary>
        /// Checks the required cells in a fixed order and stops at the first missing one, marking
        /// that column with a critical error and setting e.Valid to false. Each column that passes
        /// has its error mark cleared. Columns after a failing one are not visited, so a mark they
        /// got in an earlier pass stays until a later validation reaches them. The last section
        /// checks the document number against its type.
        /// </summary>
        private void grvListaProfissionais_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            #region Valida Grau de Participacao
            // A cell counts as missing when its value is null or its ToString() is empty; text
            // made only of spaces passes this test.
            if (grvListaProfissionais.GetRowCellValue(e.RowHandle, "sGrauPart") == null || String.IsNullOrEmpty(grvListaProfissionais.GetRowCellValue(e.RowHandle, "sGrauPart").ToString()))
            {
                GridColumn col = grvListaProfissionais.Columns["sGrauPart"];

                // Set the column's error.
                grvListaProfissionais.SetColumnError(col, "O campo Grau Part. não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "O campo Grau Part. não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                // Returning here leaves e.ErrorText set to this column's message, which the grid
                // shows through the InvalidRowException handler.
                return;
            }
            else
            {
                GridColumn col = grvListaProfissionais.Columns["sGrauPart"];

                // Set the column's error.
                grvListaProfissionais.SetColumnError(col, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }
            #endregion

            #region Valida Codigo Prestador
            if (grvListaProfissionais.GetRowCellValue(e.RowHandle, "sCodigoContratado") == null || String.IsNullOrEmpty(grvListaProfissionais.GetRowCellValue(e.RowHandle, "sCodigoContratado").ToString()))
            {
                GridColumn col = grvListaProfissionais.Columns["sCodigoContratado"];

                // Set the column's error.
                grvListaProfissionais.SetColumnError(col, "O campo Cód. Profissional não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "O campo Cód. Profissional não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                GridColumn col = grvListaProfissionais.Columns["sCodigoContratado"];

                // Set the column's error.
                grvListaProfissionais.SetColumnError(col, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }
            #endregion

            #region Valida Nome Profissional
            if (grvListaProfissionais.GetRowCellValue(e.RowHandle, "sNomeProfissional") == null || String.IsNullOrEmpty(grvListaProfissionais.GetRowCellValue(e.RowHandle, "sNomeProfissional").ToString()))
            {
                GridColumn col = grvListaProfissionais.Columns["sNomeProfissional"];

                // Set the column's error.
                grvListaProfissionais.SetColumnError(col, "O campo Nome não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "O campo Nome não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                GridColumn col = grvListaProfissionais.Columns["sNomeProfissional"];

                // Set the column's error.
                grvListaProfissionais.SetColumnError(col, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }
            #endregion

            #region Valida Conselho Profissional - o valor é a sigla do conselho
            // The council and UF cells are checked through their display text rather than the
            // stored value, so the test is on what the column's editor shows for that value.
            if (grvListaProfissionais.GetRowCellDisplayText(e.RowHandle, "sConselhoProfissional") == null || String.IsNullOrEmpty(grvListaProfissionais.GetRowCellDisplayText(e.RowHandle, "sConselhoProfissional").ToString()))
            {
                GridColumn col = grvListaProfissionais.Columns["sConselhoProfissional"];

                // Set the column's error.
                grvListaProfissionais.SetColumnError(col, "O campo Conselho Profissional não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "O campo Conselho Profissional não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                GridColumn col = grvListaProfissionais.Columns["sConselhoProfissional"];

                // Set the column's error.
                grvListaProfissionais.SetColumnError(col, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }
            #endregion

            #region Valida Numero do Conselho
            if (grvListaProfissionais.GetRowCellValue(e.RowHandle, "sNumeroConselhoProfissional") == null || String.IsNullOrEmpty(grvListaProfissionais.GetRowCellValue(e.RowHandle, "sNumeroConselhoProfissional").ToString()))
            {
                GridColumn col = grvListaProfissionais.Columns["sNumeroConselhoProfissional"];

                // Set the column's error.
                grvListaProfissionais.SetColumnError(col, "O campo Número Conselho não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "O campo Número Conselho não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                GridColumn col = grvListaProfissionais.Columns["sNumeroConselhoProfissional"];

                // Set the column's error.
                grvListaProfissionais.SetColumnError(col, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }
            #endregion

            #region Valida Sigla do Estado
            if (grvListaProfissionais.GetRowCellDisplayText(e.RowHandle, "sUF") == null || String.IsNullOrEmpty(grvListaProfissionais.GetRowCellDisplayText(e.RowHandle, "sUF").ToString()))
            {
                GridColumn col = grvListaProfissionais.Columns["sUF"];

                // Set the column's error.
                grvListaProfissionais.SetColumnError(col, "O campo UF não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "O campo UF não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                GridColumn col = grvListaProfissionais.Columns["sUF"];

                // Set the column's error.
                grvListaProfissionais.SetColumnError(col, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }
            #endregion

            #region Valida Codigo do CBO
            if (grvListaProfissionais.GetRowCellValue(e.RowHandle, "sCBO") == null || String.IsNullOrEmpty(grvListaProfissionais.GetRowCellValue(e.RowHandle, "sCBO").ToString()))
            {
                GridColumn col = grvListaProfissionais.Columns["sCBO"];

                // Set the column's error.
                grvListaProfissionais.SetColumnError(col, "O campo CBOS não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "O campo CBOS não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                GridColumn col = grvListaProfissionais.Columns["sCBO"];

                // Set the column's error.
                grvListaProfissionais.SetColumnError(col, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }
            #endregion

            #region Valida o Tipo de Documento
            if (grvListaProfissionais.GetRowCellValue(e.RowHandle, "sTipoDocumentoProfissional") == null || String.IsNullOrEmpty(grvListaProfissionais.GetRowCellValue(e.RowHandle, "sTipoDocumentoProfissional").ToString()))
            {
                GridColumn col = grvListaProfissionais.Columns["sTipoDocumentoProfissional"];

                // Set the column's error.
                grvListaProfissionais.SetColumnError(col, "O campo Tipo Documento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "O campo Tipo Documento não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                GridColumn col = grvListaProfissionais.Columns["sTipoDocumentoProfissional"];

                // Set the column's error.
                grvListaProfissionais.SetColumnError(col, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }
            #endregion

            #region Valida o Numero do Documento
            // The document number is read from sCodigoContratado, the same cell checked as Cód.
            // Profissional above, so at this point it is already known to be non-empty.
            if ((grvListaProfissionais.GetRowCellValue(e.RowHandle, "sCodigoContratado") != null) && !String.IsNullOrEmpty(grvListaProfissionais.GetRowCellValue(e.RowHandle, "sCodigoContratado").ToString()))
            {
                var _sTipoDocumentoProfissional = grvListaProfissionais.GetRowCellValue(e.RowHandle, "sTipoDocumentoProfissional") != null ? grvListaProfissionais.GetRowCellValue(e.RowHandle, "sTipoDocumentoProfissional").ToString() : string.Empty;
                var _sNumeroDocumentoProfissional = grvListaProfissionais.GetRowCellValue(e.RowHandle, "sCodigoContratado") != null ? grvListaProfissionais.GetRowCellValue(e.RowHandle, "sCodigoContratado").ToString() : string.Empty;

                // The starting value is true only when the type is empty. An empty type has
                // already failed above, so a type outside the four handled below ends up invalid.
                // For example, a type such as "RG" keeps false and the column is marked.
                e.Valid = String.IsNullOrEmpty(_sTipoDocumentoProfissional);
                // Types are compared after Trim and ToUpper, so " cpf" matches "CPF". For CPF and
                // CNPJ the verdict is whatever _RE._valida_cpf or _RE._valida_cnpj returns for the
                // trimmed number.
                if (_sTipoDocumentoProfissional.ToString().Trim().ToUpper() == "CPF")
                {
                    e.Valid = _RE._valida_cpf(_sNumeroDocumentoProfissional.ToString().Trim());
                }
                if (_sTipoDocumentoProfissional.ToString().Trim().ToUpper() == "CNPJ")
                {
                    e.Valid = _RE._valida_cnpj(_sNumeroDocumentoProfissional.ToString().Trim());
                }
                // For CODIGO and CONSELHO any non-empty number is accepted without a format check.
                if (_sTipoDocumentoProfissional.ToString().Trim().ToUpper() == "CODIGO" && !String.IsNullOrEmpty(_sNumeroDocumentoProfissional.ToString()))
                {
                    e.Valid = true;
                }
                if (_sTipoDocumentoProfissional.ToString().Trim().ToUpper() == "CONSELHO" && !String.IsNullOrEmpty(_sNumeroDocumentoProfissional.ToString()))
                {
                    e.Valid = true;
                }

                // On failure only the sCodigoContratado column is marked, even when the type cell
                // holds the value that was not recognised.
                if (e.Valid == false)
                {
                    GridColumn col = grvListaProfissionais.Columns["sCodigoContratado"];

                    // Set the column's error.
                    grvListaProfissionais.SetColumnError(col, "O Número do Documento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "O Número do Documento não contem um valor válido, ou não foi preenchido corretamente.";
                    return;
                }
                else
                {
                    GridColumn col = grvListaProfissionais.Columns["sCodigoContratado"];

                    // Set the column's error.
                    grvListaProfissionais.SetColumnError(col, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }
            }
            else
            {
                GridColumn col = grvListaProfissionais.Columns["sCodigoContratado"];

                // Set the column's error.
                grvListaProfissionais.SetColumnError(col, "O Número do Documento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "O Número do Documento não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
            }
            #endregion
        }

        /// <summary>
        /// Runs after the grid commits a row, which happens only once ValidateRow has let it
        /// through.
        /// </summary>
        private void grvListaProfissionais_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // The updated row is read as the grid's focused row. bsProfissionais holds a ToList
            // copy of the procedure's collection, so after numbering the row the lambda assigns
            // the grid's list back to the current procedure. Without that step, edits would stay
            // in the copy only.
            ExecuteWithTryCatch(() =>
            {
                // Verifica identificação do procedimento
                var _procedimento = (sender is GridView) ? (sender as GridView).GetFocusedRow() as GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00 : null;
                // A row still holding 0 in iControleGHIPP is treated as new and takes the next
                // value from GetNextIDProcedimento_IdentityProcedimento_Profissional. Removal
                // matches rows by this value, so two entries sharing it would make removal take
                // whichever comes first.
                if (_procedimento != null && _procedimento.iControleGHIPP == 0)
                {
                    _procedimento.iControleGHIPP = GetNextIDProcedimento_IdentityProcedimento_Profissional;
                }

                (bsProcedimentos.Current as GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00)
                    .GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00 = bsProfissionais.List as IList<GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00>;
            });
        }

        private void grvListaProfissionais_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // With DisplayError the grid shows the e.ErrorText set by ValidateRow in a message box
            // under the caption below, instead of raising an exception.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            e.WindowCaption = "Valores inválidos";
        }

        /// <summary>
        /// Copies the code, description and table of the new current procedure into the tab's
        /// header boxes. It then rebinds the professionals grid to a ToList copy of that
        /// procedure's collection. Because of the copy, the row update and remove handlers must
        /// assign their list back.
        /// </summary>
        private void bsProcedimentos_CurrentChanged(object sender, EventArgs e)
        {
            var _procedimento = (sender is BindingSource) ? (sender as BindingSource).Current as GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00 : null;
            if (_procedimento != null)
            {
                txtCodigoProcedimentoAbaProfissionais.Text = _procedimento.sCodigoProcedimento;
                txtDescricaoProcedimentoAbaProfissionais.Text = _procedimento.sDescricaoProcedimento;
                txtTabelaProcedimentoAbaProfissionais.Text = _procedimento.sCodigoTabela;

                bsProfissionais.DataSource = _procedimento.GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00.ToList();
            }
            else
            {
                // With no current procedure only the boxes are cleared; bsProfissionais keeps the
                // list it was last bound to.
                txtCodigoProcedimentoAbaProfissionais.Text = string.Empty;
                txtDescricaoProcedimentoAbaProfissionais.Text = string.Empty;
                txtTabelaProcedimentoAbaProfissionais.Text = string.Empty;
            }
        }

        /// <summary>
        /// Keeps the procedure's own collection in step when the navigator's Remove button deletes
        /// a professional. e.Handled is left unset, so the navigator's own removal of the row from
        /// the grid's data source still runs after this handler.
        /// </summary>
        private void gridControl1_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                if (e.Button.ButtonType == NavigatorButtonType.Remove)
                {
                    var _focusedRow = grvListaProfissionais.GetFocusedRow() as GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00;

                    if (_focusedRow != null)
                    {
                        // Works on a fresh copy of the current procedure's collection, which is
                        // then assigned back in full. The copy is null when bsProcedimentos has no
                        // current procedure of that type, and then nothing is removed here.
                        var _lstProfissionais = bsProcedimentos.Current is GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00
                            ? (bsProcedimentos.Current as GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00).
                                GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00.ToList()
                            : null;

                        if (_lstProfissionais != null)
                        {
                            // The length is taken once, but the loop breaks right after RemoveAt,
                            // so only the first entry with a matching iControleGHIPP is removed.
                            // For example, entries holding 5, 7 and 9 and a focused row holding 7
                            // remove index 1, leaving 5 and 9.
                            for (int i = 0, _length = _lstProfissionais.Count; i < _length; i++)
                            {
                                // A focused row that never went through RowUpdated still holds 0
                                // and matches the first entry with 0, if there is one.
                                if (_lstProfissionais[i].iControleGHIPP == _focusedRow.iControleGHIPP)
                                {
                                    _lstProfissionais.RemoveAt(i);
                                    (bsProcedimentos.Current as GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00).GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00 = _lstProfissionais;
                                    break;
                                }
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Sets the rule on vpHonorarioIndividual and the length limit of the local contracted
        /// number box to fit the chosen document type; the combo text is compared after ToUpper.
        /// </summary>
        private void cbTipoDocumentoLocalContratado_SelectedValueChanged(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                switch (cbTipoDocumentoLocalContratado.Text.ToUpper())
                {
                    case "CNPJ":
                        vpHonorarioIndividual.SetValidationRule(txtNumDocumentoLocalContratado, new GuiaSPSADTForm_TISS_3_01_00.CnpjValidationRule());

                        // A number whose length does not fit the new type is cleared. For example,
                        // an 11-character CPF is dropped when switching to CNPJ, while a
                        // 14-character value is kept.
                        if (txtNumDocumentoLocalContratado.Text.Length != 14)
                            txtNumDocumentoLocalContratado.Text = null;

                        txtNumDocumentoLocalContratado.Properties.MaxLength = 14;
                        break;

                    case "CPF":
                        vpHonorarioIndividual.SetValidationRule(txtNumDocumentoLocalContratado, new GuiaSPSADTForm_TISS_3_01_00.CpfValidationRule());

                        if (txtNumDocumentoLocalContratado.Text.Length != 11)
                            txtNumDocumentoLocalContratado.Text = null;

                        txtNumDocumentoLocalContratado.Properties.MaxLength = 11;
                        break;

                    // CODIGO only sets the limit, so a CNPJ or CPF rule set earlier stays attached
                    // until the Leave handler removes it. Any other text changes nothing.
                    case "CODIGO":
                        txtNumDocumentoLocalContratado.Properties.MaxLength = 14;
                        break;
                    default:
                        break;
                }
            });
        }

        /// <summary>
        /// When the professional lookup closes, copies the chosen record's council acronym, council
        /// number, UF acronym and CBOS code into the focused grid row, filling four of the cells
        /// ValidateRow requires. If nothing is selected, the as cast yields null and the row is
        /// left unchanged.
        /// </summary>
        private void gluProfissionais_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                var _profissional = (sender is GridLookUpEdit) ? (sender as GridLookUpEdit).GetSelectedDataRow() as TSW_PRF_Profissionais : null;
                if (_profissional != null)
                {
                    grvListaProfissionais.SetRowCellValue(grvListaProfissionais.FocusedRowHandle, "sConselhoProfissional", _profissional.sConselhoSigla);
                    grvListaProfissionais.SetRowCellValue(grvListaProfissionais.FocusedRowHandle, "sNumeroConselhoProfissional", _profissional.sNumeroConselho);
                    grvListaProfissionais.SetRowCellValue(grvListaProfissionais.FocusedRowHandle, "sUF", _profissional.sUFConselhoSigla);
                    grvListaProfissionais.SetRowCellValue(grvListaProfissionais.FocusedRowHandle, "sCBO", _profissional.sCodigoCBOS);
                }
            });
        }
        /// <summary>
        /// Runs when the local contracted number box loses focus and decides which rule stays on
        /// it.
        /// </summary>
        private void txtNumDocLocalContratado_Leave(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The check runs only for CNPJ. A CPF number typed here is not checked when the
                // field loses focus, and its rule is kept for the provider to report.
                if (cbTipoDocumentoLocalContratado.Text.ToUpper().Equals("CNPJ"))
                {
                    // A non-empty CNPJ that _RE._valida_cnpj rejects is reported, cleared, given
                    // its rule back and refocused, so the user has to enter it again. An empty box
                    // or an accepted CNPJ removes the rule instead. For types other than CNPJ and
                    // CPF the rule is removed as well, which drops a rule left from an earlier
                    // choice.
                    if (!string.IsNullOrEmpty(txtNumDocumentoLocalContratado.Text) && !_RE._valida_cnpj(txtNumDocumentoLocalContratado.Text.Trim()))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("CNPJ Inválido!", "Valor Inválido", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtNumDocumentoLocalContratado.Text = null;
                        vpHonorarioIndividual.SetValidationRule(txtNumDocumentoLocalContratado, new GuiaSPSADTForm_TISS_3_01_00.CnpjValidationRule());
                        txtNumDocumentoLocalContratado.Focus();
                    }
                    else
                        vpHonorarioIndividual.SetValidationRule(txtNumDocumentoLocalContratado, null);
                }
                else if (!cbTipoDocumentoLocalContratado.Text.ToUpper().Equals("CPF"))
                    vpHonorarioIndividual.SetValidationRule(txtNumDocumentoLocalContratado, null);
            });

        }

    }
}
