/*
 * Implements the toolbar actions and the general-information, diagnosis and procedures tabs of the
 * editor for a hospitalization summary guia (GUIA_GRI_GuiaResumoInternacao). The constructor binds
 * the master binding source and validation provider through base.Start, then either loads an
 * existing guia in search mode or adds a blank record that Load later fills with initial values.
 * Saving validates the form and grids, copies the five child binding-source lists into the master
 * object, sets negative team keys to zero and hands the object to the base save. Diagnosis lookups
 * fill their table and description boxes and reject a CID code already present in any of the other
 * three CID fields. Procedure rows get a default date and quantity when a code is picked, are
 * validated column by column, and re-total the guia after each update.
 */
using APCONTA_.Utils.Enuns;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using Business.Objetos;
using Dominio.Models;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Business;

namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaResumoInternacaoForm_TISS_2_02_03 : MasterFormManterEntity
    {
        #region Atributos
        /// <summary>
        /// Set only by the constructor when no guia is passed; Load consumes it once to call
        /// SetaValoresIniciais and then resets it to false.
        /// </summary>
        private bool IsNewGuia { get; set; }

        /// <summary>
        /// Backing counter for temporary team-row keys; as an int it starts at 0, so the first key
        /// handed out is -1.
        /// </summary>
        private int IdentityProcedimento_Equipe { get; set; }


        /// <summary>
        /// Each read decrements and returns the counter, giving -1, -2, -3 and so on. A debugger
        /// watch on this property also consumes a value. btnGravar_ItemClick sets any key still
        /// below zero back to 0 before saving.
        /// </summary>
        private int GetNextIDProcedimento_Equipe
        {
            get
            {
                IdentityProcedimento_Equipe = IdentityProcedimento_Equipe - 1;
                return IdentityProcedimento_Equipe;
            }
        }

        private bool CancelConselho { get; set; }
        #endregion

        #region Construtor
        /// <summary>The one-argument form the screens that open guias by reflection use (Activator fills no defaults).</summary>
        public GuiaResumoInternacaoForm_TISS_2_02_03(GUIA_GRI_GuiaResumoInternacao _GuiaRI) : this(_GuiaRI, false)
        {
        }

        /// <summary>
        /// Hands the DTO type and the entity type to the base form. All setup runs inside
        /// ExecuteWithTryCatch, so an exception here skips the remaining steps instead of escaping
        /// the constructor.
        /// </summary>
        public GuiaResumoInternacaoForm_TISS_2_02_03(GUIA_GRI_GuiaResumoInternacao _GuiaRI = null, bool IsAlterar = false) : base(typeof(APCONTA_.DTO.GuiaResumoInternacaoDTO_TISS_2_02_03), typeof(GUIA_GRI_GuiaResumoInternacao))
        {
            ExecuteWithTryCatch(() =>
            {
                InitializeComponent();

                Form panaux = this;
                // The form, master binding source and validation provider are passed by ref
                // together with the layout control. This must follow InitializeComponent so those
                // designer fields already hold their controls.
                base.Start(ref panaux, ref bsGuiaResumoInternacao, ref vpGuiaResumoInternacao, true, _layoutControl);

                LoadDMsAsync();

                // With a guia, the form opens it in search mode. Without one, it starts a new
                // record.
                if (_GuiaRI != null)
                {
                    CarregaGuia(_GuiaRI);
                    // The window title is rebuilt from message key MSG06, the current title, the
                    // guia's provider number and the beneficiary name. The new-guia branch uses
                    // MSG07 with the title alone.
                    Text = _RI.Mensagem("MSG06", Text, _GuiaRI.sNumeroGuiaPrestador, _GuiaRI.sNomeBeneficiario);
                    DefinirItensVisualizacao(APCONTA_.Utils.Enuns.DefineItensHabilitados.PESQUISAR);
                }
                else
                {
                    Text = _RI.Mensagem("MSG07", Text);
                    // AddNew only creates the blank current record. Its initial values come later
                    // in Load through the IsNewGuia flag.
                    bsGuiaResumoInternacao.AddNew();
                    IsNewGuia = true;
                }

                // Opening in edit mode goes through btnAlterarMaster_ItemClick, so a guia tied to
                // a batch is still blocked and stays in search mode.
                if (IsAlterar)
                    btnAlterarMaster_ItemClick(null, null);
            });
        }
        #endregion

        #region Eventos da Tela

        #region Form
        /// <summary>
        /// Fills initial values for a new guia once and attaches the refresh handler for the child
        /// grids. Load normally fires once per form, so the handler is attached once.
        /// </summary>
        private void GuiaResumoInternacaoForm_TISS_2_02_03_Load(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                if (IsNewGuia)
                {
                    SetaValoresIniciais();
                    IsNewGuia = false;
                }

                // Every child list is cleared first, so a new or missing master leaves all five
                // grids empty instead of showing the previous guia's rows.
                RefreshBindingSourcesEvent += (object objeto, RefreshBindingSourceEvents ev) =>
                {
                    bsGuiaResumoInternacao_Procedimentos.Clear();
                    bsGuiaResumoInternacao_OutrasDespesas.Clear();
                    bsGuiaResumoInternacao_OPM.Clear();
                    bsGuiaResumoInternacao_Obitos.Clear();
                    bsGuiaResumoInternacao_Nascimento.Clear();

                    // Rows are reloaded only for an existing record. When the event marks a new
                    // record, the children stay empty.
                    if (bsGuiaResumoInternacao.Current != null && ev.IsNew == false)
                    {
                        CarregaGuia(bsGuiaResumoInternacao.Current as GUIA_GRI_GuiaResumoInternacao);
                    }

                    // Refreshing the currency managers makes the bound grids redraw after the
                    // lists changed underneath them.
                    bsGuiaResumoInternacao_Procedimentos.CurrencyManager.Refresh();
                    bsGuiaResumoInternacao_OutrasDespesas.CurrencyManager.Refresh();
                    bsGuiaResumoInternacao_OPM.CurrencyManager.Refresh();
                    bsGuiaResumoInternacao_Obitos.CurrencyManager.Refresh();
                    bsGuiaResumoInternacao_Nascimento.CurrencyManager.Refresh();
                };
            });

            // Runs outside the try wrapper, so it executes even if the setup above threw inside
            // ExecuteWithTryCatch.
            this.SetDefaultsTabPages();
        }
        #endregion

        #region Eventos de botoes
        /// <summary>
        /// Saves only when both the validation provider and the grids pass. Otherwise it warns and
        /// may jump to the tab that holds the exit reason.
        /// </summary>
        public override void btnGravar_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Tab index 2 is selected before validating, the same index the failure branch
                // uses for lueCodMotivoSaida.
                tabbedControlGroup_Abas.SelectedTabPageIndex = 2;

                // The principal CID becomes required only when some secondary CID has text.
                // Example: OP1 = "A00", OP2 and OP3 empty, principal empty gives the non-empty
                // concatenation "A00", so the IsNotBlank rule is added and Validate fails. With
                // all three secondaries empty, the rule and any shown error are removed.
                if (!string.IsNullOrEmpty(lueCID_OP1.Text + lueCID_OP2.Text + lueCID_OP3.Text) && string.IsNullOrEmpty(gluCIDPrincipal.Text))
                {
                    vpGuiaResumoInternacao.SetValidationRule(gluCIDPrincipal, new ConditionValidationRule
                    {
                        ErrorType = ErrorType.Critical,
                        ErrorText = "Campo obrigatório",
                        ConditionOperator = ConditionOperator.IsNotBlank
                    });
                }
                else
                {
                    vpGuiaResumoInternacao.RemoveControlError(gluCIDPrincipal);
                    vpGuiaResumoInternacao.SetValidationRule(gluCIDPrincipal, null);
                }

                // Grid validation runs only after the provider passes, and EndEdit runs only after
                // both pass, so pending cell edits are committed just before the lists are read.
                if (this.vpGuiaResumoInternacao.Validate())
                {
                    if (ValidateAllGrids())
                    {
                        this.EndEdit();

                        /* Setando campos obrigatórios.. */
                        GUIA_GRI_GuiaResumoInternacao _GuiaRI = bsGuiaResumoInternacao.Current as GUIA_GRI_GuiaResumoInternacao;
                        // The provider control number comes from the logged-in provider and the
                        // ANS registry from the current operator's source code, whatever values
                        // the editor held.
                        _GuiaRI.iControlePRT = _Globais.PrestadorLogado.iControlePRT;
                        _GuiaRI.sRegistroANS = _Globais.OperadoraAtual.sCodFontePagadora;
                        // Each child list is attached with an as cast. A binding-source list of a
                        // different type becomes null rather than throwing, which is why the
                        // procedure loop checks for null.
                        _GuiaRI.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas = bsGuiaResumoInternacao_OutrasDespesas.List as IList<GUIA_GRID_GuiaResumoInternacao_OutrasDespesas>;
                        _GuiaRI.GUIA_GRIN_GuiaResumoInternacao_Nascimento = bsGuiaResumoInternacao_Nascimento.List as IList<GUIA_GRIN_GuiaResumoInternacao_Nascimento>;
                        _GuiaRI.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais = bsGuiaResumoInternacao_OPM.List as IList<GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais>;
                        _GuiaRI.GUIA_GRIOB_GuiaResumoInternacao_Obito = bsGuiaResumoInternacao_Obitos.List as IList<GUIA_GRIOB_GuiaResumoInternacao_Obito>;
                        _GuiaRI.GUIA_GRIP_GuiaResumoInternacao_Procedimentos = bsGuiaResumoInternacao_Procedimentos.List as IList<GUIA_GRIP_GuiaResumoInternacao_Procedimentos>;

                        // Walks every procedure's team rows. A row whose key is still one of the
                        // negative temporary values from GetNextIDProcedimento_Equipe goes to the
                        // save with 0.
                        if (_GuiaRI.GUIA_GRIP_GuiaResumoInternacao_Procedimentos != null)
                        {
                            foreach (GUIA_GRIP_GuiaResumoInternacao_Procedimentos item in _GuiaRI.GUIA_GRIP_GuiaResumoInternacao_Procedimentos)
                            {
                                if (item.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe != null)
                                {
                                    foreach (GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe item2 in item.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe)
                                    {
                                        // Team rows still holding a negative key from
                                        // GetNextIDProcedimento_Equipe go to the save with 0, so
                                        // no value below zero reaches the save.
                                        if (item2.iControleGRIPE < 0)
                                            item2.iControleGRIPE = 0;
                                    }
                                }
                            }
                        }

                        // The master object must be handed to the base before btnGravar_ItemClick, which
                        // saves whatever bindingSourceMestre holds.
                        base.bindingSourceMestre = _GuiaRI;
                        // Tabs are reset and the form returns to search mode only after the base
                        // save returns. If it throws, ExecuteWithTryCatch receives the exception
                        // and these steps are skipped.
                        base.btnGravar_ItemClick(sender, e);
                        SetDefaultsTabPages();
                        DefinirItensVisualizacao(APCONTA_.Utils.Enuns.DefineItensHabilitados.PESQUISAR);
                    }
                }
                else
                {
                    // Shows the MSG02 warning, then scans the invalid controls. If
                    // lueCodMotivoSaida is among them, the form switches to tab 2 and stops at
                    // that first match.
                    DevExpress.XtraEditors.XtraMessageBox.Show(_RI.Mensagem("MSG02"), "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    IList<System.Windows.Forms.Control> lstControl = vpGuiaResumoInternacao.GetInvalidControls();
                    foreach (System.Windows.Forms.Control item in lstControl)
                    {
                        if (item.Name.Equals("lueCodMotivoSaida"))
                        {
                            tabbedControlGroup_Abas.SelectedTabPageIndex = 2;
                            break;
                        }
                    }
                }
            });
        }

        /// <summary>
        /// SetaValoresIniciais runs after the base handler, on whatever record the base leaves
        /// current.
        /// </summary>
        public override void btnIncluirMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                base.btnIncluirMaster_ItemClick(sender, e);
                SetaValoresIniciais();
            });
        }

        /// <summary>
        /// Only wraps the base cancel in ExecuteWithTryCatch.
        /// </summary>
        public override void btnCancelarMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                base.btnCancelarMaster_ItemClick(sender, e);
            });
        }

        /// <summary>
        /// HasNumLote is asked about the current guia's control number. A returned batch number
        /// blocks the delete with an informational message, and the base delete is never reached.
        /// </summary>
        public override void btnExcluirMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                int? iNumLote = Business.BusinessProcess.BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().HasNumLote((bsGuiaResumoInternacao.Current as GUIA_GRI_GuiaResumoInternacao).iControleGRI);
                if (iNumLote.HasValue)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("A guia está associada ao lote número " + iNumLote.ToString() + ", e por isso não pode ser excluída.", "Atenção..", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                base.btnExcluirMaster_ItemClick(sender, e);
            });
        }

        /// <summary>
        /// Applies the same batch check as delete, blocking the edit when a batch number comes
        /// back. The constructor also calls this with null arguments when IsAlterar is set.
        /// </summary>
        public override void btnAlterarMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                int? iNumLote = Business.BusinessProcess.BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().HasNumLote((bsGuiaResumoInternacao.Current as GUIA_GRI_GuiaResumoInternacao).iControleGRI);
                if (iNumLote.HasValue)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("A guia está associada ao lote número " + iNumLote.ToString() + ", e por isso não pode ser alterada.", "Atenção..", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                base.btnAlterarMaster_ItemClick(sender, e);
            });
            // Sits outside the wrapper, so tab defaults are reset whether the edit went ahead, was
            // blocked or threw.
            SetDefaultsTabPages();
        }

        /// <summary>
        /// Passes the result of BuscarNomeGuia as the sender argument instead of the real sender.
        /// This handler has no try wrapper.
        /// </summary>
        public override void btnPesquisarMaster_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.btnPesquisarMaster_ItemClick(BuscarNomeGuia(), e);
        }
        #endregion

        #region Aba Informações Gerais
        /// <summary>
        /// Looks up the beneficiary by the card number typed in the field and does nothing when the
        /// field is empty. Plan name, beneficiary name and CNS are overwritten only with non-empty
        /// values, so the text already in a box stays when the lookup lacks that value.
        /// </summary>
        private void bteNumCarteiraBeneficiario_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                string _CodigoBeneficiario = bteNumCarteiraBeneficiario.Text;
                if (!string.IsNullOrEmpty(_CodigoBeneficiario))
                {
                    BeneficiarioBind _beneficiario = BuscarBeneficiario(_CodigoBeneficiario);
                    if (_beneficiario != null)
                    {
                        if (!string.IsNullOrEmpty(_beneficiario.sNomePlano))
                            txtNomePlano.Text = _beneficiario.sNomePlano;

                        if (!string.IsNullOrEmpty(_beneficiario.sNomeBeneficiario))
                            txtNomeBeneficiario.Text = _beneficiario.sNomeBeneficiario;

                        if (!string.IsNullOrEmpty(_beneficiario.sNumeroCNS))
                            txtNumeroCNS.Text = _beneficiario.sNumeroCNS;
                    }
                }
            });
        }

        /// <summary>
        /// Reuses the button handler, which ignores its arguments, so the lookup runs each time the
        /// card field loses focus.
        /// </summary>
        private void bteNumCarteiraBeneficiario_Leave(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                bteNumCarteiraBeneficiario_ButtonClick(null, null);
            });
        }
        #endregion

        #region Aba Diagnóstico
        /// <summary>
        /// When the lookup closes on a diagnosis, its table code and description are written into
        /// the focused row of the death-declaration grid. Closing without a selection gives null,
        /// and nothing changes.
        /// </summary>
        private void gluCodDiagnosticoObito_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                TSW_DGT_Diagnostico _Diagnostico = (sender is GridLookUpEdit) ? (sender as GridLookUpEdit).GetSelectedDataRow() as TSW_DGT_Diagnostico : null;
                if (_Diagnostico != null)
                {
                    gridViewDeclaracaoObito.SetRowCellValue(gridViewDeclaracaoObito.FocusedRowHandle, "sTabelasDiagnostico", _Diagnostico.sCodigoTabelasDiagnostico);
                    gridViewDeclaracaoObito.SetRowCellValue(gridViewDeclaracaoObito.FocusedRowHandle, "mDescricaoDiagnostico", _Diagnostico.sDescricaoDiagnostico);
                }
            });
        }

        /// <summary>
        /// Rejects a principal CID equal to any secondary CID using case-sensitive string.Equals on
        /// the editors' text. Example: OP2 holds "J18" and the user picks J18 as principal, so a
        /// message appears and the principal field and its two display boxes are cleared. Empty
        /// secondary fields never match a code. On success the description is formatted with 70 as
        /// the first argument.
        /// </summary>
        private void gluCIDPrincipal_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                TSW_DGT_Diagnostico _Diagnostico = (sender is GridLookUpEdit) ? (sender as GridLookUpEdit).GetSelectedDataRow() as TSW_DGT_Diagnostico : null;

                if (_Diagnostico != null)
                {
                    if (_Diagnostico.sCodigoDiagnostico.Equals(lueCID_OP1.Text) || _Diagnostico.sCodigoDiagnostico.Equals(lueCID_OP2.Text) || _Diagnostico.sCodigoDiagnostico.Equals(lueCID_OP3.Text))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("O Código do CID não pode ser repetido.", "Atenção..", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        gluCIDPrincipal.Text = string.Empty;
                        txtDiagnostico_tabelaPrincipal.Text = string.Empty;
                        txtDiagnostico_DescricaoPrincipal.Text = string.Empty;
                        return;
                    }

                    txtDiagnostico_tabelaPrincipal.Text = _Diagnostico.sCodigoTabelasDiagnostico;
                    txtDiagnostico_DescricaoPrincipal.Text = _RI.formata_descricao_procedimento(70, _Diagnostico.sDescricaoDiagnostico);
                }
            });
        }

        /// <summary>
        /// Applies the same duplicate check as the principal CID to the first secondary CID,
        /// comparing against the principal, OP2 and OP3 and clearing OP1's own three boxes on a
        /// match.
        /// </summary>
        private void lueCID_OP1_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                TSW_DGT_Diagnostico _Diagnostico = (sender is GridLookUpEdit) ? (sender as GridLookUpEdit).GetSelectedDataRow() as TSW_DGT_Diagnostico : null;
                if (_Diagnostico != null)
                {
                    if (_Diagnostico.sCodigoDiagnostico.Equals(gluCIDPrincipal.Text) || _Diagnostico.sCodigoDiagnostico.Equals(lueCID_OP2.Text) || _Diagnostico.sCodigoDiagnostico.Equals(lueCID_OP3.Text))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("O Código do CID não pode ser repetido.", "Atenção..", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        lueCID_OP1.Text = string.Empty;
                        txtDiagnostico_tabela_OP1.Text = string.Empty;
                        txtDiagnostico_Descricao_OP1.Text = string.Empty;
                        return;
                    }

                    txtDiagnostico_tabela_OP1.Text = _Diagnostico.sCodigoTabelasDiagnostico;
                    txtDiagnostico_Descricao_OP1.Text = _RI.formata_descricao_procedimento(70, _Diagnostico.sDescricaoDiagnostico);
                }
            });
        }

        /// <summary>
        /// Applies the same duplicate check to the second secondary CID, comparing against OP1, the
        /// principal and OP3.
        /// </summary>
        private void lueCID_OP2_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                TSW_DGT_Diagnostico _Diagnostico = (sender is GridLookUpEdit) ? (sender as GridLookUpEdit).GetSelectedDataRow() as TSW_DGT_Diagnostico : null;
                if (_Diagnostico != null)
                {
                    if (_Diagnostico.sCodigoDiagnostico.Equals(lueCID_OP1.Text) || _Diagnostico.sCodigoDiagnostico.Equals(gluCIDPrincipal.Text) || _Diagnostico.sCodigoDiagnostico.Equals(lueCID_OP3.Text))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("O Código do CID não pode ser repetido.", "Atenção..", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        lueCID_OP2.Text = string.Empty;
                        txtDiagnostico_tabela_OP2.Text = string.Empty;
                        txtDiagnostico_Descricao_OP2.Text = string.Empty;
                        return;
                    }

                    txtDiagnostico_tabela_OP2.Text = _Diagnostico.sCodigoTabelasDiagnostico;
                    txtDiagnostico_Descricao_OP2.Text = _RI.formata_descricao_procedimento(70, _Diagnostico.sDescricaoDiagnostico);
                }
            });
        }

        /// <summary>
        /// Applies the same duplicate check to the third secondary CID, comparing against OP1, OP2
        /// and the principal.
        /// </summary>
        private void lueCID_OP3_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                TSW_DGT_Diagnostico _Diagnostico = (sender is GridLookUpEdit) ? (sender as GridLookUpEdit).GetSelectedDataRow() as TSW_DGT_Diagnostico : null;
                if (_Diagnostico != null)
                {
                    if (_Diagnostico.sCodigoDiagnostico.Equals(lueCID_OP1.Text) || _Diagnostico.sCodigoDiagnostico.Equals(lueCID_OP2.Text) || _Diagnostico.sCodigoDiagnostico.Equals(gluCIDPrincipal.Text))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("O Código do CID não pode ser repetido.", "Atenção..", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        lueCID_OP3.Text = string.Empty;
                        txtDiagnostico_tabela_OP3.Text = string.Empty;
                        txtDiagnostico_Descricao_OP3.Text = string.Empty;
                        return;
                    }

                    txtDiagnostico_tabela_OP3.Text = _Diagnostico.sCodigoTabelasDiagnostico;
                    txtDiagnostico_Descricao_OP3.Text = _RI.formata_descricao_procedimento(70, _Diagnostico.sDescricaoDiagnostico);
                }
            });
        }
        #endregion

        #region Aba Procedimentos
        /// <summary>
        /// Copies the chosen procedure's table code and description into the focused row, then
        /// fills defaults on that row. The defaults apply even when the lookup closed without a
        /// selection.
        /// </summary>
        private void gluCodProcedimento_Closed(object sender, ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                if (sender is GridLookUpEdit)
                {
                    TSW_PRC_Procedimentos _Procedimento = (sender as GridLookUpEdit).GetSelectedDataRow() as TSW_PRC_Procedimentos;
                    if (_Procedimento != null)
                    {
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "sCodigoTabela", _Procedimento.sCodigoTabela);
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "sDescricaoProcedimento", _Procedimento.sDescricaoProcedimento);
                    }
                }

                // The focused row object is read after the SetRowCellValue calls above.
                GUIA_GRIP_GuiaResumoInternacao_Procedimentos _Procedimentos = gridViewProcedimentos.GetFocusedRow() as GUIA_GRIP_GuiaResumoInternacao_Procedimentos;
                if (_Procedimentos != null)
                {
                    // new DateTime() is DateTime.MinValue, the value of a date never set. It is
                    // replaced with the current date written as text in the Formatar.Data format.
                    if (_Procedimentos.dDataProcedimento == new DateTime())
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "dDataProcedimento", DateTime.Now.ToString(Formatar.Data));

                    // A zero or negative quantity becomes "1". For example, a new row with
                    // quantity 0 ends with 1 after a code is picked.
                    if (_Procedimentos.cQuantidade <= 0)
                        gridViewProcedimentos.SetRowCellValue(gridViewProcedimentos.FocusedRowHandle, "cQuantidade", "1");
                }
            });
        }

        /// <summary>
        /// Checks code, quantity and date in that order and returns at the first failure after
        /// setting that column's error, ErrorText and Valid = false. Each check that passes clears
        /// its column's error. Only emptiness of the cell's text is tested: a quantity of 0 gives
        /// "0" and passes here, since raising it to 1 happens in gluCodProcedimento_Closed.
        /// </summary>
        private void gridViewProcedimentos_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Verifica o campo de Código do Procedimento.
            if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoProcedimento") == null || string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "sCodigoProcedimento").ToString()))
            {
                DevExpress.XtraGrid.Columns.GridColumn column = gridViewProcedimentos.Columns["sCodigoProcedimento"];
                gridViewProcedimentos.SetColumnError(column, "O Código do procedimento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "O Código do procedimento não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                DevExpress.XtraGrid.Columns.GridColumn column = gridViewProcedimentos.Columns["sCodigoProcedimento"];
                gridViewProcedimentos.SetColumnError(column, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }

            // Verifica a Quantidade do Procedimento.
            if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cQuantidade") == null || string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "cQuantidade").ToString()))
            {
                DevExpress.XtraGrid.Columns.GridColumn column = gridViewProcedimentos.Columns["cQuantidade"];
                gridViewProcedimentos.SetColumnError(column, "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "A Quantidade não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                DevExpress.XtraGrid.Columns.GridColumn column = gridViewProcedimentos.Columns["cQuantidade"];
                gridViewProcedimentos.SetColumnError(column, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }

            // Verifica a Data do Procedimento.
            if (gridViewProcedimentos.GetRowCellValue(e.RowHandle, "dDataProcedimento") == null || string.IsNullOrEmpty(gridViewProcedimentos.GetRowCellValue(e.RowHandle, "dDataProcedimento").ToString()))
            {
                DevExpress.XtraGrid.Columns.GridColumn column = gridViewProcedimentos.Columns["dDataProcedimento"];
                gridViewProcedimentos.SetColumnError(column, "A Data do procedimento não contem um valor válido, ou não foi preenchido corretamente.", ErrorType.Critical);
                e.ErrorText = "A Data do procedimento não contem um valor válido, ou não foi preenchido corretamente.";
                e.Valid = false;
                return;
            }
            else
            {
                DevExpress.XtraGrid.Columns.GridColumn column = gridViewProcedimentos.Columns["dDataProcedimento"];
                gridViewProcedimentos.SetColumnError(column, "", ErrorType.None);
                e.ErrorText = "";
                e.Valid = true;
            }
        }

        /// <summary>
        /// DisplayError makes the grid show the ErrorText set in ValidateRow, with the caption
        /// "Valores inválidos".
        /// </summary>
        private void gridViewProcedimentos_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            e.WindowCaption = "Valores inválidos";
        }

        /// <summary>
        /// After a row is committed, its description is re-formatted with 60 as the first argument,
        /// and an empty description becomes string.Empty. The list is then refreshed and only the
        /// procedure totals are recomputed.
        /// </summary>
        private void gridViewProcedimentos_RowUpdated(object sender, RowObjectEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                GUIA_GRIP_GuiaResumoInternacao_Procedimentos _Procedimento = sender is GridView ? (sender as GridView).GetFocusedRow() as GUIA_GRIP_GuiaResumoInternacao_Procedimentos : null;
                if (_Procedimento != null)
                {
                    ((sender as GridView).GetFocusedRow() as GUIA_GRIP_GuiaResumoInternacao_Procedimentos).sDescricaoProcedimento = (!string.IsNullOrEmpty(_Procedimento.sDescricaoProcedimento) ? _RI.formata_descricao_procedimento(60, _Procedimento.sDescricaoProcedimento) : string.Empty);
                }

                // The refresh runs before TotalizarGuia so the grid shows the re-formatted
                // description.
                bsGuiaResumoInternacao_Procedimentos.CurrencyManager.Refresh();
                TotalizarGuia(TipoTotalizacao.Totalizar_Procedimentos);
            });
        }
        #endregion
        #endregion
    }
}
