/*
 * Holds the event handlers for the dental guide form: validation of the other-expenses grid rows,
 * filling of beneficiary and professional fields from lookups, defaults for procedure and expense
 * rows, tooth and region pickers, and re-totalling. Data flows through three binding sources:
 * bsGuiaOdontologia holds the guide, and bsProcedimentos and bsOutrasDespesas hold its child rows.
 * On load, PopularNovaGuia must run before the logged-in provider's fields are copied and the
 * refresh handler is attached. Several Leave handlers call the matching ButtonClick or Closed
 * handler with null arguments, so those handlers must never read their sender or event arguments
 * beyond the checks shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using APCONTA_.Utils;
using APCONTA_.Utils.RI;
using APCONTA_.Utils.Enuns;
using Business.Objetos;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Dominio.Models;

namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaOdontologiaForm_TISS_2_02_03 : MasterFormManterEntity
    {
        /// <summary>
        /// Checks four columns in a fixed order: sTipoDespesa, cQuantidade, sCodigoOutraDespesa,
        /// then dDataRealizacao. A value fails when the cell is null or its ToString() is empty.
        /// The first failure marks that column, sets e.Valid to false, and returns, so later
        /// columns are not checked and only one error is reported at a time. For example, a row
        /// with a type but a null quantity is flagged on cQuantidade and never reaches the code
        /// check. A numeric quantity of 0 passes, because "0" is not empty.
        /// </summary>
        private void gridViewOutrasDespesas_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                #region Validação da Row       

                //Campo: sTipoDespesa
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sTipoDespesa") == null ||
                    string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sTipoDespesa").ToString()))
                {
                    // The column error draws the critical icon on the column. The same text goes
                    // into e.ErrorText, which gridViewOutrasDespesas_InvalidRowException then
                    // shows in its message box.
                    var col = gridViewOutrasDespesas.Columns["sTipoDespesa"];
                    gridViewOutrasDespesas.SetColumnError(col,
                        "O Tipo de Despesa não contem um valor válido, ou não foi preenchido corretamente.",
                        DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = "O Tipo de Despesa não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    // Records the failure in the form-level flag. Each passing field below sets it
                    // back to false, so after a full pass it reflects the last row validated.
                    GridOutrasDespesasError = true;
                    return;
                }
                else
                {
                    // Clears any critical error left on this column by an earlier failed attempt
                    // on the same row, so the icon disappears once the cell is filled.
                    var col = gridViewOutrasDespesas.Columns["sTipoDespesa"];
                    gridViewOutrasDespesas.SetColumnError(col, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                    GridOutrasDespesasError = false;
                }

                //Campo: cQuantidade
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "cQuantidade") == null ||
                    string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "cQuantidade").ToString()))
                {
                    var col = gridViewOutrasDespesas.Columns["cQuantidade"];
                    gridViewOutrasDespesas.SetColumnError(col,
                        "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.",
                        DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    GridOutrasDespesasError = true;
                    return;
                }
                else
                {
                    var col = gridViewOutrasDespesas.Columns["cQuantidade"];
                    gridViewOutrasDespesas.SetColumnError(col, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                    GridOutrasDespesasError = false;
                }

                //Campo: sCodigoOutraDespesa
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sCodigoOutraDespesa") == null ||
                    string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "sCodigoOutraDespesa").ToString()))
                {
                    var col = gridViewOutrasDespesas.Columns["sCodigoOutraDespesa"];
                    gridViewOutrasDespesas.SetColumnError(col,
                        "O Código de Despesa não contem um valor válido, ou não foi preenchido corretamente.",
                        DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = "O Código de Despesa não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    GridOutrasDespesasError = true;
                    return;
                }
                else
                {
                    var col = gridViewOutrasDespesas.Columns["sCodigoOutraDespesa"];
                    gridViewOutrasDespesas.SetColumnError(col, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                    GridOutrasDespesasError = false;
                }

                //Campo: dDataRealizacao
                if (gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "dDataRealizacao") == null ||
                    string.IsNullOrEmpty(gridViewOutrasDespesas.GetRowCellValue(e.RowHandle, "dDataRealizacao").ToString()))
                {
                    var col = gridViewOutrasDespesas.Columns["dDataRealizacao"];
                    gridViewOutrasDespesas.SetColumnError(col,
                        "A Data de Realização não contem um valor válido, ou não foi preenchido corretamente.",
                        DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    e.ErrorText = "A Data de Realização não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    GridOutrasDespesasError = true;
                    return;
                }
                else
                {
                    var col = gridViewOutrasDespesas.Columns["dDataRealizacao"];
                    gridViewOutrasDespesas.SetColumnError(col, "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                    GridOutrasDespesasError = false;
                }

                #endregion

                if (e.Valid)
                {
                    if (GridOutrasDespesasError)
                        GridOutrasDespesasError = false;
                }
            });
        }

        /// <summary>
        /// The message shown is the e.ErrorText set in gridViewOutrasDespesas_ValidateRow, under
        /// the caption set below, instead of an exception being thrown.
        /// </summary>
        private void gridViewOutrasDespesas_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            //O Framework está configurado para lançar as Exceptions normalmente, para que o BindingSource bneficiado possa exibir
            //os erros de maneira que o desenvolvedor possa manter o controle da Exception
            //porém o Grid das Guias TISS 2 02 0 deve exibir o aviso de que existe valor inválido no Grid com uma Message Box de erro e n
            //ão lançar uma exception, então tratando as Exceptions conforme a documentação:
            // https://documentation.devexpress.com/WindowsForms/2520/Controls-and-Libraries/Data-Grid/Grid-DataWorking/Data-Validation/How-to--Validate-Row-Cell-Data
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            e.WindowCaption = "Valores inválidos";
        }

        /// <summary>
        /// Both parameters are optional, so the method can be called directly without arguments.
        /// For a new guide, PopularNovaGuia fills the current guide object first. The header text
        /// boxes then always take the logged-in provider's document type, document number,
        /// contractor name and CNES code, whether the guide is new or existing.
        /// </summary>
        private void GuiaOdontologiaForm_TISS_2_02_03_Load(object sender = null, EventArgs e = null)
        {
            ExecuteWithTryCatch(() =>
            {
                if (IsNewGuia) PopularNovaGuia();

                sTipoDocumento.Text = _Globais.PrestadorLogado.sTipoDocumento;
                sCodPrestadorNaOperadora.Text = _Globais.PrestadorLogado.sNumeroDocumento.ToString();
                sNomeContratadoExecutante.Text = _Globais.PrestadorLogado.sNomeContratado;
                sCodCNES.Text = _Globais.PrestadorLogado.sCodigoCNES;

                // Each run of this method adds one more handler to RefreshBindingSourcesEvent. The
                // handler rebuilds the child lists whenever the form asks for its binding sources
                // to be refreshed.
                RefreshBindingSourcesEvent += (objeto, ev) =>
                {
                    // Both child lists are emptied first, so rows from the previously current
                    // guide are not kept. When ev.IsNew is true, nothing is loaded and the lists
                    // stay empty.
                    bsProcedimentos.Clear();
                    bsOutrasDespesas.Clear();

                    if (bsGuiaOdontologia.Current != null && !ev.IsNew) CarregaGuia(bsGuiaOdontologia.Current as GUIA_GO_GuiaOdontologia);

                    // Refreshing the currency managers makes the bound grids redraw with the
                    // reloaded lists.
                    bsProcedimentos.CurrencyManager.Refresh();
                    bsOutrasDespesas.CurrencyManager.Refresh();
                };
            });
        }

        /// <summary>
        /// Looks up the beneficiary by the card number typed in bNumeroCarteira. An empty number or
        /// a null result leaves every field as it is. Each field is overwritten only when the
        /// returned value is non-empty, so a blank plan name keeps whatever is already typed. The
        /// method does not read sender or e, which is why bNumeroCarteira_Leave can pass nulls.
        /// </summary>
        private void bNumeroCarteira_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                var numCarteira = bNumeroCarteira.Text;
                if (!string.IsNullOrEmpty(numCarteira))
                {
                    BeneficiarioBind beneficiario = BuscarBeneficiario(numCarteira);
                    if (beneficiario != null)
                    {
                        if (!string.IsNullOrEmpty(beneficiario.sNomePlano))
                            sNomePlanoButtonEdit.Text = beneficiario.sNomePlano;

                        if (!string.IsNullOrEmpty(beneficiario.sNomeBeneficiario))
                            sNomeBeneficiarioTextEdit.Text = beneficiario.sNomeBeneficiario;

                        if (!string.IsNullOrEmpty(beneficiario.sNumeroCNS))
                            sNumeroCNSTextEdit.Text = beneficiario.sNumeroCNS;

                        // DateTime.MinValue is treated as no validity date. Any other date is
                        // written in the current culture's short date form.
                        if (beneficiario.dValidadeCarteira != DateTime.MinValue && !string.IsNullOrEmpty(beneficiario.dValidadeCarteira.ToString()))
                            dValidadeCarteiraDateEdit.Text = beneficiario.dValidadeCarteira.ToShortDateString();
                    }
                }
            });
        }

        /// <summary>
        /// Places the professional lookup just below the name field, aligned on its left edge. It
        /// gives the editor and its popup a width of 800 pixels, then opens the popup at once.
        /// </summary>
        private void sNomeProfissionalExecutante_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                sNomeProfissionalExecGridLookUpEdit.Top = sNomeProfissionalExecutante.Top + sNomeProfissionalExecutante.Height;
                sNomeProfissionalExecGridLookUpEdit.Left = sNomeProfissionalExecutante.Left;
                sNomeProfissionalExecGridLookUpEdit.Height = sNomeProfissionalExecutante.Height;
                sNomeProfissionalExecGridLookUpEdit.Width = 800;
                sNomeProfissionalExecGridLookUpEdit.Properties.PopupFormWidth = 800;
                sNomeProfissionalExecGridLookUpEdit.ShowPopup();
            });
        }

        /// <summary>
        /// Unlike the neighbouring handlers, this one does not go through ExecuteWithTryCatch. The
        /// lookup is placed 400 pixels left of the council-number field and 600 pixels wide. For
        /// example, a field at Left 500 puts the lookup at Left 100.
        /// </summary>
        private void sNumeroConselhoTextEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            sNomeContratadoExecGridLookUpEdit.Top = sNumeroConselhoTextEdit.Top + sNumeroConselhoTextEdit.Height;
            sNomeContratadoExecGridLookUpEdit.Left = sNumeroConselhoTextEdit.Left - 400;
            sNomeContratadoExecGridLookUpEdit.Height = sNumeroConselhoTextEdit.Height;
            sNomeContratadoExecGridLookUpEdit.Width = 600;
            sNomeContratadoExecGridLookUpEdit.Properties.PopupFormWidth = 600;
            sNomeContratadoExecGridLookUpEdit.ShowPopup();
        }

        /// <summary>
        /// Only a selected TSW_PRF_Profissionais row is used. Closing without a selection, or with
        /// another row type, changes nothing. A selection copies the professional's name, CBOS
        /// code, council number and council state into the executing-professional fields.
        /// </summary>
        private void sNomeProfissionalExecGridLookUpEdit_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                var lookup = sender is GridLookUpEdit ? (sender as GridLookUpEdit).GetSelectedDataRow() : null;
                if (lookup != null && lookup is TSW_PRF_Profissionais)
                {
                    var profissional = lookup as TSW_PRF_Profissionais;
                    sNomeProfissionalExecutante.Text = profissional.sNomeProfissionais;
                    sCBOSProfComboBoxEdit.Text = profissional.sCodigoCBOS;
                    sNumeroConselhoProfTextEdit.EditValue = profissional.sNumeroConselho;
                    sUFConselhoSiglaProfComboBoxEdit.EditValue = profissional.sUFConselhoSigla;
                }
            });
        }

        /// <summary>
        /// Uses the same professional list as the handler above, but copies only the council number
        /// and council state into the contractor-side fields.
        /// </summary>
        private void sNomeContratadoExecGridLookUpEdit_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                var lookup = sender is GridLookUpEdit ? (sender as GridLookUpEdit).GetSelectedDataRow() : null;
                if (lookup != null && lookup is TSW_PRF_Profissionais)
                {
                    var profissional = lookup as TSW_PRF_Profissionais;
                    sNumeroConselhoTextEdit.Text = profissional.sNumeroConselho;
                    sUFConselhoSiglaComboBoxEdit.EditValue = profissional.sUFConselhoSigla;
                }
            });
        }

        /// <summary>
        /// Takes the grid's focused row rather than e.Row. A non-empty description is passed to
        /// _RI.formata_descricao_procedimento with a length of 60; a null or empty one becomes
        /// string.Empty. The currency manager is then refreshed and the procedure totals are
        /// recalculated, even when the focused row is not a procedure.
        /// </summary>
        private void gridViewProcedimentos_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                var row = sender is DevExpress.XtraGrid.Views.Grid.GridView ? (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetFocusedRow() : null;

                if (row != null && row is GUIA_GOPC_GuiaOdontologia_Procedimentos)
                {
                    var procedimentos = row as GUIA_GOPC_GuiaOdontologia_Procedimentos;
                    (((sender as DevExpress.XtraGrid.Views.Grid.GridView).GetFocusedRow()) as GUIA_GOPC_GuiaOdontologia_Procedimentos).sDescricaoProcedimento = !string.IsNullOrEmpty(procedimentos.sDescricaoProcedimento) ? _RI.formata_descricao_procedimento(60, procedimentos.sDescricaoProcedimento) : string.Empty;
                }
                bsProcedimentos.CurrencyManager.Refresh();
                TotalizarGuia(TipoTotalizacao.Totalizar_Procedimentos);
            });
        }

        /// <summary>
        /// Also called by CodProcedimentosGridLookUpEdit3_Leave with e set to null, which is
        /// harmless because e is not read. A chosen procedure copies its table code and description
        /// into the focused row.
        /// </summary>
        private void CodProcedimentosGridLookUpEdit3_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                if (sender is GridLookUpEdit)
                {
                    var lookup = (sender as GridLookUpEdit).GetSelectedDataRow();
                    if (lookup != null && lookup is TSW_PRC_Procedimentos)
                    {
                        var procedimento = lookup as TSW_PRC_Procedimentos;

                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "sTipoTabela", procedimento.sCodigoTabela);
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "sDescricaoProcedimento", procedimento.sDescricaoProcedimento);
                    }
                }

                // The defaults are applied whenever a procedure row is focused, even if the lookup
                // closed without a selection.
                var procedimento_ = gridViewProcedimentos.GetFocusedRow() as GUIA_GOPC_GuiaOdontologia_Procedimentos;
                if (procedimento_ != null)
                {
                    // The check reads dDataRealizacao, but today's date, formatted with
                    // Formatar.Data, is written through the dDataRealizacaoNull column.
                    if (procedimento_.dDataRealizacao == DateTime.MinValue)
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "dDataRealizacaoNull", DateTime.Now.ToString(Formatar.Data));

                    // A null or non-positive quantity becomes "1". For example, a new row with
                    // iQuantidade 0 ends up with 1.
                    if (procedimento_.iQuantidade == null || procedimento_.iQuantidade <= 0)
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "iQuantidade", "1");
                }
            });
        }

        /// <summary>
        /// Also called by CodOutrasDespesasGridLookUpEdit_Leave with a null e. A chosen expense
        /// fills the table code, the description and sTipoDespesa. sTipoDespesa is the first field
        /// gridViewOutrasDespesas_ValidateRow requires.
        /// </summary>
        private void CodOutrasDespesasGridLookUpEdit_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                if (sender is GridLookUpEdit)
                {
                    var lookup = (sender as GridLookUpEdit).GetSelectedDataRow();
                    if (lookup != null && lookup is TSW_DES_Despesas)
                    {
                        var despesas = lookup as TSW_DES_Despesas;

                        gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "sTipoTabelaOutraDespesa", despesas.sCodigoTabela);
                        gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "sDescricaoOutraDespesa", despesas.sDescricaoDespesa);
                        gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "sTipoDespesa", despesas.sCodigoTipoDespesa);
                    }
                }

                // Defaults a quantity of 0 or less to "1" and an empty date to today. This
                // satisfies the cQuantidade and dDataRealizacao checks in validation.
                // sCodigoOutraDespesa is not set here.
                var outraDespesa = gridViewOutrasDespesas.GetFocusedRow() as GUIA_GOOD_GuiaOdontologia_OutrasDespesas;
                if (outraDespesa != null)
                {
                    if (outraDespesa.cQuantidade <= 0)
                        gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "cQuantidade", "1");

                    if (outraDespesa.dDataRealizacao == DateTime.MinValue)
                        gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "dDataRealizacao",
                            DateTime.Now.ToString(Formatar.Data));
                }
            });
        }
        /// <summary>
        /// Recalculates the other-expenses totals after an edited row is committed.
        /// </summary>
        private void gridViewOutrasDespesas_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            ExecuteWithTryCatch(() => { TotalizarGuia(TipoTotalizacao.Totalizar_Outras_Despesas); });
        }

        /// <summary>
        /// Runs without ExecuteWithTryCatch. It fires on every list change, including additions,
        /// deletions, and the Clear in the refresh handler, so totals follow the list contents.
        /// </summary>
        private void bsOutrasDespesas_ListChanged(object sender, ListChangedEventArgs e)
        {
            TotalizarGuia(TipoTotalizacao.Totalizar_Outras_Despesas);
        }

        /// <summary>
        /// Recalculates the procedure totals whenever the current procedure item changes.
        /// </summary>
        private void bsProcedimentos_CurrentChanged(object sender, EventArgs e)
        {
            TotalizarGuia(TipoTotalizacao.Totalizar_Procedimentos);
        }

        /// <summary>
        /// Opens the tooth or region picker according to the focused row's sTipoDenteRegiao. The
        /// warning appears when the grid is not editable or no type is set. Any type other than
        /// "Dente" or "Região" does nothing.
        /// </summary>
        private void dente_RegiaoButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                var tipoDenteRegiao = gridViewProcedimentos.GetFocusedRowCellValue("sTipoDenteRegiao");
                if (gridViewProcedimentos.Editable && tipoDenteRegiao != null)
                {
                    var focusedRowHandle = gridViewProcedimentos.FocusedRowHandle;
                    switch (tipoDenteRegiao.ToString())
                    {
                        case "Dente":// Dentes
                            if (focusedRowHandle > -1)
                            {
                                // Moves the picker down 22 pixels per row, counting from the first
                                // row. For example, focused row handle 2 adds (2 + 1) * 22 = 66
                                // pixels. The offset is added to the editor's current Top. A
                                // handle of -1 or below leaves the position as it is but still
                                // sets the size.
                                int buttonEditHeight = ((focusedRowHandle + 1) * 22);
                                Dentes_gridLookUpEdit.Top = (Dentes_gridLookUpEdit.Top) + buttonEditHeight;
                                Dentes_gridLookUpEdit.Left = 400;
                            }
                            Dentes_gridLookUpEdit.Height = 65;
                            Dentes_gridLookUpEdit.Width = 400;
                            Dentes_gridLookUpEdit.Properties.PopupFormWidth = 400;
                            Dentes_gridLookUpEdit.ShowPopup();
                            break;
                        // Same placement and sizing as the tooth branch, applied to the region
                        // lookup.
                        case "Região":// Regiões
                            if (focusedRowHandle > -1)
                            {
                                int buttonEditHeight = ((focusedRowHandle + 1) * 22);
                                Regioes_gridLookUpEdit.Top = (Regioes_gridLookUpEdit.Top) + buttonEditHeight;
                                Regioes_gridLookUpEdit.Left = 400;
                            }
                            Regioes_gridLookUpEdit.Height = 65;
                            Regioes_gridLookUpEdit.Width = 400;
                            Regioes_gridLookUpEdit.Properties.PopupFormWidth = 400;
                            Regioes_gridLookUpEdit.ShowPopup();
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    XtraMessageBox.Show("Você precisa selecionar uma Tipo Dente/Região antes de selecionar o Dente/Região.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            });
        }

        /// <summary>
        /// An empty tooth code leaves sDenteRegiao unchanged.
        /// </summary>
        private void Dentes_gridLookUpEdit_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                var codigoDentes = gridView_dentes.GetFocusedRowCellValue("sCodigoDentes").ToString();
                if (!string.IsNullOrEmpty(codigoDentes))
                {
                    gridViewProcedimentos.SetFocusedRowCellValue(gridViewProcedimentos.Columns["sDenteRegiao"], codigoDentes);
                }

                // Moves the tooth lookup back to the region lookup's location. This undoes the row
                // offset that dente_RegiaoButtonEdit_ButtonClick added to its Top.
                Dentes_gridLookUpEdit.Location = Regioes_gridLookUpEdit.Location;
                // Returns focus to the procedures grid so editing continues on the same row.
                gridViewProcedimentos.Focus();
            });
        }
        /// <summary>
        /// Writes the chosen region code into sDenteRegiao, or leaves it unchanged when the code is
        /// empty, then returns focus to the procedures grid.
        /// </summary>
        private void Regioes_gridLookUpEdit_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                var codigoRegioesDentes = gridView_regioes.GetFocusedRowCellValue("sCodigoRegioesDentes").ToString();
                if (!string.IsNullOrEmpty(codigoRegioesDentes))
                {
                    gridViewProcedimentos.SetFocusedRowCellValue(gridViewProcedimentos.Columns["sDenteRegiao"], codigoRegioesDentes);
                }

                Regioes_gridLookUpEdit.Location = Regioes_gridLookUpEdit.Location;
                gridViewProcedimentos.Focus();
            });
        }
        /// <summary>
        /// Clears sDenteRegiao on the focused row every time this combo closes, even if its value
        /// did not change.
        /// </summary>
        private void repositoryItemComboBox1_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            gridViewProcedimentos.SetFocusedRowCellValue(gridViewProcedimentos.Columns["sDenteRegiao"], null);
        }

        /// <summary>
        /// Runs the beneficiary lookup when focus leaves the card-number field, so tabbing out has
        /// the same effect as pressing the button.
        /// </summary>
        private void bNumeroCarteira_Leave(object sender, EventArgs e)
        {
            bNumeroCarteira_ButtonClick(null, null);
        }

        /// <summary>
        /// Applies the procedure's table code, description and row defaults when focus leaves the
        /// lookup, not only when its popup closes.
        /// </summary>
        private void CodProcedimentosGridLookUpEdit3_Leave(object sender, EventArgs e)
        {
            var lookup = sender as GridLookUpEdit;
            if (lookup != null)
            {
                CodProcedimentosGridLookUpEdit3_Closed(lookup, null);
            }
        }

        /// <summary>
        /// Applies the expense's table code, description, type and row defaults when focus leaves
        /// the lookup.
        /// </summary>
        private void CodOutrasDespesasGridLookUpEdit_Leave(object sender, EventArgs e)
        {
            var lookup = sender as GridLookUpEdit;
            if (lookup != null)
            {
                CodOutrasDespesasGridLookUpEdit_Closed(lookup, null);
            }
        }

        /// <summary>
        /// Expects bsGuiaOdontologia.Current to be a GUIA_GO_GuiaOdontologia. Both council sigla
        /// fields are set to "CRO" and the provider's guide number is blanked. The currency manager
        /// refresh then pushes these object values to the bound controls. After that, the
        /// guide-number box, issue date and ANS registration are set directly on the controls, the
        /// registration from the current operator's paying-source code.
        /// </summary>
        private void PopularNovaGuia()
        {
            ExecuteWithTryCatch(() =>
            {
                var guia = bsGuiaOdontologia.Current as GUIA_GO_GuiaOdontologia;
                guia.sSiglaConselho = guia.sSiglaConselhoProfExec = "CRO";
                guia.sNumeroGuiaPrestador = "";
                bsGuiaOdontologia.CurrencyManager.Refresh();
                sNumeroGuiaPrestadorTextEdit.Text = "";
                dDataEmissaoGuiaDateEdit.DateTime = DateTime.Now;
                sRegistroANSTextEdit.Text = _Globais.OperadoraAtual.sCodFontePagadora;
            });
        }
    }
}
