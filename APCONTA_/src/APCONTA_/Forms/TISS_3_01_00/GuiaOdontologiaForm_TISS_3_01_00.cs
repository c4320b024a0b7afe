/*
 * Event handlers and validation for a dental guide form with a procedures grid and a teeth grid.
 * Two grid lookups pick a professional from TSW_PRF_Profissionais and copy name, council UF,
 * council number and CBOS into either the requesting-professional fields or the second-executor
 * fields. Leave handlers forward to the click and close handlers, so tabbing out behaves like a
 * mouse selection. Each change to the procedures binding source recalculates the guide totals.
 * ValidateAllGrids gates a save: it needs at least one procedure and commits each grid's current
 * row, which runs the ValidateRow handlers below and can stop the save.
 */
using System;
using APCONTA_.Utils;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using DevExpress.XtraEditors;
using Dominio.Models;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.DXErrorProvider;
using static System.String;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Business;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaOdontologiaForm_TISS_3_01_00 : MasterFormManterEntity
    {
        #region Eventos do Form

        /// <summary>
        /// Moves the hidden lookup gluNomeProfissional1 onto the second-executor name box, with the
        /// same bounds and a popup as wide as the box, then opens it. The chosen row is copied back
        /// in gluNomeProfissional1_Closed.
        /// </summary>
        private void sNomeProfissionalExec_Segundo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                gluNomeProfissional1.Top = sNomeProfissionalExec_Segundo.Top;
                gluNomeProfissional1.Left = sNomeProfissionalExec_Segundo.Left;
                gluNomeProfissional1.Height = sNomeProfissionalExec_Segundo.Height;
                gluNomeProfissional1.Width = sNomeProfissionalExec_Segundo.Width;
                gluNomeProfissional1.Properties.PopupFormWidth = sNomeProfissionalExec_Segundo.Width;
                gluNomeProfissional1.ShowPopup();
            });
        }
        /// <summary>
        /// Copies the professional chosen in the lookup into the requesting-professional fields. If
        /// the sender is not a GridLookUpEdit, or no row is selected, the cast yields null and no
        /// field changes.
        /// </summary>
        private void gluNomeProfissional_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                var rowData = (sender as DevExpress.XtraEditors.GridLookUpEdit)?.GetSelectedDataRow() as TSW_PRF_Profissionais;
                if(rowData != null)
                {
                    sNomeProfissionalSol.Text = rowData.sNomeProfissionais;
                    sUFProfissionalSol.EditValue = rowData.sUFConselhoSigla;
                    sCROProfissionalSol.Text = rowData.sNumeroConselho;
                    sCBOSProfissionalSol.Text = rowData.sCodigoCBOS;
                }
            });
        }

        /// <summary>
        /// Same copy as gluNomeProfissional_Closed, but into the second-executor fields. It is fed
        /// by the popup that sNomeProfissionalExec_Segundo_ButtonClick opens.
        /// </summary>
        private void gluNomeProfissional1_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                var rowData = (sender as DevExpress.XtraEditors.GridLookUpEdit)?.GetSelectedDataRow() as TSW_PRF_Profissionais;
                if (rowData != null)
                {
                    sNomeProfissionalExec_Segundo.Text = rowData.sNomeProfissionais;
                    sUFProfissionalExec_Segundo.EditValue = rowData.sUFConselhoSigla;
                    sCROProfissionalExec_Segundo.Text = rowData.sNumeroConselho;
                    sCBOSProfissionalExec_Segundo.Text = rowData.sCodigoCBOS;
                }
            });
        }

        /// <summary>
        /// sNumeroCarteira_ButtonClick gets null sender and null args here, so that handler must
        /// not depend on either.
        /// </summary>
        private void sNumeroCarteira_Leave(object sender, EventArgs e)
        {
            //Chamada da busca a partir do número da carteira do beneficiário.
            sNumeroCarteira_ButtonClick(null, null);
        }

        /// <summary>
        /// Closes the requesting-professional popup when focus leaves the lookup.
        /// sNomeProfissionalSol_Leave also calls this with null arguments, which are not used.
        /// </summary>
        private void gluNomeProfissional_Leave(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                gluNomeProfissional.ClosePopup();
            });
        }
        /// <summary>
        /// Counterpart of gluNomeProfissional_Leave for the second-executor lookup.
        /// sNomeProfissionalExec_Segundo_Leave also calls it with null arguments.
        /// </summary>
        private void gluNomeProfissional1_Leave(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                gluNomeProfissional1.ClosePopup();
            });
        }

        /// <summary>
        /// Leaving the requesting-professional text box also closes its lookup popup.
        /// </summary>
        private void sNomeProfissionalSol_Leave(object sender, EventArgs e)
        {
            gluNomeProfissional_Leave(null, null);
        }

        /// <summary>
        /// Leaving the second-executor text box closes the lookup that its button placed over it.
        /// </summary>
        private void sNomeProfissionalExec_Segundo_Leave(object sender, EventArgs e)
        {
            gluNomeProfissional1_Leave(null, null);
        }

        //Ao sair pelo Tab os campos demais campos não são preenchidos, pois apengas a busca
        //no closed estava funcionando.
        private void CodProcedimentosGridLookUpEdit3_Leave(object sender, EventArgs e)
        {
            // Only a GridLookUpEdit sender is forwarded. The Closed handler gets null event args,
            // so it must read the selection from the sender alone.
            var cbb = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (cbb != null)
                CodProcedimentosGridLookUpEdit3_Closed(cbb, null);
        }

        private void gridViewProcedimentos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs on every change to the procedures list, including adds, deletes and edits to an
        /// item. Refresh repopulates the controls bound to the list before TotalizarGuia
        /// recalculates the procedure totals.
        /// </summary>
        private void bsGuiaOdontologia_Procedimentos_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                bsGuiaOdontologia_Procedimentos.CurrencyManager.Refresh();
                TotalizarGuia(Utils.Enuns.TipoTotalizacao.Totalizar_Procedimentos);
            });
        }

        /// <summary>
        /// This handler and the two below are the same: each passes its sender by reference, with
        /// the key args, to _RI.LimpaCampo.
        /// </summary>
        private void sCBOSProfissionalSol_KeyDown(object sender, KeyEventArgs e)
        {
            _RI.LimpaCampo(ref sender, e);
        }

        private void sUFProfissionalSol_KeyDown(object sender, KeyEventArgs e)
        {
            _RI.LimpaCampo(ref sender, e);
        }

        private void sUFProfissionalExec_Segundo_KeyDown(object sender, KeyEventArgs e)
        {
            _RI.LimpaCampo(ref sender, e);
        }
   
        #endregion

        #region Validações do Form

        /// <summary>
        /// Checks run in a fixed order, and the first failure returns false. An empty procedures
        /// list comes first, then the procedures row being edited, then the teeth row, then the
        /// totals. UpdateCurrentRow tries to commit the focused row and returns false when
        /// ValidateRow rejects it. Each failure selects the tab that holds the bad grid: 0 for
        /// procedures, 1 for teeth.
        /// </summary>
        private bool ValidateAllGrids()
        {
            bool retorno = true;

            //Valida se o XtraGrid de procedimentos não contém itens
            if (bsGuiaOdontologia_Procedimentos.Count == 0)
            {
                XtraMessageBox.Show("A Guia Odontologia não pode ser gravada sem nenhum procedimento cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                TabDetailsOdontologia.SelectedTabPageIndex = 0;

                return false;
            }
            //Valida se está em modo de edição
            else if(!gridViewProcedimentos.UpdateCurrentRow())
            {
                XtraMessageBox.Show("Existem procedimentos inválidos, favor corrigir todos os procedimentos antes de gravar a guia.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                TabDetailsOdontologia.SelectedTabPageIndex = 0;

                return false;
            }
            //Valida se o XtraGrid de dentes está em modo de edição
            else if (!gwDentes.UpdateCurrentRow())
            {
                // No message box is raised here for the teeth grid. The only feedback in this
                // method is the switch to the teeth tab.
                TabDetailsOdontologia.SelectedTabPageIndex = 1;

                return false;
            }
            //SE AS GRIDS PASSARAM POR TODAS AS VALIDAÇÕES ACIMA
            if (retorno)
            {
                // Every earlier failure has already returned, so retorno is still true here.
                // ValidarTotalizacao returns true on both of its paths, so passing the grid checks
                // is enough to return true.
                retorno = ValidarTotalizacao();
            }

            return retorno;
        }

        private bool ValidarTotalizacao()
        {
            // The limit is on the formatted text length, so separators and currency symbols count
            // toward the 11 characters. On failure only an information message is shown, and the
            // save goes on, as the message says the totals are optional.
            if (cValorTotalProcedimentos.Text.Length > 11 || cValorTotalFranquia.Text.Length > 11 || cQuantidadeTotalUS.Text.Length > 11)
            {
                // A total displayed as "R$ 1.234.567,89" has 15 characters and would show this
                // message, although it has only nine digits.
                string mensagemInformativa = "O valor dos campos totais excedeu a quantidade máxima de dígitos permitido na norma TISS, portanto, não foi possível totalizar os valores nesta guia.";
                string obs = "\n\nOBS: Os campos totalizadores não são obrigatórios para o envio da guia.";
                DevExpress.XtraEditors.XtraMessageBox.Show(mensagemInformativa + obs , "AP_Conta - Campos totais inválidos", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return true;
            }
            return true;
        }

        /// <summary>
        /// A true result means the row is wrong: a tooth/region type is filled in but the
        /// tooth/region value is null or empty. For example, type "A" with a null region gives
        /// true. An empty type gives false whatever the region holds. It reads the procedures grid
        /// at e.RowHandle.
        /// </summary>
        private bool ValidTipoDenteRegiao(DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            //Verifica se no campo tipoDenteRegião foi preenchido e caso tenha sido se o denteregião também foi preenchido com algo.
            if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sTipoDenteRegiao") != null && !IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sTipoDenteRegiao").ToString()))
            {
                if(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sDenteRegiao") == null || IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sDenteRegiao").ToString()))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Checks the procedure row in a fixed order: tooth/region, code, quantity, execution date,
        /// date not in the future, then value. A failing check marks its column with a critical
        /// error, sets ErrorText and sets Valid to false. The checks that come after it in the
        /// nesting are then skipped. A passing check clears the error on its own column and sets
        /// Valid back to true, so the last check reached decides the result.
        /// </summary>
        private void gridViewProcedimentos_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                if (ValidTipoDenteRegiao(e))
                {
                    GridColumn column = gridViewProcedimentos.Columns["sDenteRegiao"];
                    gridViewProcedimentos.SetColumnError(column, "Dente/Região do procedimento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "Dente/Região do procedimento não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    return;
                }
                if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoProcedimento") == null || IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoProcedimento").ToString()))
                {
                    GridColumn column = gridViewProcedimentos.Columns["sCodigoProcedimento"];
                    gridViewProcedimentos.SetColumnError(column, "O Código do procedimento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "O Código do procedimento não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                }
                else
                {
                    GridColumn column = gridViewProcedimentos.Columns["sCodigoProcedimento"];
                    gridViewProcedimentos.SetColumnError(column, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;

                    if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "iQuantidade") == null || IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "iQuantidade").ToString()))
                    {
                        GridColumn column2 = gridViewProcedimentos.Columns["iQuantidade"];
                        gridViewProcedimentos.SetColumnError(column2, "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                        e.ErrorText = "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.";
                        e.Valid = false;
                    }
                    else
                    {
                        GridColumn column2 = gridViewProcedimentos.Columns["iQuantidade"];
                        gridViewProcedimentos.SetColumnError(column2, "", ErrorType.None);
                        e.ErrorText = "";
                        e.Valid = true;

                        if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "dDataRealizacaoNull") == null || IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "dDataRealizacaoNull").ToString()))
                        {
                            GridColumn column4 = gridViewProcedimentos.Columns["dDataRealizacaoNull"];
                            gridViewProcedimentos.SetColumnError(column4, "A Data do procedimento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                            e.ErrorText = "A Data do procedimento não contem um valor válido, ou não foi preenchido corretamente.";
                            e.Valid = false;
                        }
                        else
                        {
                            // Looks up the VALIDAR_DATA_FUTURA_EXECUCAO parameter for the
                            // logged-in provider. Future dates are rejected when the parameter is
                            // missing, or when its value is "FALSE" in any letter case. Any other
                            // value, or a null value, skips the future-date check. For example,
                            // tomorrow's date is rejected when the value is "false" and accepted
                            // when it is "TRUE".
                            int ID_PRT = _Globais.PrestadorLogado.iControlePRT;
                            string dataProc = Dominio.Utils.TipoInformacaoParametro.VALIDAR_DATA_FUTURA_EXECUCAO.ToString();
                            var aux = BPMasterManter.Using<BPPrestadoresParametros>()
                                .FindBy(t => t.iControlePRT == ID_PRT && t.sNomeParametro.Equals(dataProc));

                            if (aux != null && (aux.sValorParametro ?? string.Empty).ToUpper().Equals("FALSE"))
                            {
                                // The cell text is parsed with the current culture, and only the
                                // dates are compared. A procedure dated today passes, and one
                                // dated tomorrow fails.
                                if (DateTime.Parse(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "dDataRealizacaoNull").ToString()).Date > DateTime.Now.Date)
                                {
                                    GridColumn column4 = gridViewProcedimentos.Columns["dDataRealizacaoNull"];
                                    gridViewProcedimentos.SetColumnError(column4, "Data do procedimento superior a data atual.", ErrorType.Critical);
                                    e.ErrorText = "Data do procedimento superior a data atual.";
                                    e.Valid = false;
                                    return;
                                }
                                else
                                {
                                    GridColumn column4 = gridViewProcedimentos.Columns["dDataRealizacaoNull"];
                                    gridViewProcedimentos.SetColumnError(column4, "", ErrorType.None);
                                    e.ErrorText = "";
                                    e.Valid = true;
                                }
                            }
                            else if (aux == null)
                            {
                                if (DateTime.Parse(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "dDataRealizacaoNull").ToString()).Date > DateTime.Now.Date)
                                {
                                    GridColumn column4 = gridViewProcedimentos.Columns["dDataRealizacaoNull"];
                                    gridViewProcedimentos.SetColumnError(column4, "Data do procedimento superior a data atual.", ErrorType.Critical);
                                    e.ErrorText = "Data do procedimento superior a data atual.";
                                    e.Valid = false;
                                    return;
                                }
                                else
                                {
                                    GridColumn column4 = gridViewProcedimentos.Columns["dDataRealizacaoNull"];
                                    gridViewProcedimentos.SetColumnError(column4, "", ErrorType.None);
                                    e.ErrorText = "";
                                    e.Valid = true;
                                }
                            }                            

                            // The value check is reached whether or not the future-date check ran,
                            // as long as that check did not fail.
                            if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cValorProcedimento") == null || IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cValorProcedimento").ToString()))
                            {
                                GridColumn column5 = gridViewProcedimentos.Columns["cValorProcedimento"];
                                gridViewProcedimentos.SetColumnError(column5, "O valor do procedimento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                                e.ErrorText = "O valor do procedimento não contem um valor válido, ou não foi preenchido corretamente.";
                                e.Valid = false;
                                return;
                            }
                            else
                            {
                                GridColumn column5 = gridViewProcedimentos.Columns["cValorProcedimento"];
                                gridViewProcedimentos.SetColumnError(column5, "", ErrorType.None);
                                e.ErrorText = "";
                                e.Valid = true;
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// DisplayError shows ErrorText in a dialog titled "Valores inválidos" and keeps focus on
        /// the invalid procedure row until it is fixed or the edit is cancelled.
        /// </summary>
        private void gridViewProcedimentos_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.DisplayError;
            e.WindowCaption = "Valores inválidos";
        }

        /// <summary>
        /// Requires an Elemento Dentário and then a Condição Clínica on each teeth row. A missing
        /// Elemento Dentário stops the check before Condição Clínica is looked at. Unlike the
        /// procedures handler, this one is not wrapped in ExecuteWithTryCatch.
        /// </summary>
        private void gwDentes_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            if (gwDentes.GetRowCellValue(e.RowHandle, "sElementoDentario") == null || IsNullOrEmpty(gwDentes.GetRowCellValue(e.RowHandle, "sElementoDentario").ToString()))
            {
                GridColumn column = gwDentes.Columns["sElementoDentario"];
                gwDentes.SetColumnError(column, "O campo Elemento Dentário não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "O campo Elemento Dentário não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
            }
            else
            {
                GridColumn column = gwDentes.Columns["sElementoDentario"];
                gwDentes.SetColumnError(column, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;

                if (gwDentes.GetRowCellValue(e.RowHandle, "sCondicaoClinica") == null || IsNullOrEmpty(gwDentes.GetRowCellValue(e.RowHandle, "sCondicaoClinica").ToString()))
                {
                    GridColumn column2 = gwDentes.Columns["sCondicaoClinica"];
                    gwDentes.SetColumnError(column2, "O campo Condição Clínica não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "O campo Condição Clinica não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                }
                else
                {
                    GridColumn column2 = gwDentes.Columns["sCondicaoClinica"];
                    gwDentes.SetColumnError(column2, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                }
            }
        }

        /// <summary>
        /// Same error display as the procedures grid: a dialog with the row's ErrorText, and focus
        /// stays on the teeth row.
        /// </summary>
        private void gwDentes_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.DisplayError;
            e.WindowCaption = "Valores inválidos";
        }

        #endregion

        /// <summary>
        /// components holds the components the designer creates. It is released only on an explicit
        /// dispose, and base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
