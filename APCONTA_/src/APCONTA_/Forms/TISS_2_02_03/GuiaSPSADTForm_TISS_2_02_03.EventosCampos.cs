/*
 * Event handlers that keep the SP/SADT guide form's fields consistent as the user edits it.
 * Closing a professional lookup copies the chosen professional's name, council, number, state and
 * CBOS into the matching text boxes or team-grid row. Changing a document-type combo swaps the
 * validation rule and maximum length of the related document box. The grid handlers recompute each
 * row's total from unit value and quantity, keep the team grid's document number equal to the
 * council number while the type is "Conselho", and call TotalizarGuia when rows are deleted.
 * Several Leave handlers run the Closed handlers with null event arguments, so those must not
 * depend on their arguments.
 */
using APCONTA_.Properties;
using APCONTA_.Utils;
using APCONTA_.Utils.RI;
using Dominio.Enuns;
using Dominio.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;
using BusinessProcess = Business.BusinessProcess;
using Business.BusinessProcess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Linq.Expressions;
using LeitorBiometrico;
using System.Security.Cryptography.X509Certificates;
using System.Net.Http.Headers;
using DevExpress.XtraEditors.Controls;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization.Formatters.Binary;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dominio;
using Microsoft.SqlServer.Management.Smo;
using System.Diagnostics.Contracts;
using DevExpress.Utils;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Mask;
using System.ServiceModel;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Localization;
namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaSPSADTForm_TISS_2_02_03 : MasterFormManterEntity
    {
        private void gluNomeProfissionalSolicitante_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The selected data row is used only when it is a TSW_PRF_Profissionais. A
                // different sender, a popup closed with no selection, or a row of another type
                // gives null, and then no field changes.
                var prf = sender is GridLookUpEdit ? (sender as GridLookUpEdit).GetSelectedDataRow() as TSW_PRF_Profissionais : null;
                if (prf != null)
                {

                    txtNomeProfissionalSolicitante.Text = prf.sNomeProfissionais;
                    gluConselhoProfissional.Text = prf.sConselhoSigla;

                    txtNumConselhoProfissionalSolicitante.Text = prf.sNumeroConselho;
                    cbUFProfissionalSolicitante.Text = prf.sUFConselhoSigla;
                    // A null or empty CBOS code is written as string.Empty, so the lookup text is
                    // cleared rather than keeping the previous professional's code.
                    gluCBOSProfSolicitante.Text = string.IsNullOrEmpty(prf.sCodigoCBOS) ? string.Empty : prf.sCodigoCBOS;

                }
            });
        }

        private void txtNomeProfExecutanteSuplementar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The lookup editor is moved and sized over the text box before its popup opens.
                // The list then drops down under the box whose button was clicked, and is as wide
                // as that box.
                gluContratadoExecComplementar.Top = txtNomeProfExecutanteSuplementar.Top;
                gluContratadoExecComplementar.Left = txtNomeProfExecutanteSuplementar.Left;
                gluContratadoExecComplementar.Height = txtNomeProfExecutanteSuplementar.Height;
                gluContratadoExecComplementar.Width = txtNomeProfExecutanteSuplementar.Width;
                gluContratadoExecComplementar.Properties.PopupFormWidth = txtNomeProfExecutanteSuplementar.Width;

                gluContratadoExecComplementar.ShowPopup();
            });
        }

        private void txtNomeProfExecutanteSuplementar_Leave(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Closing the popup when focus leaves the text box keeps the list from staying
                // open over other controls.
                gluContratadoExecComplementar.ClosePopup();
            });
        }

        private void gluContratadoExecComplementar_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Same selection rule as gluNomeProfissionalSolicitante_Closed, but the data goes
                // to the supplementary executant's fields and no CBOS is copied.
                var prf = sender is GridLookUpEdit ? (sender as GridLookUpEdit).GetSelectedDataRow() as TSW_PRF_Profissionais : null;

                if (prf != null)
                {
                    txtNomeProfExecutanteSuplementar.Text = prf.sNomeProfissionais;
                    gluConselhoProfissionalContratadoSuplementar.Text = prf.sConselhoSigla;

                    txtNumConselhoContratadoExecSuplementar.Text = prf.sNumeroConselho;
                    cbUFContratadoExecSuplementar.Text = prf.sUFConselhoSigla;
                }
            });
        }

        private void bteNomeProfissionalAbaEquipe_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The professionals list is passed by reference to the popup. The modal dialog
                // blocks until it closes, and the choice is then read from the static
                // ProfissionaisPopupForm.ProfissionalSelecionado.
                var lstProfissionais = TSW_Profissionais.List as List<TSW_PRF_Profissionais>;
                
                var _frmProfissionaisPopupForm = new ProfissionaisPopupForm(ref lstProfissionais);
                _frmProfissionaisPopupForm.ShowDialog();

                if (ProfissionaisPopupForm.ProfissionalSelecionado != null)
                {
                    var _grv = grvProcedimentoEquipe.FocusedView as GridView;
                    // When focus is on the grid's new-item row and that row has no data object
                    // yet, AddNewRow creates one. The SetRowCellValue calls below then write into
                    // a real row.
                    if (_grv.IsNewItemRow(_grv.FocusedRowHandle) && _grv.GetRow(_grv.FocusedRowHandle) == null)
                    {
                        _grv.AddNewRow();
                    }

                    // The council sigla comes from the professional's identification record for
                    // the current TISS version in _Globais._sVersaoTISS. The professional's own
                    // sConselhoSigla is used only when no such record exists.
                    var profissIDE = BusinessProcess.BPMasterManter.Using<BPProfissionaisIdentificacao>().FindBy(t => t.iControlePRF == ProfissionaisPopupForm.ProfissionalSelecionado.iControlePRF && t.sVersaoTISS.Equals(APCONTA_.Utils.RI._Globais._sVersaoTISS));
                    var conselho = profissIDE != null ? profissIDE.sIdentificacaoConselhoSigla : ProfissionaisPopupForm.ProfissionalSelecionado.sConselhoSigla;
                    if (conselho != null && (conselho.Equals("CRM") || conselho.Equals("6")))
                    {
                        // The council number is written before the type is set to "Conselho". When
                        // the type change raises gridViewProcedimentosEquipe_CellValueChanged, the
                        // number it copies into sNumeroDocumento is already in the row.
                        gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sNumeroConselho", ProfissionaisPopupForm.ProfissionalSelecionado.sNumeroConselho);
                        gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sTipoDocumento", "Conselho");
                    }

                    // These writes run for every selected professional, whatever the council. So
                    // the council number is written again here even when the branch above was
                    // skipped.
                    gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sNomeProfissional", ProfissionaisPopupForm.ProfissionalSelecionado.sNomeProfissionais);
                    gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sNumeroConselho", ProfissionaisPopupForm.ProfissionalSelecionado.sNumeroConselho);
                    gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sUFConselhoSigla", ProfissionaisPopupForm.ProfissionalSelecionado.sUFConselhoSigla);
                    gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sCodigoCBOS", ProfissionaisPopupForm.ProfissionalSelecionado.sCodigoCBOS);
                    gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sSiglaConselho", ProfissionaisPopupForm.ProfissionalSelecionado.sConselhoSigla);

                }
            });
        }

        private void cbTipoDocumentoContratadoExec_SelectedValueChanged_1(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The combo text is upper-cased, so "cnpj" and "CNPJ" select the same branch. CNPJ
                // gets its rule and a 14-character limit, and CPF gets its rule and an
                // 11-character limit. The validation rule types come from other forms' nested
                // classes.
                switch (cbTipoDocumentoContratadoExec.Text.ToUpper())
                {
                    case "CNPJ":
                        vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoSolicitante, new GuiaSolicitacaoSADTForm_TISS_2_02_03.CnpjValidationRule());
                        txtNumDocumentoContratadoSolicitante.Properties.MaxLength = 14;
                        break;

                    case "CPF":
                        vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoSolicitante, new CadastroProfissionalForm.CpfValidationRule());
                        txtNumDocumentoContratadoSolicitante.Properties.MaxLength = 11;
                        break;

                    // "CODIGO" and any other text remove the validation rule and allow 20
                    // characters. A current value that is not exactly 20 characters long is
                    // erased. For example, an 11-digit CPF left over from a previous choice is
                    // cleared, while a 20-character code survives.
                    case "CODIGO":
                        vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoSolicitante, null);
                        if (txtNumDocumentoContratadoSolicitante.Text.Length != 20)
                        {
                            txtNumDocumentoContratadoSolicitante.Text = string.Empty;
                        }
                        txtNumDocumentoContratadoSolicitante.Properties.MaxLength = 20;
                        break;
                    default:
                        vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoSolicitante, null);
                        if (txtNumDocumentoContratadoSolicitante.Text.Length != 20)
                        {
                            txtNumDocumentoContratadoSolicitante.Text = string.Empty;
                        }
                        txtNumDocumentoContratadoSolicitante.Properties.MaxLength = 20;
                        break;
                }
            });
        }

        private void cbTipoDocumentoContratadoExecSuplementar_SelectedValueChanged(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Same rules as cbTipoDocumentoContratadoExec_SelectedValueChanged_1, applied to
                // the supplementary executant's document box: CNPJ has 14 characters, CPF 11, and
                // anything else 20 with non-20-character text cleared.
                switch (cbTipoDocumentoContratadoExecSuplementar.Text.ToUpper())
                {
                    case "CNPJ":
                        vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoExeSuplementar, new GuiaSolicitacaoSADTForm_TISS_2_02_03.CnpjValidationRule());
                        txtNumDocumentoContratadoExeSuplementar.Properties.MaxLength = 14;
                        break;

                    case "CPF":
                        vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoExeSuplementar, new CadastroProfissionalForm.CpfValidationRule());
                        txtNumDocumentoContratadoExeSuplementar.Properties.MaxLength = 11;
                        break;

                    case "CODIGO":
                        vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoExeSuplementar, null);
                        if (txtNumDocumentoContratadoExeSuplementar.Text.Length != 20)
                        {
                            txtNumDocumentoContratadoExeSuplementar.Text = string.Empty;
                        }

                        txtNumDocumentoContratadoExeSuplementar.Properties.MaxLength = 20;
                        break;
                    default:
                        vpGuiaSPSADT.SetValidationRule(txtNumDocumentoContratadoExeSuplementar, null);
                        if (txtNumDocumentoContratadoExeSuplementar.Text.Length != 20)
                        {
                            txtNumDocumentoContratadoExeSuplementar.Text = string.Empty;
                        }
                        txtNumDocumentoContratadoExeSuplementar.Properties.MaxLength = 20;
                        break;
                }
            });
        }
        private void spinQuantidadeProcedimento_Leave(object sender, EventArgs e)
        {
            
        }

        private void gluTipoLogradouro_KeyDown(object sender, KeyEventArgs e)
        {
            // LimpaCampo receives the sender by reference together with the key event. The
            // diagnosis-code Leave handler is then run with null arguments.
            APCONTA_.Utils.RI._RI.LimpaCampo(ref sender, e);
            gluCodDiagnostico_Leave(null, null);
        }

        private void gluProcedimentosSADT_Leave(object sender, EventArgs e)
        {
            // Leaving the lookup runs the same logic as closing its popup, so a value chosen by
            // typing is applied as well. The Closed handler receives a null ClosedEventArgs here.
            var _sender = sender as GridLookUpEdit;
            if (_sender != null)
            {
                gluProcedimentosSADT_Closed(_sender, null);
            }
        }

        private void lueCodProcedimentoOrtesesProteses_Leave(object sender, EventArgs e)
        {
            // Same forwarding as gluProcedimentosSADT_Leave, for the orthoses and prostheses
            // LookUpEdit.
            var _sender = sender as LookUpEdit;
            if (_sender != null)
            {
                lueCodProcedimentoOrtesesProteses_Closed(_sender, null);
            }
        }

        private void gluCodigoProcedimentoOutrasDespesas_Leave(object sender, EventArgs e)
        {
            // Same forwarding as gluProcedimentosSADT_Leave, for the other-expenses
            // GridLookUpEdit.
            var _sender = sender as GridLookUpEdit;
            if (_sender != null)
            {
                gluCodigoProcedimentoOutrasDespesas_Closed(_sender, null);
            }
        }

        private void txtValorUnitario_Leave(object sender, EventArgs e)
        {
            
        }

        private void txtValorTotalOrtesesProteses_Leave(object sender, EventArgs e)
        {
            
        }

        private void spinQuantidadeOrtesesProteses_Leave(object sender, EventArgs e)
        {
            txtValorTotalOrtesesProteses_Leave(null, null);
        }

        private void txtValorTotalOutrasDespesasa_Leave(object sender, EventArgs e)
        {
            
        }

        private void txtQuantidadeOutrasDespesas_Leave(object sender, EventArgs e)
        {
            txtValorTotalOutrasDespesasa_Leave(null, null);
        }
        
        private void gridViewProcedimentos_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // The handler's own write to the total column raises this event again. Returning
                // on the "Valor Total" caption stops that second pass from recalculating. Columns
                // are matched by caption, not by field name, so renaming a caption changes which
                // edits trigger the calculation.
                if (e.Column.Caption.Equals("Valor Total"))
                    return;

                decimal _valorUnitario = 0;
                decimal _valorTotal = 0;
                if (e.Column.Caption.Equals("Valor Unitário")                 
                    || e.Column.Caption.Equals("Quantidade"))
                {
                    // Total = quantity × unit value. For example, a unit value of 12.50 and
                    // quantity 3 give 37.50. The unit value cell must hold a boxed decimal and the
                    // quantity cell a boxed int. Null or any other boxed type makes the cast
                    // throw, and the catch writes 0 to the total.
                    _valorUnitario = (decimal)gridViewProcedimentos.GetRowCellValue(e.RowHandle, gridViewProcedimentos.Columns["cValorUnitario"]);
                    _valorTotal = (int)gridViewProcedimentos.GetRowCellValue(e.RowHandle, gridViewProcedimentos.Columns["cQuantidade"]) * _valorUnitario;
                    gridViewProcedimentos.SetRowCellValue(e.RowHandle, gridViewProcedimentos.Columns["cValorTotal"], _valorTotal);
                }
            }
            catch (Exception _ex)
            {
                gridViewProcedimentos.SetRowCellValue(e.RowHandle, gridViewProcedimentos.Columns["cValorTotal"], 0);
            }
        }

        private void gridViewOrtesesProteses_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.Caption.Equals("Valor Total"))
                    return;

                decimal _valorUnitario = 0;
                decimal _valorTotal = 0;
                if (e.Column.Caption.Equals("Valor Unitário")
                    || e.Column.Caption.Equals("Quantidade"))
                {
                    // Same calculation as for procedures, except that quantity is unboxed as
                    // decimal here. For example, 2.5 × 40.00 gives 100.00. A null or non-decimal
                    // cell leads to a total of 0 through the catch.
                    _valorUnitario = (decimal)gridViewOrtesesProteses.GetRowCellValue(e.RowHandle, gridViewOrtesesProteses.Columns["cValorUnitario"]);
                    _valorTotal = (decimal)gridViewOrtesesProteses.GetRowCellValue(e.RowHandle, gridViewOrtesesProteses.Columns["cQuantidade"]) * _valorUnitario;
                    gridViewOrtesesProteses.SetRowCellValue(e.RowHandle, gridViewOrtesesProteses.Columns["cValorTotal"], _valorTotal);
                }
            }
            catch (Exception _ex)
            {
                gridViewOrtesesProteses.SetRowCellValue(e.RowHandle, gridViewOrtesesProteses.Columns["cValorTotal"], 0);
            }
        }

        private void gridViewOutrasDespesas_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.Caption.Equals("Valor Total"))
                    return;

                decimal _valorUnitario = 0;
                decimal _valorTotal = 0;
                if (e.Column.Caption.Equals("Valor Unitário")
                    || e.Column.Caption.Equals("Quantidade"))
                {
                    // Same calculation as for orthoses and prostheses: both cells must hold boxed
                    // decimals, or the total is set to 0.
                    _valorUnitario = (decimal)gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, gridViewOutrasDespesas.Columns["cValorUnitario"]);
                    _valorTotal = (decimal)gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, gridViewOutrasDespesas.Columns["cQuantidade"]) * _valorUnitario;
                    gridViewOutrasDespesas.SetRowCellValue(e.RowHandle, gridViewOutrasDespesas.Columns["cValorTotal"], _valorTotal);
                }
            }
            catch (Exception _ex)
            {
                gridViewOutrasDespesas.SetRowCellValue(e.RowHandle, gridViewOutrasDespesas.Columns["cValorTotal"], 0);
            }
        }
        private void gridViewProcedimentosEquipe_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // Every cell change in the team grid re-checks the row's document type. A null
                // type clears CancelConselho, as any non-"Conselho" type does.
                if (gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sTipoDocumento") != null)
                {
                    if (gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sTipoDocumento").ToString().Trim().ToUpper() == "CONSELHO")
                    {
                        // Council and document numbers are compared after ToUpper and Trim. For
                        // example, council "ab1" and document "AB1 " count as equal, and nothing
                        // is written. Writing sNumeroDocumento raises this event again, but that
                        // pass finds both equal and stops.
                        var conselho = gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroConselho") != null ?
                                        gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroConselho").ToString().ToUpper().Trim() :
                                        string.Empty;
                        var documento = gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroDocumento") != null ?
                                    gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroDocumento").ToString().ToUpper().Trim() :
                                    string.Empty;

                        // While the document type is "Conselho", the document number is kept equal
                        // to the council number, and the ShowingEditor handler blocks manual edits
                        // of that cell.
                        CancelConselho = true;
                        if (documento != conselho)
                        {
                            // The stored value is the council number trimmed but not upper-cased.
                            // For example, a council of " 12345 " with an empty document gives a
                            // document of "12345".
                            gridViewProcedimentosEquipe.SetRowCellValue(e.RowHandle, "sNumeroDocumento", Convert.ToString(gridViewProcedimentosEquipe.GetRowCellValue(e.RowHandle, "sNumeroConselho")).Trim());
                        }                            
                    }
                    else
                    {
                        CancelConselho = false;
                    }
                }
                else
                {
                    CancelConselho = false;
                }
            }
            catch (Exception _ex)
            {
            }

        }

        private void gridViewProcedimentos_ShowingEditor(object sender, CancelEventArgs e)
        {
           
        }

        private void gridViewProcedimentosEquipe_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                // Convert.ToString turns a null document type into an empty string. A row with no
                // type therefore never matches "CONSELHO", and the editor opens normally.
                var _grw = sender as GridView;
                // The focused row's own document type decides whether the document number is
                // blocked.
                if (_grw.FocusedColumn.FieldName == "sNumeroDocumento" && Convert.ToString(_grw.GetRowCellValue(_grw.FocusedRowHandle, "sTipoDocumento")).Trim().ToUpper() == "CONSELHO")
                    e.Cancel = true;
            }
            catch (Exception _ex)
            {
            }
        }

        private void bsProcedimentosSPSADT_ListChanged(object sender, ListChangedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Only deletions totalize here. Additions and edits do not change the procedure
                // totals through this handler. The currency manager is refreshed first so that
                // TotalizarGuia sees the list without the removed item.
                if (e.ListChangedType == ListChangedType.ItemDeleted)
                {
                    bsProcedimentosSPSADT.CurrencyManager.Refresh();
                    TotalizarGuia(APCONTA_.Utils.Enuns.TipoTotalizacao.Totalizar_Procedimentos);
                }
            });
        }

        private void bsOrtesesProtesesMateriais_ListChanged(object sender, ListChangedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                if (e.ListChangedType == ListChangedType.ItemDeleted)
                {
                    // Same deletion handling as bsProcedimentosSPSADT_ListChanged, totalizing the
                    // orthoses, prostheses and materials section.
                    bsOrtesesProtesesMateriais.CurrencyManager.Refresh();
                    TotalizarGuia(APCONTA_.Utils.Enuns.TipoTotalizacao.Totalizar_OPM);
                }
            });
        }

        private void grvProcedimentos_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            // Pressing the navigator's Remove button also refreshes and totalizes procedures. The
            // ItemDeleted branch of bsProcedimentosSPSADT_ListChanged handles the same removal as
            // well.
            if (e.Button.ButtonType == NavigatorButtonType.Remove)
            {
                bsProcedimentosSPSADT.CurrencyManager.Refresh();
                TotalizarGuia(APCONTA_.Utils.Enuns.TipoTotalizacao.Totalizar_Procedimentos);
            }
        }

        private void grvOrtesesProteses_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            
        }

        private void bsOutrasDespesasSPSADT_ListChanged(object sender, ListChangedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                if (e.ListChangedType == ListChangedType.ItemDeleted)
                {
                    // Same deletion handling, totalizing the other-expenses section.
                    bsOutrasDespesasSPSADT.CurrencyManager.Refresh();
                    TotalizarGuia(APCONTA_.Utils.Enuns.TipoTotalizacao.Totalizar_Outras_Despesas);
                }
            });
        }
        
        private void cbTipoDocumentoContratadoExec_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Nothing changes unless btnGravarMaster is enabled and a type is selected. With
                // the save button disabled, the fields keep their current enabled state and
                // values.
                if (btnGravarMaster.Enabled && cbTipoDocumentoContratadoExec.EditValue != null)
                {
                    // With "CONSELHO" the contracted document and name boxes are locked and filled
                    // from the professional's council number and name. Any other type unlocks them
                    // and leaves their text as it is.
                    if (cbTipoDocumentoContratadoExec.EditValue.ToString().ToUpper().Equals("CONSELHO"))
                    {
                        txtNumDocumentoContratadoSolicitante.Enabled = false;
                        txtNomeContratadoSolicitante.Enabled = false;
                        txtNomeProfissionalSolicitante.BackColor = Color.White;
                        txtNumDocumentoContratadoSolicitante.Text = txtNumConselhoProfissionalSolicitante.Text;
                        txtNomeContratadoSolicitante.Text = txtNomeProfissionalSolicitante.Text;
                    }
                    else
                    {
                        txtNumDocumentoContratadoSolicitante.Enabled = true;
                        txtNomeContratadoSolicitante.Enabled = true;
                        txtNomeProfissionalSolicitante.BackColor = SystemColors.Info;
                    }
                }
            });
        }
        private void txtNomeProfissionalSolicitante_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void txtNumConselhoProfissionalSolicitante_Leave(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The sender and event arguments are not used by the Closed handler, so passing
                // nulls is enough. Leaving the council-number box re-runs it, and a locked
                // "Conselho" document box picks up the newly typed number.
                cbTipoDocumentoContratadoExec_Closed(null, null);
            });
        }

        private void gridViewProcedimentosEquipe_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                GridView _grw = sender as GridView;
                // The CPF decision reads the focused row, not e.RowHandle. The isCPF field is
                // overwritten on every call and reflects the focused row at the time of the last
                // call.
                string _tipodocumento = _grw.GetFocusedRow() is GUIA_GSPE_GuiaSADT_ProcedimentosEquipe 
                    ? (_grw.GetFocusedRow() as GUIA_GSPE_GuiaSADT_ProcedimentosEquipe).sTipoDocumento 
                    : string.Empty;
                
                isCPF = !string.IsNullOrEmpty(_tipodocumento) && (_tipodocumento.Trim().ToUpper() == "CPF");
                if (e.Column.FieldName.Equals("sNumeroDocumento"))
                {
                    var _rit = e.RepositoryItem as RepositoryItemTextEdit;
                    // For the document-number cell, CPF allows 11 characters. Every other type,
                    // including empty, allows 20.
                    _rit.MaxLength = isCPF ? 11 : 20;
                }

            }
            catch (Exception _ex)
            {
            }

        }

        private void ResetarIDsProcedimentoEquipe()
        {
            ExecuteWithTryCatch(() =>
            {
                // Any negative iControleGSPE is set to 0. Zero and positive values are left as
                // they are, so -3 becomes 0 and 7 stays 7.
                foreach (var _procEquipe in bsProcedimento_Equipe)
                {
                    if ((_procEquipe as GUIA_GSPE_GuiaSADT_ProcedimentosEquipe).iControleGSPE < 0)
                        (_procEquipe as GUIA_GSPE_GuiaSADT_ProcedimentosEquipe).iControleGSPE = 0;
                }
            });
        }


    }
}
