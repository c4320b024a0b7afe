/*
 * Handles the professional and document fields of the SP/SADT guide form, for the requesting
 * contractor and professional and for each team row under a procedure. Team rows live in
 * gridViewProcedimentosEquipe, and bsProcedimentosSPSADT.Current points at the procedure that owns
 * them. Choosing a professional copies its name, council, UF, CBOS and one document (CPF or
 * operator code) into the focused row. Changing the row's document type reloads the number from
 * the professional found by name, and ValidateRow checks the row before it is accepted. The
 * requesting professional is picked by laying a GridLookUpEdit over a text box; its Closed handler
 * fills the requester fields. Most handlers run inside ExecuteWithTryCatch.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dominio;
using Dominio.Models;
using Control = System.Windows.Forms.Control;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using APCONTA_.Utils.RI;

#endregion

namespace APCONTA_.Forms.TISS_3_01_00
{
    /// <summary>
    /// Formulário da guia SP/SADT.
    /// </summary>
    public partial class GuiaSPSADTForm_TISS_3_01_00 : MasterFormManterEntity
    {
        /// <summary>
        /// Checks the team row one field at a time in a fixed order: document type, document
        /// number, council code, council number, council UF and CBOS. It stops at the first
        /// failure, which marks that column Critical, sets ErrorText and makes the row invalid.
        /// Each check that passes clears its own column error first. If an earlier check fails, the
        /// error marks on later columns keep whatever they held from the last validation.
        /// </summary>
        private void gridViewProcedimentosEquipe_ValidateRow(object sender, ValidateRowEventArgs e)
        {  //validações
            GridColumn errorColumn;
            // The type is checked first, so the number check below can rely on a non-empty type. A
            // null cell and an empty string fail in the same way.
            if (gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sTipoDocumento") == null || string.IsNullOrEmpty(gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sTipoDocumento").ToString()))
            {
                errorColumn = gridViewProcedimentosEquipe.Columns["sTipoDocumento"];
                gridViewProcedimentosEquipe.SetColumnError(errorColumn, "O Tipo do Documento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "O Tipo do Documento não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                // Clears any mark left by an earlier failed validation, so a corrected type stops
                // showing the error.
                errorColumn = gridViewProcedimentosEquipe.Columns["sTipoDocumento"];
                gridViewProcedimentosEquipe.SetColumnError(errorColumn, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }

            //validaçãoo Numero do Documento
            if (gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroDocumento") != null && !string.IsNullOrEmpty(gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroDocumento").ToString()))
            {
                // Both values are read again with null guards. The type check above has already
                // returned on an empty type, so sTipoDoc is not empty at this point.
                var sTipoDoc = gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sTipoDocumento") != null ? gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sTipoDocumento").ToString() : string.Empty;
                var numeroDoc = gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroDocumento") != null ? gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroDocumento").ToString() : string.Empty;

                // The type is not empty here, so this starts false. Only one of the four
                // recognised types can turn it true. Example: type "RG" with number "123" matches
                // no branch, stays false and gets the number error.
                e.Valid = string.IsNullOrEmpty(sTipoDoc);

                // Types are trimmed and upper-cased before the compare, so "Codigo" (as written by
                // the team professional picker) matches the "CODIGO" branch. CPF and CNPJ numbers
                // are judged by the _RE checks; CODIGO and CONSELHO only need a non-empty number,
                // which this block already guarantees.
                if (sTipoDoc.ToString().Trim().ToUpper() == "CPF")
                    e.Valid = _RE._valida_cpf(numeroDoc.ToString().Trim());

                if (sTipoDoc.ToString().Trim().ToUpper() == "CNPJ")
                    e.Valid = _RE._valida_cnpj(numeroDoc.ToString().Trim());

                if (sTipoDoc.ToString().Trim().ToUpper() == "CODIGO" && !string.IsNullOrEmpty(numeroDoc.ToString()))
                    e.Valid = true;

                if (sTipoDoc.ToString().Trim().ToUpper() == "CONSELHO" && !string.IsNullOrEmpty(numeroDoc.ToString()))
                    e.Valid = true;



                // A failure here is reported on the number column, not the type column, even when
                // the type was unknown.
                if (!e.Valid)
                {
                    errorColumn = gridViewProcedimentosEquipe.Columns["sNumeroDocumento"];
                    gridViewProcedimentosEquipe.SetColumnError(errorColumn, "O Número do Documento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "O Número do Documento não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }
                else
                {
                    errorColumn = gridViewProcedimentosEquipe.Columns["sNumeroDocumento"];
                    gridViewProcedimentosEquipe.SetColumnError(errorColumn, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }
            }
            else
            {
                // An empty or null document number is rejected whatever the type.
                errorColumn = gridViewProcedimentosEquipe.Columns["sNumeroDocumento"];
                gridViewProcedimentosEquipe.SetColumnError(errorColumn, "O Número do Documento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "O Número do Documento não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }

            // Council code and UF are read as display text, the text the cell shows, while the
            // other fields are read as raw cell values.
            if (gridViewProcedimentosEquipe.GetRowCellDisplayText(e.RowHandle, "sCodConselhoProfissional") == null || string.IsNullOrEmpty(gridViewProcedimentosEquipe.GetRowCellDisplayText(e.RowHandle, "sCodConselhoProfissional").ToString()))
            {
                errorColumn = gridViewProcedimentosEquipe.Columns["sCodConselhoProfissional"];
                gridViewProcedimentosEquipe.SetColumnError(errorColumn, "O Cód. Conselho não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "O Cód. Conselho  não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                errorColumn = gridViewProcedimentosEquipe.Columns["sCodConselhoProfissional"];
                gridViewProcedimentosEquipe.SetColumnError(errorColumn, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }

            // Council number only has to be non-empty; its format is not checked.
            if (gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroConselhoProfissional") == null || string.IsNullOrEmpty(gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroConselhoProfissional").ToString()))
            {
                errorColumn = gridViewProcedimentosEquipe.Columns["sNumeroConselhoProfissional"];
                gridViewProcedimentosEquipe.SetColumnError(errorColumn, "O Número do Conselho não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "O Número do Conselho não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                errorColumn = gridViewProcedimentosEquipe.Columns["sNumeroConselhoProfissional"];
                gridViewProcedimentosEquipe.SetColumnError(errorColumn, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }

            // Like the council code, the UF passes as long as the cell shows some text.
            if (gridViewProcedimentosEquipe.GetRowCellDisplayText(e.RowHandle, "sUFConselhoProfissional") == null || string.IsNullOrEmpty(gridViewProcedimentosEquipe.GetRowCellDisplayText(e.RowHandle, "sUFConselhoProfissional").ToString()))
            {
                errorColumn = gridViewProcedimentosEquipe.Columns["sUFConselhoProfissional"];
                gridViewProcedimentosEquipe.SetColumnError(errorColumn, "A UF do Conselho não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "A UF do Conselho não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                errorColumn = gridViewProcedimentosEquipe.Columns["sUFConselhoProfissional"];
                gridViewProcedimentosEquipe.SetColumnError(errorColumn, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }

            // Last check. Reaching the end leaves e.Valid true with no error text, so the row is
            // accepted.
            if (gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sCodigoCBOS") == null || string.IsNullOrEmpty(gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sCodigoCBOS").ToString()))
            {
                errorColumn = gridViewProcedimentosEquipe.Columns["sCodigoCBOS"];
                gridViewProcedimentosEquipe.SetColumnError(errorColumn, "CBOS não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "CBOS não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                errorColumn = gridViewProcedimentosEquipe.Columns["sCodigoCBOS"];
                gridViewProcedimentosEquipe.SetColumnError(errorColumn, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }
        }

        /// <summary>
        /// Removes a team member from the procedure selected in bsProcedimentosSPSADT. The focused
        /// grid row is matched by iControleGSPE against a list built from the procedure's team
        /// collection. The first match is removed and the shortened list is assigned back to the
        /// procedure. Any other navigator button, a focused row of another type, or a current item
        /// that is not a procedure leaves the data as it is.
        /// </summary>
        private void grvProcedimentoEquipe_EmbeddedNavigator_ButtonClick_1(object sender, NavigatorButtonClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Only the Remove button is handled; e.Handled is not set.
                if (e.Button.ButtonType == NavigatorButtonType.Remove)
                {
                    // The "as" cast yields null for an empty new-item row or any other row type,
                    // and the next check then skips the removal.
                    GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 entity_cast = gridViewProcedimentosEquipe.GetFocusedRow() as GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00;

                    if (entity_cast != null)
                    {
                        // set selecionado atual
                        List<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00> list = (bsProcedimentosSPSADT.Current is GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00) ? (bsProcedimentosSPSADT.Current as GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00).GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00.ToList() : null;

                        // ToList builds a new list, so RemoveAt changes only that copy until it is
                        // assigned back to the procedure. The loop returns right after the first
                        // removal. Because of this, the cached count j never runs past the
                        // shortened list, and a duplicate iControleGSPE would leave its other
                        // entries in place.
                        if (list != null)
                        {
                            // find
                            for (int i = 0, j = list.Count; i < j; i += 1)
                            {
                                // validate
                                if (list[i].iControleGSPE == entity_cast.iControleGSPE)
                                {
                                    // remove
                                    list.RemoveAt(i);
                                    // set back
                                    (bsProcedimentosSPSADT.Current as GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00).GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 = list; return;
                                }
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Fills the requesting contractor's document type, number and name from
        /// _Globais.PrestadorLogado. With no logged provider the fields keep their current values.
        /// </summary>
        private void txtNumDocumentoContratadoSolicitante_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
           
                ExecuteWithTryCatch(() =>
                    {
                        // validar prestador logado
                        if (_Globais.PrestadorLogado != null)
                        {
                            // se tiver trocar
                            cbTipoDocumentoContratadoSol.Text = _Globais.PrestadorLogado.sTipoDocumento;
                            // The number is written after the type. If a type change clears the
                            // number field, the provider's number is still what the field holds at
                            // the end.
                            txtNumDocumentoContratadoSolicitante.Text = _Globais.PrestadorLogado.sNumeroDocumento;
                            txtNomeContratadoSolicitante.Text = _Globais.PrestadorLogado.sNomeContratado;
                        }
                    });
            

        }

        /// <summary>
        /// Places the hidden lookup exactly over the name text box by copying its position and
        /// size. It widens the popup to the box's width and then opens it, so the list appears to
        /// drop down from the text box.
        /// </summary>
        private void txtNomeProfissionalSolicitante_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            
                ExecuteWithTryCatch(() =>
                    {
                        gluNomeProfissionalSolicitante.Top      = txtNomeProfissionalSolicitante.Top;
                        gluNomeProfissionalSolicitante.Left     = txtNomeProfissionalSolicitante.Left;
                        gluNomeProfissionalSolicitante.Height   = txtNomeProfissionalSolicitante.Height;
                        gluNomeProfissionalSolicitante.Width    = txtNomeProfissionalSolicitante.Width;

                        gluNomeProfissionalSolicitante.Properties.PopupFormWidth = txtNomeProfissionalSolicitante.Width;
                        gluNomeProfissionalSolicitante.ShowPopup();
                    });

           
        }

        private void txtNomeProfissionalSolicitante_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Closing the popup on leave also raises gluNomeProfissionalSolicitante_Closed, which
        /// copies any row selected at that moment.
        /// </summary>
        private void txtNomeProfissionalSolicitante_Leave(object sender, EventArgs e)
        {
            
                ExecuteWithTryCatch(() =>
                    {
                        gluNomeProfissionalSolicitante.ClosePopup();
                    });
           
        }

        /// <summary>
        /// Copies the professional selected in the lookup into the requester fields. Nothing
        /// changes when the sender is not a GridLookUpEdit or no data row is selected.
        /// </summary>
        private void gluNomeProfissionalSolicitante_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            
                ExecuteWithTryCatch(() =>
                {
                    // GetSelectedDataRow returns the bound object; the cast gives null if the
                    // lookup is bound to another type.
                    TSW_PRF_Profissionais profissionalSelecionado = (sender is GridLookUpEdit) ? (sender as GridLookUpEdit).GetSelectedDataRow() as TSW_PRF_Profissionais : null;

                    // validar
                    if (profissionalSelecionado != null)
                    {
                        txtNomeProfissionalSolicitante.Text = profissionalSelecionado.sNomeProfissionais;
                        txtNumConselhoProfissionalSolicitante.Text = profissionalSelecionado.sNumeroConselho;
                        cbUFProfissionalSolicitante.EditValue = profissionalSelecionado.sUFConselhoSigla;
                        gluConselhoProfissional.EditValue = profissionalSelecionado.sConselhoSigla;
                        gluCBOSProfSolicitante.Text = profissionalSelecionado.sCodigoCBOS;

                        // If the assigned sigla matches no entry in the UF or council editor, the
                        // editor shows no text. Its EditValue is then reset to null, so the
                        // control holds no value instead of one it cannot display.
                        if (string.IsNullOrEmpty(cbUFProfissionalSolicitante.Text))
                            cbUFProfissionalSolicitante.EditValue = null;

                        if (string.IsNullOrEmpty(gluConselhoProfissional.Text))
                            gluConselhoProfissional.EditValue = null;
                    }
                });
          
        }

        private void txtNomeProfExecutanteSuplementar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// Closes the complementary executor lookup when the name field loses focus.
        /// </summary>
        private void txtNomeProfExecutanteSuplementar_Leave(object sender, EventArgs e)
        {
            

                ExecuteWithTryCatch(() =>
                {
                    gluContratadoExecComplementar.ClosePopup();
                });
           
        }

        private void gluContratadoExecComplementar_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
        }

        /// <summary>
        /// Sets the requesting contractor's number rules from the type in
        /// cbTipoDocumentoContratadoSol. The text is upper-cased before the switch. Any type other
        /// than CNPJ, CPF or CODIGO changes nothing, and the earlier rule and length stay in force.
        /// </summary>
        private void cbTipoDocumentoContratadoExec_SelectedValueChanged(object sender, EventArgs e)
        {
            
                ExecuteWithTryCatch(() =>
                    {
                        // Each case keeps the current number only if its length fits the new type.
                        // Example: an 11-character number survives a switch to CPF but is cleared
                        // on a switch to CNPJ, because 11 is not 14.
                        switch (cbTipoDocumentoContratadoSol.Text.ToUpper())
                        {
                            // CNPJ gets its validation rule and a 14-character limit; a number of
                            // any other length is cleared to null.
                            case "CNPJ":
                                //validação
                                vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoSolicitante, new CnpjValidationRule());

                                if (txtNumDocumentoContratadoSolicitante.Text.Length != 14)
                                    txtNumDocumentoContratadoSolicitante.Text = null;

                                txtNumDocumentoContratadoSolicitante.Properties.MaxLength = 14;
                                break;
                            // CPF uses an 11-character limit; the length check runs before the
                            // rule is attached, the reverse of the CNPJ case.
                            case "CPF":
                                //validação
                                if (txtNumDocumentoContratadoSolicitante.Text.Length != 11)
                                    txtNumDocumentoContratadoSolicitante.Text = null;

                                vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoSolicitante, new CpfValidationRule());

                                txtNumDocumentoContratadoSolicitante.Properties.MaxLength = 11;
                                break;
                            // CODIGO drops the validation rule. It still clears to an empty string
                            // any number that is not exactly 14 characters and caps input at 14.
                            case "CODIGO":
                                //validação
                                vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoSolicitante, null);

                                if (txtNumDocumentoContratadoSolicitante.Text.Length != 14)
                                    txtNumDocumentoContratadoSolicitante.Text = string.Empty;

                                txtNumDocumentoContratadoSolicitante.Properties.MaxLength = 14;
                                break;
                        }
                    });
        }



        /// <summary>
        /// Opens ProfissionaisPopupForm modally over the registered professionals and reads the
        /// choice from the static ProfissionaisPopupForm.ProfissionalSelecionado. The chosen
        /// professional is copied into the focused team row. If the focus is on the empty new-item
        /// row, AddNewRow runs first so that the values go into a real row.
        /// </summary>
        private void bteNomeProfissionalEquipe_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // load
                List<TSW_PRF_Profissionais> lista = TSW_Profissionais.List as List<TSW_PRF_Profissionais>;
                // create and show
                using (ProfissionaisPopupForm popup = new ProfissionaisPopupForm(ref lista))
                    popup.ShowDialog();
                // verifica se foi selecionado
                if (ProfissionaisPopupForm.ProfissionalSelecionado != null)
                {
                    //Obter a gridView Procedimentos Equipe
                    GridView gridViewPE = grvProcedimentoEquipe.FocusedView as GridView;

                    //validar
                    if (gridViewPE.IsNewItemRow(gridViewPE.FocusedRowHandle) && gridViewPE.GetRow(gridViewPE.FocusedRowHandle) == null)
                        gridViewPE.AddNewRow();

                    // Name, council code, council number, UF and CBOS are always copied. The
                    // document columns depend on which documents the professional has.
                    gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sNomeProfissional", ProfissionaisPopupForm.ProfissionalSelecionado.sNomeProfissionais);
                    gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sCodConselhoProfissional", ProfissionaisPopupForm.ProfissionalSelecionado.sConselhoSigla);
                    gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sNumeroConselhoProfissional", ProfissionaisPopupForm.ProfissionalSelecionado.sNumeroConselho);
                    gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sUFConselhoProfissional", ProfissionaisPopupForm.ProfissionalSelecionado.sUFConselhoSigla);
                    gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sCodigoCBOS", ProfissionaisPopupForm.ProfissionalSelecionado.sCodigoCBOS);

                    // Both halves of this test require a non-empty CPF, so the whole test just
                    // means "has a CPF". The CPF is therefore preferred whenever it exists,
                    // whether an operator code is present or not.
                    if ((!string.IsNullOrEmpty(ProfissionaisPopupForm.ProfissionalSelecionado.sCPF) && string.IsNullOrEmpty(ProfissionaisPopupForm.ProfissionalSelecionado.sCodigoPrestadorOperadora))
                        || (!string.IsNullOrEmpty(ProfissionaisPopupForm.ProfissionalSelecionado.sCPF) && !string.IsNullOrEmpty(ProfissionaisPopupForm.ProfissionalSelecionado.sCodigoPrestadorOperadora)))
                    {
                        gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sNumeroDocumento", ProfissionaisPopupForm.ProfissionalSelecionado.sCPF);
                        gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sTipoDocumento", "CPF");
                    }
                    else
                    {
                        // Without a CPF, the operator code is used and the type is written as
                        // "Codigo", which ValidateRow accepts as CODIGO after upper-casing. A
                        // professional with neither document leaves the row's document type and
                        // number unchanged.
                        if (string.IsNullOrEmpty(ProfissionaisPopupForm.ProfissionalSelecionado.sCPF)
                        && !string.IsNullOrEmpty(ProfissionaisPopupForm.ProfissionalSelecionado.sCodigoPrestadorOperadora))
                        {
                            gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sNumeroDocumento", ProfissionaisPopupForm.ProfissionalSelecionado.sCodigoPrestadorOperadora);
                            gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sTipoDocumento", "Codigo");
                        }
                    }
                }
            });
        }

        private void cbTipoDocumentoProcedimentoEquipe_EditValueChanged(object sender, EventArgs e)
        {
            // The document type chosen in the team grid reloads the number from the registered
            // profissional. The profissional is found by the name in the focused row; a row
            // with no name is left as it is.
            string tpDocSelec = (sender as BaseEdit).Text;
            //Obter a gridView Procedimentos Equipe
            GridView gridViewProcEquipe = gridViewProcedimentosEquipe;

            // Only a null name stops here. An empty string still goes on to the lookup below.
            object nomeProfissional = gridViewProcEquipe.GetFocusedRowCellValue("sNomeProfissional");
            if (nomeProfissional == null)
                return;

            // The professional is looked up by the name text through BPGuiaSPSADT_TISS_3_01_00. If
            // nothing is found, the row is left unchanged.
            Dominio.Models.TSW_PRF_Profissionais eProfissional = Business.BusinessProcess.BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().BuscarProfissional(nomeProfissional.ToString());

            if (eProfissional != null)
            {
                // This compare is exact and case-sensitive, unlike ValidateRow. Any other choice,
                // such as "CNPJ", loads the operator code and rewrites the type as "Codigo".
                if (tpDocSelec == "CPF")
                {
                    gridViewProcEquipe.SetRowCellValue(gridViewProcEquipe.FocusedRowHandle, "sNumeroDocumento", eProfissional.sCPF);
                    gridViewProcEquipe.SetRowCellValue(gridViewProcEquipe.FocusedRowHandle, "sTipoDocumento", "CPF");
                }
                else
                {
                    gridViewProcEquipe.SetRowCellValue(gridViewProcEquipe.FocusedRowHandle, "sNumeroDocumento", eProfissional.sCodigoPrestadorOperadora);
                    gridViewProcEquipe.SetRowCellValue(gridViewProcEquipe.FocusedRowHandle, "sTipoDocumento", "Codigo");
                }
            }
        }

        /// <summary>
        /// Posts the in-place name editor's value to the row right away, so the row's cell value
        /// tracks what was typed without waiting for the cell to lose focus.
        /// </summary>
        private void bteNomeProfissionalEquipe_EditValueChanged(object sender, EventArgs e)
        {
            //Obter a gridView Procedimentos Equipe
            GridView gridViewProcEquipe = gridViewProcedimentosEquipe;
            gridViewProcEquipe.PostEditor();
        }

        private void txtValorUnitario_Leave(object sender, EventArgs e)
        {
        }

        #region RI
        /// <summary>
        /// Hands the key event and the sender, by reference, to _RI.LimpaCampo.
        /// </summary>
        private void lueMotivoEncerramentoAtendimento_KeyDown(object sender, KeyEventArgs e)
        {
            _RI.LimpaCampo(ref sender, e);
        }
        #endregion

        private void txtValorUnitario_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the same logic as closing the procedures lookup when it loses focus. It passes null
        /// event args, so gluProcedimentosSADT_Closed must not read its ClosedEventArgs.
        /// </summary>
        private void gluProcedimentosSADT_Leave(object sender, EventArgs e)
        {
            var GLU = sender as GridLookUpEdit;

            if (GLU != null)
                gluProcedimentosSADT_Closed(GLU, null);
        }

        /// <summary>
        /// Sends each key press to txtValorUnitario_Leave with null sender and args. That handler
        /// is empty now, so any code added to it must accept nulls.
        /// </summary>
        private void txtValorUnitario_KeyPress(object sender, KeyPressEventArgs e)
        {
            txtValorUnitario_Leave(null, null);
        }

    }
}
