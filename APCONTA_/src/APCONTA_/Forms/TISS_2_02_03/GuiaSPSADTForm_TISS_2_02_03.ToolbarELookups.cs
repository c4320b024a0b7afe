/*
 * Drives the SP/SADT guide form: it fills defaults when the form loads or a new guide is started,
 * saves or deletes the current guide through the base form, and copies lookup selections into the
 * header and item grids. The header binding source holds the current guide. Three child binding
 * sources hold its procedures, other expenses and orthoses/prostheses/materials, and a fourth
 * holds the team of whichever procedure is current. Each team list is copied from its procedure
 * when that procedure becomes current and written back after each team row update. After every
 * item row update, the description is reformatted and the matching total is recomputed. Guides
 * linked to a batch cannot be changed or deleted.
 */
using APCONTA_.Utils.RI;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrintingLinks;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Business;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using Business.Objetos;

using Dominio.Models;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using APCONTA_.Utils;
using APCONTA_.Utils.Enuns;



namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaSPSADTForm_TISS_2_02_03 : MasterFormManterEntity
    {
        #region Eventos

        /// <summary>
        /// Sets up the form once it loads. It fills header defaults for a new guide, subscribes the
        /// handler that reloads child data whenever the base form refreshes its binding sources,
        /// and then applies the executing-contractor document-type handling once to the initial
        /// state.
        /// </summary>
        private void GuiaSPSADTForm_TISS_2_02_03_Load(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // IsNewGuia is cleared right away, so the emission date, ANS registry and empty
                // provider guide number are only filled in on the first load after the flag was
                // set.
                if (IsNewGuia)
                {
                    dteDataEmissaoGuia.DateTime = DateTime.Now;

                    txtRegistroANS_CNPJ.Text = _Globais.OperadoraAtual.sCodFontePagadora;
                    txtNumGuiaPrestador.Text = "";
                    IsNewGuia = false;
                }

                // The handler is attached inside Load, so it is subscribed once for each time the
                // form loads. It clears all four child sources first, which keeps a new guide from
                // inheriting the previous guide's rows.
                RefreshBindingSourcesEvent += delegate(object objeto, RefreshBindingSourceEvents ev)
                {
                    bsProcedimento_Equipe.Clear();
                    bsProcedimentosSPSADT.Clear();
                    bsOutrasDespesasSPSADT.Clear();
                    bsOrtesesProtesesMateriais.Clear();

                    // The guide is reloaded only for an existing record. When ev.IsNew is set, the
                    // child grids stay empty.
                    if (bsGuiaSPSADT.Current != null && !ev.IsNew)
                    {
                        CarregaGuia(bsGuiaSPSADT.Current as GUIA_GSD_GuiaSADT);
                    }

                    // Refreshing the currency managers makes the grids redraw from the lists that
                    // CarregaGuia has just filled.
                    bsProcedimentosSPSADT.CurrencyManager.Refresh();
                    bsProcedimento_Equipe.CurrencyManager.Refresh();
                    bsOutrasDespesasSPSADT.CurrencyManager.Refresh();
                    bsOrtesesProtesesMateriais.CurrencyManager.Refresh();

                    // All three totals are recomputed because every child list may have changed.
                    // Each TotalizarGuia call handles a single category.
                    TotalizarGuia(TipoTotalizacao.Totalizar_OPM);
                    TotalizarGuia(TipoTotalizacao.Totalizar_Outras_Despesas);
                    TotalizarGuia(TipoTotalizacao.Totalizar_Procedimentos);

                    cbTipoDocumentoContratadoExec_Closed(null, null);
                };

                // The handler is called with null sender and args here and in the refresh and edit
                // paths, so it must not depend on either argument.
                cbTipoDocumentoContratadoExec_Closed(null, null);
            });
        }

        /// <summary>
        /// Looks up the beneficiary by the typed card number and fills the plan, name and CNS
        /// fields. An empty card number does nothing, and so does a lookup that returns null.
        /// </summary>
        private void txtNumCarteira_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ExecuteWithTryCatch(() => {

                var cartao = txtNumCarteira.Text;

                if (!string.IsNullOrEmpty(cartao))
                {
                    var beneficiario = BuscarBeneficiario(cartao);

                    if (beneficiario != null)
                    {
                        // Each field is overwritten only when the lookup returned a non-empty
                        // value. For example, if the beneficiary has no CNS, whatever is already
                        // in txtCNS is kept.
                        if (!string.IsNullOrEmpty(beneficiario.sNomePlano))
                        {
                            txtNomePlano.Text = beneficiario.sNomePlano;
                        }

                        if (!string.IsNullOrEmpty(beneficiario.sNomeBeneficiario))
                        {
                            txtNomeBeneficiario.Text = beneficiario.sNomeBeneficiario;
                        }

                        if (!string.IsNullOrEmpty(beneficiario.sNumeroCNS))
                        {
                            txtCNS.Text = beneficiario.sNumeroCNS;
                        }

                        txtNumCarteira.Text = cartao;
                    }
                }

            });
        }

        /// <summary>
        /// Leaving the card field runs the same lookup as the editor button. Both arguments are
        /// null, which the button handler never reads.
        /// </summary>
        private void txtNumCarteira_Leave(object sender, EventArgs e)
        {
            txtNumCarteira_ButtonClick(null, null);
        }

        private void SetValidationDocumentos()
        {
        }
        #endregion

        #region Override
        /// <summary>
        /// The base search receives the guide name from BuscarNomeGuia in place of the sender
        /// argument.
        /// </summary>
        public override void btnPesquisarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            base.btnPesquisarMaster_ItemClick(BuscarNomeGuia(), e);
        }

        /// <summary>
        /// Saves the guide. It copies the requesting data when the document type is council, runs
        /// the required-field check and the header validation, then the grid validation. Only after
        /// all of these pass does it attach the child lists to the guide entity and call the base
        /// save.
        /// </summary>
        public override void btnGravar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {

                // When the executing contractor is identified by council, the requesting
                // contractor's document and name are copied from the requesting professional. This
                // must happen before validation, so the copied fields count as filled.
                if (cbTipoDocumentoContratadoExec.Text.ToUpper().Equals("CONSELHO"))
                {
                    txtNumDocumentoContratadoSolicitante.Text = txtNumConselhoProfissionalSolicitante.Text;
                    txtNomeContratadoSolicitante.Text = txtNomeProfissionalSolicitante.Text;
                }

                txtNomeProfissionalSolicitante.TabStop = false;
                cbTipoDocumentoContratadoExec.TabStop = false;

                //Valida Campos Obrigatórios
                ValidaCamposObrigatorios();

                //Valida Master
                if (vpGuiaSPSADT.Validate())
                {
                    //Valida Grids
                    if (ValidateAllGrids())
                    {
                        // EndEdit commits any pending cell or field edit into the underlying
                        // objects, so the lists attached below hold the values the user last
                        // typed.
                        bsGuiaSPSADT.EndEdit();
                        bsProcedimentosSPSADT.EndEdit();
                        bsOrtesesProtesesMateriais.EndEdit();

                        // The operator registry is written from the current operator here, just as
                        // in Load and Incluir, so a saved guide carries it even if the text box
                        // was changed.
                        var guiaSPSADT = (bsGuiaSPSADT.Current as GUIA_GSD_GuiaSADT);

                        guiaSPSADT.iControlePRT = _Globais.PrestadorLogado.iControlePRT;
                        guiaSPSADT.sRegistroANS = _Globais.OperadoraAtual.sCodFontePagadora;
                        // The `as` casts yield null when a source's list is not of the expected
                        // generic type. The procedure list is checked for null before it is
                        // walked.
                        guiaSPSADT.GUIA_GSPC_GuiaSADT_Procedimentos = bsProcedimentosSPSADT.List as IList<GUIA_GSPC_GuiaSADT_Procedimentos>;
                        guiaSPSADT.GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais = bsOrtesesProtesesMateriais.List as IList<GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais>;
                        guiaSPSADT.GUIA_GSOD_GuiaSADT_OutrasDespesas = bsOutrasDespesasSPSADT.List as IList<GUIA_GSOD_GuiaSADT_OutrasDespesas>;

                        // Any team member whose control id is negative is reset to 0 before
                        // saving. For example, a member holding -2 is saved with 0, while a member
                        // holding 5 keeps 5.
                        if (guiaSPSADT.GUIA_GSPC_GuiaSADT_Procedimentos != null)
                        {
                            foreach (GUIA_GSPC_GuiaSADT_Procedimentos procedimento in guiaSPSADT.GUIA_GSPC_GuiaSADT_Procedimentos)
                            {
                                if (procedimento.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe != null)
                                {
                                    foreach (GUIA_GSPE_GuiaSADT_ProcedimentosEquipe GSPE in procedimento.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe)
                                    {
                                        if (GSPE.iControleGSPE < 0)
                                        {
                                            GSPE.iControleGSPE = 0;
                                        }
                                    }
                                }
                            }
                        }

                        // The base save works on bindingSourceMestre, so it must point at the
                        // assembled guide before base.btnGravar_ItemClick runs.
                        bindingSourceMestre = guiaSPSADT;

                        base.btnGravar_ItemClick(sender, e);

                        // After the save, the tabs return to their defaults and the toolbar is
                        // switched to search mode.
                        SetDefaultsTabPages();

                        DefinirItensVisualizacao(APCONTA_.Utils.Enuns.DefineItensHabilitados.PESQUISAR);
                    }
                }
                else
                {
                    // This warning is shown only when the header validator fails. A failed grid
                    // validation does not reach this branch.
                    XtraMessageBox.Show(_RI.Mensagem("MSG02"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            });
        }

        /// <summary>
        /// Deletion is refused when HasNumLote returns a batch number for the current guide. The
        /// message then names that batch, and the base delete is skipped.
        /// </summary>
        public override void btnExcluirMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() => {

                //Verifica se a guia foi enviada para algum Lote, se positivo
                //Nao eh permitido excluir uma guia que esta vinculada a algum lote
                int? numLote = BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().HasNumLote((bsGuiaSPSADT.Current as GUIA_GSD_GuiaSADT).iControleGSD);

                // A null result means the guide is in no batch, so the base delete proceeds.
                if (numLote.HasValue)
                {
                    XtraMessageBox.Show("A guia está associada ao lote número " + numLote.ToString() + ", e por isso não pode ser excluída.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                base.btnExcluirMaster_ItemClick(sender, e);

            });
        }

        /// <summary>
        /// The base handler creates the new record first, and only then are the emission date and
        /// operator registry filled. Setting them earlier would place them on the previous record.
        /// </summary>
        public override void btnIncluirMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() => {
                base.btnIncluirMaster_ItemClick(sender, e);

                dteDataEmissaoGuia.DateTime = DateTime.Now;
                txtRegistroANS_CNPJ.Text = _Globais.OperadoraAtual.sCodFontePagadora;
            });
        }

        /// <summary>
        /// After cancelling, the tabs go back to their default state, just as they do after a save.
        /// </summary>
        public override void btnCancelarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() => {
                base.btnCancelarMaster_ItemClick(sender, e);

                SetDefaultsTabPages();
            });
        }

        /// <summary>
        /// Editing is blocked the same way as deletion when the current guide already belongs to a
        /// batch.
        /// </summary>
        public override void btnAlterarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() => {
                //Verifica se a guia foi enviada para algum Lote, se positivo
                //Nao eh permitido alterar uma guia que esta vinculada a algum lote
                int? numLote = BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().HasNumLote((bsGuiaSPSADT.Current as GUIA_GSD_GuiaSADT).iControleGSD);

                if (numLote.HasValue)
                {
                    XtraMessageBox.Show("A guia está associada ao lote número " + numLote.ToString() + ", e por isso não pode ser alterada.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                base.btnAlterarMaster_ItemClick(sender, e);
                // Reapplies the document-type handling once the base handler has put the form into
                // edit mode.
                cbTipoDocumentoContratadoExec_Closed(null, null);
            });
        }


        #endregion

        #region Eventos Campos Texto

        /// <summary>
        /// Copies the selected diagnosis's table code and description into the header. The
        /// description is passed through formata_descricao_procedimento with 70, the same limit
        /// that the Leave handler enforces.
        /// </summary>
        private void gluCodDiagnostico_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                var diagnostico = gluCodDiagnostico.GetSelectedDataRow() as TSW_DGT_Diagnostico;

                if (diagnostico != null)
                {
                    txtTabelaDiagnostico.Text = diagnostico.sCodigoTabelasDiagnostico;
                    txtDescricaoDiagnostico.Text = _RI.formata_descricao_procedimento(70, diagnostico.sDescricaoDiagnostico);
                }
            });
        }

        #endregion

        #region Eventos Aba Procedimentos

        /// <summary>
        /// Copies the selected procedure's table code and description into the focused procedure
        /// row. It also defaults the date and quantity of that row, and it does this even when no
        /// procedure was selected.
        /// </summary>
        private void gluProcedimentosSADT_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                var lookUp = sender as GridLookUpEdit;

                if (lookUp != null)
                {
                    var procedimento = lookUp.GetSelectedDataRow() as TSW_PRC_Procedimentos;

                    if (procedimento != null)
                    {
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "sCodigoTabela", procedimento.sCodigoTabela);
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "sDescricaoProcedimento", procedimento.sDescricaoProcedimento);
                    }
                }

                var procedimentoAtual = gridViewProcedimentos.GetFocusedRow() as GUIA_GSPC_GuiaSADT_Procedimentos;

                if (procedimentoAtual != null)
                {
                    // DateTime.MinValue marks a date that was never set, so today's date,
                    // formatted with Formatar.Data, is filled in.
                    if (procedimentoAtual.dDataProcedimento == DateTime.MinValue)
                    {
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "dDataProcedimento", DateTime.Now.ToString(Formatar.Data));
                    }

                    // A quantity of zero or less becomes 1. For example, a new row with quantity 0
                    // gets 1, while a row with quantity 3 is left unchanged.
                    if (procedimentoAtual.cQuantidade <= 0)
                    {
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "cQuantidade", "1");
                    }
                }
            });
        }

        #endregion

        #region Eventos Aba Outras Despesas

        /// <summary>
        /// Copies the selected expense's table code, description and expense type code into the
        /// focused other-expense row. A non-positive quantity then defaults to 1.
        /// </summary>
        private void gluCodigoProcedimentoOutrasDespesas_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                var lookUp = sender as GridLookUpEdit;

                if (lookUp != null)
                {
                    var despesa = lookUp.GetSelectedDataRow() as TSW_DES_Despesas;

                    if (despesa != null)
                    {
                        gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "sCodigoTabela", despesa.sCodigoTabela);
                        gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "sDescricaoProcedimento", despesa.sDescricaoDespesa);
                        gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "sTipoDespesa", despesa.sCodigoTipoDespesa);
                    }
                }

                var novaLinha = gridViewOutrasDespesas.GetFocusedRow() as GUIA_GSOD_GuiaSADT_OutrasDespesas;

                if (novaLinha != null && novaLinha.cQuantidade <= 0)
                {
                    gridViewOutrasDespesas.SetRowCellValue(gridViewOutrasDespesas.FocusedRowHandle, "cQuantidade", "1");
                }
            });
        }

        #endregion

        #region Eventos Aba OPM

        /// <summary>
        /// The sender is cast to LookUpEdit, not GridLookUpEdit, so only that editor type fills the
        /// code and description. The quantity default of 1 runs either way.
        /// </summary>
        private void lueCodProcedimentoOrtesesProteses_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                var lookUp = sender as LookUpEdit;

                if (lookUp != null)
                {
                    var opm = lookUp.GetSelectedDataRow() as TSW_OTP_OrtesesProteses;

                    if (opm != null)
                    {
                        gridViewOrtesesProteses.SetRowCellValue(gridViewOrtesesProteses.FocusedRowHandle, "sCodigoTabela", opm.sCodigoTabela);
                        gridViewOrtesesProteses.SetRowCellValue(gridViewOrtesesProteses.FocusedRowHandle, "sDescricaoProcedimento", opm.sDescricaoOrteseProtese);
                    }
                }

                var opmAtual = gridViewOrtesesProteses.GetFocusedRow() as GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais;

                if (opmAtual != null && opmAtual.cQuantidade <= 0)
                {
                    gridViewOrtesesProteses.SetRowCellValue(gridViewOrtesesProteses.FocusedRowHandle, "cQuantidade", "1");
                }
            });
        }

        #endregion

        #region Eventos Aba Equipe Procedimentos

        /// <summary>
        /// Keeps the team tab in step with the current procedure. It shows the procedure's code,
        /// table and description, and binds the team grid to that procedure's team list. With no
        /// current procedure, only the three text boxes are blanked.
        /// </summary>
        private void bsProcedimentosSPSADT_CurrentChanged(object sender, EventArgs e)
        {
            var bindingSource = sender as BindingSource;
            var procedimentoSPSADT = bindingSource != null ? bindingSource.Current as GUIA_GSPC_GuiaSADT_Procedimentos : null;

            if (procedimentoSPSADT != null)
            {
                txtCodProcedimentoAbaEquipe.Text = procedimentoSPSADT.sCodigoProcedimento;
                txtTabelaProcedimentoAbaEquipe.Text = procedimentoSPSADT.sCodigoTabela;
                txtDescricaoProcedimentoAbaEquipe.Text = procedimentoSPSADT.sDescricaoProcedimento;

                // ToList gives the team grid a separate list, so team edits reach the procedure
                // only when gridViewProcedimentosEquipe_RowUpdated assigns the list back.
                bsProcedimento_Equipe.DataSource = procedimentoSPSADT.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe.ToList();
            }
            else
            {
                txtCodProcedimentoAbaEquipe.Text = string.Empty;
                txtTabelaProcedimentoAbaEquipe.Text = string.Empty;
                txtDescricaoProcedimentoAbaEquipe.Text = string.Empty;
            }
        }

        /// <summary>
        /// Fills the council acronym, council number and council state of the focused team row from
        /// the selected professional.
        /// </summary>
        private void gluNomeProfissionalProcedimentoEquipe_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                var lookUp = sender as GridLookUpEdit;

                if (lookUp != null)
                {
                    var profissional = lookUp.GetSelectedDataRow() as TSW_PRF_Profissionais;

                    if (profissional != null)
                    {
                        gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sSiglaConselho", profissional.sConselhoSigla);
                        gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sNumeroConselho", profissional.sNumeroConselho);
                        gridViewProcedimentosEquipe.SetRowCellValue(gridViewProcedimentosEquipe.FocusedRowHandle, "sUFConselhoSigla", profissional.sUFConselhoSigla);
                    }
                }
            });
        }

        /// <summary>
        /// Gives a new team row a control id if it has none, then stores the whole edited team list
        /// back on the current procedure, replacing the list it held.
        /// </summary>
        private void gridViewProcedimentosEquipe_RowUpdated(object sender, RowObjectEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                var gridView = sender as GridView;

                if (gridView != null)
                {
                    var novaLinha = gridView.GetFocusedRow() as GUIA_GSPE_GuiaSADT_ProcedimentosEquipe;

                    if (novaLinha != null && novaLinha.iControleGSPE == 0)
                    {
                        // Only rows still holding 0 take the next id, so rows that already have an
                        // id keep it.
                        novaLinha.iControleGSPE = GetNextIDProcedimento_Equipe;
                    }
                }

                (bsProcedimentosSPSADT.Current as GUIA_GSPC_GuiaSADT_Procedimentos).GUIA_GSPE_GuiaSADT_ProcedimentosEquipe = bsProcedimento_Equipe.List as IList<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe>;
            });
        }

        private void gridViewProcedimentos_RowUpdated(object sender, RowObjectEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                var gridView = sender as GridView;

                if (gridView != null)
                {
                    var novaLinha = (sender as GridView).GetFocusedRow() as GUIA_GSPC_GuiaSADT_Procedimentos;

                    // A non-empty description is reformatted to the 80 limit, and a null one
                    // becomes string.Empty.
                    if (novaLinha != null)
                    {
                        ((sender as GridView).GetFocusedRow() as GUIA_GSPC_GuiaSADT_Procedimentos).sDescricaoProcedimento = !string.IsNullOrEmpty(novaLinha.sDescricaoProcedimento) ? _RI.formata_descricao_procedimento(80, novaLinha.sDescricaoProcedimento) : string.Empty;
                    }
                }

                // The procedures grid is refreshed and only the procedures total is recomputed.
                bsProcedimentosSPSADT.CurrencyManager.Refresh();
                TotalizarGuia(TipoTotalizacao.Totalizar_Procedimentos);
            });
        }
        
        /// <summary>
        /// On every tab change, the team grid is enabled only when at least one procedure exists.
        /// With zero procedures, there is no current procedure whose team could be edited.
        /// </summary>
        private void xtbProcedimentos_Equipe_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (bsProcedimentosSPSADT.Count > 0)
            {
                grvProcedimentoEquipe.Enabled = true;
            }
            else
            {
                grvProcedimentoEquipe.Enabled = false;
            }
        }
        
        #endregion

        #region Grid Events

        /// <summary>
        /// Reformats the focused OPM row's description to the 80 limit, refreshes the grid and
        /// recomputes only the OPM total.
        /// </summary>
        private void gridViewOrtesesProteses_RowUpdated(object sender, RowObjectEventArgs e)
        {
            ExecuteWithTryCatch(() => {
                GridView gridView = sender as GridView;

                if (gridView != null)
                {
                    var novaLinha = (sender as GridView).GetFocusedRow() as GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais;

                    if (novaLinha != null)
                    {
                        ((sender as GridView).GetFocusedRow() as GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais).sDescricaoProcedimento = !string.IsNullOrEmpty(novaLinha.sDescricaoProcedimento) ? _RI.formata_descricao_procedimento(80, novaLinha.sDescricaoProcedimento) : string.Empty;
                    }
                }

                bsOrtesesProtesesMateriais.CurrencyManager.Refresh();

                TotalizarGuia(TipoTotalizacao.Totalizar_OPM);
            });
        }

        /// <summary>
        /// Does the same for other expenses: it reformats the description to the 80 limit,
        /// refreshes the grid and recomputes only the other-expenses total.
        /// </summary>
        private void gridViewOutrasDespesas_RowUpdated(object sender, RowObjectEventArgs e)
        {
            ExecuteWithTryCatch(() => {
                var gridView = sender as GridView;

                if (gridView != null)
                {
                    var novaLinha = (sender as GridView).GetFocusedRow() as GUIA_GSOD_GuiaSADT_OutrasDespesas;

                    if (novaLinha != null)
                    {
                        ((sender as GridView).GetFocusedRow() as GUIA_GSOD_GuiaSADT_OutrasDespesas).sDescricaoProcedimento = !string.IsNullOrEmpty(novaLinha.sDescricaoProcedimento) ? _RI.formata_descricao_procedimento(80, novaLinha.sDescricaoProcedimento) : string.Empty;
                    }
                }

                bsOutrasDespesasSPSADT.CurrencyManager.Refresh();

                TotalizarGuia(TipoTotalizacao.Totalizar_Outras_Despesas);
            });
        }

        #endregion

        /// <summary>
        /// When the diagnosis code is emptied, its description and table are cleared too. Otherwise
        /// the description is reformatted only when it is longer than 70 characters.
        /// </summary>
        private void gluCodDiagnostico_Leave(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() => {
                if (string.IsNullOrEmpty(gluCodDiagnostico.Text))
                {
                    txtDescricaoDiagnostico.Text = string.Empty;
                    txtTabelaDiagnostico.Text = string.Empty;
                }
                else
                {
                    if (!string.IsNullOrEmpty(txtDescricaoDiagnostico.Text) && txtDescricaoDiagnostico.Text.Length > 70)
                    {
                        txtDescricaoDiagnostico.Text = _RI.formata_descricao_procedimento(70, txtDescricaoDiagnostico.Text);
                    }
                }
            });
        }

        /// <summary>
        /// Validates an OPM row in two steps, the code first and then the quantity. GridOPError
        /// ends up reflecting the outcome for the last validated row.
        /// </summary>
        private void gridViewOrtesesProteses_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // A missing or empty code marks the row invalid and returns at once, so only the
                // code error is shown, even when the quantity is missing as well.
                if (gridViewOrtesesProteses.GetRowCellValue(e.RowHandle, "sCodigoProcedimento") == null || string.IsNullOrEmpty(gridViewOrtesesProteses.GetRowCellValue(e.RowHandle, "sCodigoProcedimento").ToString()))
                {
                    var _cCola = gridViewOrtesesProteses.Columns["sCodigoProcedimento"];
                    gridViewOrtesesProteses.SetColumnError(_cCola, "O Código de Ortese Protese não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "O Código de Ortese Protese não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    GridOPError = true;
                    return;
                }
                else
                {
                    var _cCola = gridViewOrtesesProteses.Columns["sCodigoProcedimento"];
                    gridViewOrtesesProteses.SetColumnError(_cCola, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                    GridOPError = false;
                }

                // With a valid code, this check decides the final result. For example, code filled
                // and quantity null gives Valid false and GridOPError true.
                if (gridViewOrtesesProteses.GetRowCellValue(e.RowHandle, "cQuantidade") == null || string.IsNullOrEmpty(gridViewOrtesesProteses.GetRowCellValue(e.RowHandle, "cQuantidade").ToString()))
                {
                    var _cCola = gridViewOrtesesProteses.Columns["cQuantidade"];
                    gridViewOrtesesProteses.SetColumnError(_cCola, "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                    e.ErrorText = "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.";
                    e.Valid = false;
                    GridOPError = true;
                }
                else
                {
                    // A present quantity clears the column error and leaves the row valid.
                    var _cCola = gridViewOrtesesProteses.Columns["cQuantidade"];
                    gridViewOrtesesProteses.SetColumnError(_cCola, "", ErrorType.None);
                    e.ErrorText = "";
                    e.Valid = true;
                    GridOPError = false;
                }
            });
        }
    }
}
