/*
 * Edits one consultation guide record (GUIA_GCS_GuiaConsulta) through the base
 * MasterFormManterEntity, which gets this form's binding source, validation provider and three
 * layout controls through Start. The toolbar overrides wrap the base actions in
 * ExecuteWithTryCatch. Editing and deleting are refused when the business process reports a batch
 * number for the guide. Saving first stamps the logged provider and the current operadora's code
 * on the record, then lets the validation provider decide whether the base save runs. Popup
 * lookups copy the chosen procedure, diagnosis or professional into neighbouring fields, and the
 * four CID pickers refuse a code already held by another.
 */
using Business.Objetos;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using APCONTA_.DTO;
using APCONTA_.Utils.RI;
using System;
using System.Windows.Forms;
using Dominio.Models;
using DevExpress.XtraEditors.Controls;
using APCONTA_.Forms;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using DevExpress.Skins;
using Business.BusinessProcess;
using APCONTA_.Utils;

namespace APCONTA_.Forms.TISS_2_02_03
{
    /// <summary>
    /// TISS_2_02_03
    /// </summary>
    public partial class GuiaConsultaForm_TISS_2_02_03 : MasterFormManterEntity
    {
        private DevExpress.XtraLayout.LayoutControl lcPrincipalGuias;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPrincipalGuiaConsulta;
        private DevExpress.XtraEditors.TextEdit txtNumGuiaPrestador;
        private DevExpress.XtraEditors.DateEdit dteDataEmissaoGuia;
        private DevExpress.XtraLayout.LayoutControlItem lciDataEmissao;
        private DevExpress.XtraLayout.LayoutControlItem lciNumGuiaPrestador;
        private DevExpress.XtraEditors.TextEdit txtRegistroANS_CNPJ;
        private DevExpress.XtraEditors.TextEdit txtNumLote;
        private DevExpress.XtraEditors.TextEdit txtNumGuiaOperadora;
        private DevExpress.XtraLayout.LayoutControlGroup lcgInformacoesGuia;
        private DevExpress.XtraLayout.LayoutControlItem lciNumGuiaOperadora;
        private DevExpress.XtraLayout.LayoutControlItem lciRegistroANS_CNPJ;
        private DevExpress.XtraLayout.LayoutControlGroup lcgInformacoesLote;
        private DevExpress.XtraLayout.LayoutControlItem lciNumLote;
        private DevExpress.XtraEditors.LookUpEdit lueTipoSaida;
        private DevExpress.XtraEditors.LookUpEdit lueTipoConsulta;
        private DevExpress.XtraEditors.TextEdit txtDescricaoProcedimento;
        private DevExpress.XtraEditors.ButtonEdit txtNomeProfissionalExecutante;
        private DevExpress.XtraEditors.TextEdit txtNumNoConselho;
        private DevExpress.XtraEditors.TextEdit txtNumCNS;
        private DevExpress.XtraEditors.TextEdit txtNomeBeneficiario;
        private DevExpress.XtraEditors.DateEdit dteValidadeCarteira;
        private DevExpress.XtraEditors.TextEdit txtNomePlano;
        private DevExpress.XtraEditors.ButtonEdit txtNumCarteiraBeneficiario;
        private DevExpress.XtraLayout.LayoutControlGroup lciDadosBeneficiario;
        private DevExpress.XtraLayout.LayoutControlItem lciNumCarteira;
        private DevExpress.XtraLayout.LayoutControlItem lciNomePlano;
        private DevExpress.XtraLayout.LayoutControlItem lciDataValidadeCarteira;
        private DevExpress.XtraLayout.LayoutControlItem lciCNS;
        private DevExpress.XtraLayout.LayoutControlItem lciNomeBeneficiario;
        private DevExpress.XtraLayout.LayoutControlGroup lcgProfissionalExecutante;
        private DevExpress.XtraLayout.LayoutControlItem lciCodigoCBOS;
        private DevExpress.XtraLayout.LayoutControlItem lciUF;
        private DevExpress.XtraLayout.LayoutControlItem lciNumConselho;
        private DevExpress.XtraLayout.LayoutControlItem lcConselhoProfissional;
        private DevExpress.XtraLayout.LayoutControlItem lciNomeProfissional;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDadosAtendimento;
        private DevExpress.XtraLayout.LayoutControlItem lciDescricaoProcedimento;
        private DevExpress.XtraLayout.LayoutControlItem lciTipoConsulta;
        private DevExpress.XtraLayout.LayoutControlItem lciTipoSaida;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabHipoteseDiagnostica;
        private System.Windows.Forms.TabPage tabObservacao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl lcAbas;
        private DevExpress.XtraEditors.LookUpEdit lueTempoDoenca;
        private DevExpress.XtraEditors.LookUpEdit lueTipoDoenca;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciTempoDoenca;
        /// <summary>
        /// Table code of the principal diagnosis; gleCIDPrincipal_Closed fills it, and
        /// gleCIDPrincipal_Leave clears it when the principal CID is emptied.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtTabelaDiag;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit3;
        private DevExpress.XtraEditors.TextEdit txtValorTempo;
        private DevExpress.XtraLayout.LayoutControlGroup lcgHipoteseDiagnostica;
        private DevExpress.XtraLayout.LayoutControlItem lciIndicacaoAcidente;
        private DevExpress.XtraLayout.LayoutControlItem lciValorTempo;
        private DevExpress.XtraLayout.LayoutControlItem lciDiagTabela;
        private DevExpress.XtraEditors.TextEdit txtCIDPrincipalDescricao;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem lciDescricaoDiagPrincipal;
        private DevExpress.XtraEditors.TextEdit txtCIDOpcional03Descricao;
        private DevExpress.XtraEditors.TextEdit txtCIDOpcional02Descricao;
        private DevExpress.XtraEditors.TextEdit txtCIDOpcional01Descricao;
        private DevExpress.XtraEditors.TextEdit txtTabelaCIDOpcional03;
        private DevExpress.XtraEditors.TextEdit txtTabelaCIDOpcional02;
        private DevExpress.XtraEditors.TextEdit txtTabelaCIDOpcional01;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCIDOpcional;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem lciCID03;
        private DevExpress.XtraLayout.LayoutControlItem lciCID02;
        /// <summary>
        /// Holds the guide being shown or edited; the lock check, save stamping and delete all read
        /// its Current item cast to GUIA_GCS_GuiaConsulta.
        /// </summary>
        private System.Windows.Forms.BindingSource bsGuiaConsulta;
        private DevExpress.XtraLayout.LayoutControl lcObservacao;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem txtObservacao;
        private System.Windows.Forms.BindingSource DM_ConselhoProfissional;
        private System.Windows.Forms.BindingSource DM_TipoConsulta;
        private System.Windows.Forms.BindingSource DM_TipoSaidaConsulta;
        /// <summary>
        /// A ComboBoxEdit despite its lue prefix, so the professional picker writes the UF through
        /// Text rather than EditValue.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lueUFProfissionalExecutante;
        private System.Windows.Forms.BindingSource DM_CBOS;
        private System.Windows.Forms.BindingSource DM_IndicadorAcidente;
        /// <summary>
        /// Gate for saving: btnGravar_ItemClick calls the base save only when Validate() on this
        /// provider returns true.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpGuiaConsulta;
        private System.Windows.Forms.BindingSource DM_Procedimentos;
        private DevExpress.XtraEditors.TextEdit txtCodTabelaProcedimento;
        private DevExpress.XtraLayout.LayoutControlItem lciCodTabela;
        /// <summary>
        /// Procedure picker; closing its popup copies the chosen row's table code and description
        /// into txtCodTabelaProcedimento and txtDescricaoProcedimento.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit lueCodProcedimento;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimento;
        private DevExpress.XtraLayout.LayoutControlItem lciDocProcedimento;
        private DevExpress.XtraEditors.DateEdit dteDataAtendimento;
        private DevExpress.XtraLayout.LayoutControlItem lciDataAtendimento;
        private DevExpress.XtraEditors.GridLookUpEdit lueCBOS;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoCBOS;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoCBOS;
        /// <summary>
        /// Receives the professional's sConselhoSigla as EditValue, so the sigla must match this
        /// lookup's value member to show a row.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit lueConselhoProfissional;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoConselhoProfissional;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoConselhoProfissional;
        private System.Windows.Forms.BindingSource DM_TempoDoenca;
        private System.Windows.Forms.BindingSource DM_TipoDoenca;
        private System.Windows.Forms.BindingSource DM_TSW_Diagnostico;
        private DevExpress.XtraEditors.GridLookUpEdit gleCID02;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.GridLookUpEdit gleCID03;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        /// <summary>
        /// One of four CID pickers (principal, 01, 02, 03); each Closed handler rejects a code
        /// equal to the Text of any of the other three.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit gleCIDPrincipal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraLayout.LayoutControlItem lciCIDPrincipal;
        private DevExpress.XtraEditors.GridLookUpEdit gleCID01;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoDiagnostico;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabelasDiagnostico;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoDiagnostico;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciCID01;
        /// <summary>
        /// Professional picker moved over txtNomeProfissionalExecutante and opened from that
        /// field's button; its Closed handler fills the executing-professional fields.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit gluNomeProfissional;
        private System.Windows.Forms.BindingSource TSW_Profissionais;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProfissionais;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.Columns.GridColumn colsNomeProfissionais;
        private DevExpress.XtraGrid.Columns.GridColumn colsConselhoSigla;
        private DevExpress.XtraGrid.Columns.GridColumn colsNumeroConselho1;
        private DevExpress.XtraGrid.Columns.GridColumn colsUFConselhoSigla1;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoCBOS2;

        /// <summary>
        /// Constructor for both modes: given a record, it shows that claim in browse mode; given
        /// null, it starts a blank claim. Passing IsAlterar with a record opens it for editing,
        /// still subject to the batch lock in btnAlterarMaster_ItemClick.
        /// </summary>
        /// <summary>The one-argument form the screens that open guias by reflection use (Activator fills no defaults).</summary>
        public GuiaConsultaForm_TISS_2_02_03(GUIA_GCS_GuiaConsulta _bsGuiaConsulta) : this(_bsGuiaConsulta, false)
        {
        }

        /// <summary>
        /// The flag is named guiaNova but is true when a record is passed in: that record is bound,
        /// titled with MSG06 from its guide number and beneficiary name, and set to PESQUISAR. With
        /// no record, MSG07 is used and the new-guide defaults are filled in after Start. The
        /// IsAlterar request runs after the whole constructor body, outside its
        /// ExecuteWithTryCatch.
        /// </summary>
        public GuiaConsultaForm_TISS_2_02_03(GUIA_GCS_GuiaConsulta _bsGuiaConsulta = null, bool IsAlterar = false) :
            base(typeof(GuiaConsultaDTO_TISS_2_02_03), typeof(GUIA_GCS_GuiaConsulta))
        {
            ExecuteWithTryCatch(() =>
            {
                InitializeComponent();
                // Start takes the form by ref, and this cannot be passed by ref inside a class, so
                // a local copy of the reference is used.
                Form form = this;

                var guiaNova = _bsGuiaConsulta != null;

                // Started before the record is bound and before Start runs.
                LoadDMsAsync();

                if (guiaNova)
                {
                    // The record is bound before Start, so Start receives a binding source that
                    // already holds it.
                    bsGuiaConsulta.DataSource = _bsGuiaConsulta;
                    this.Text = _RI.Mensagem("MSG06", this.Text, _bsGuiaConsulta.sNumeroGuiaPrestador, _bsGuiaConsulta.sNomeBeneficiario);
                    DefinirItensVisualizacao(APCONTA_.Utils.Enuns.DefineItensHabilitados.PESQUISAR);
                }

                // The layout controls lcPrincipalGuias, lcAbas and lcObservacao are handed over
                // here together with the binding source and vpGuiaConsulta.
                Start(ref form, ref bsGuiaConsulta, ref vpGuiaConsulta, true, lcPrincipalGuias, lcAbas, lcObservacao);

                if (!guiaNova)
                {
                    this.Text = _RI.Mensagem("MSG07", this.Text);
                    // Runs only after Start, so the defaults are written once the base form has
                    // been given the binding source.
                    PopularValoresNovaGuia();
                }
            });

            // Goes through the same batch-number check as the toolbar button, so a guide tied to a
            // batch opens read-only with the warning instead of in edit mode.
            if (IsAlterar)
                btnAlterarMaster_ItemClick(null, null);
        }

        private void GuiaConsultaForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The base search handler receives the value returned by BuscarNomeGuia in place of the
        /// control that was clicked.
        /// </summary>
        public override void btnPesquisarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            base.btnPesquisarMaster_ItemClick(BuscarNomeGuia(), e);
        }

        public override void btnIncluirMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The base handler runs first; the defaults and the two dates below are written
                // after it.
                base.btnIncluirMaster_ItemClick(sender, e);
                // the new record gets the defaults of a new guia (registro ANS of the operadora, as the constructor does)
                PopularValoresNovaGuia();

                // Emission and attendance dates both start as today, written as text in the
                // Formatar.Data format.
                dteDataEmissaoGuia.Text = DateTime.Now.ToString(Formatar.Data);
                dteDataAtendimento.Text = DateTime.Now.ToString(Formatar.Data);
                // Makes the controls bound to bsGuiaConsulta read the current item again after the
                // values above were set.
                bsGuiaConsulta.CurrencyManager.Refresh();
            });
        }

        public override void btnAlterarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // A non-null result is the batch number the guide belongs to; null means it is in
                // no batch and may be edited.
                var possuiLote = BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().HasNumLote((bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta).iControleGCS);
                if (possuiLote != null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("A guia está associada ao lote número " + possuiLote.ToString() + ", e por isso não pode ser alterada.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Returns before the base handler, so the form never enters edit mode for a
                    // guide that is in a batch.
                    return;
                }

                base.btnAlterarMaster_ItemClick(sender, e);
            });
        }

        /// <summary>
        /// Adds only the ExecuteWithTryCatch wrapper around the base cancel.
        /// </summary>
        public override void btnCancelarMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                base.btnCancelarMaster_ItemClick(sender, e);
            });
        }

        public override void btnGravar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                //Essa linha foi implementada para que o campo tabela dispare o evento antes de gravar. 
                lueCodProcedimento_Leave(lueCodProcedimento, null);
                // Runs before the stamping and validation below, so its effect is in place when
                // Validate checks the fields.
                ValidaTempoDoenca();

                (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta).iControlePRT = _Globais.PrestadorLogado.iControlePRT;
                (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta).sRegistroANS = _Globais.OperadoraAtual.sCodFontePagadora;

                // When validation fails nothing is saved, MSG02 is shown and the form stays in its
                // current mode for correction; only a successful save returns it to PESQUISAR.
                if (vpGuiaConsulta.Validate())
                {
                    base.btnGravar_ItemClick(sender, e);
                    DefinirItensVisualizacao(APCONTA_.Utils.Enuns.DefineItensHabilitados.PESQUISAR);
                }
                else
                {
                    XtraMessageBox.Show(_RI.Mensagem("MSG02"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            });
        }

        public override void btnExcluirMaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Same batch check as editing: a guide tied to a batch is never handed to the base
                // delete.
                var possuiLote = BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().HasNumLote((bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta).iControleGCS);
                if (possuiLote != null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("A guia está associada ao lote número " + possuiLote.ToString() + ", e por isso não pode ser excluída.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The base delete receives the record to remove through the inherited
                // bindingSourceMestre field, so this assignment must come before the call.
                bindingSourceMestre = (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta);

                base.btnExcluirMaster_ItemClick(sender, e);
            });
        }

        /// <summary>
        /// Fires when the procedure popup closes; if no row is selected, the table code and
        /// description are left as they were.
        /// </summary>
        private void lueCodProcedimento_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                TSW_PRC_Procedimentos selected = (sender as GridLookUpEdit).GetSelectedDataRow() as TSW_PRC_Procedimentos;
                if (selected != null)
                {
                    txtCodTabelaProcedimento.Text = selected.sCodigoTabela;
                    txtDescricaoProcedimento.Text = selected.sDescricaoProcedimento;
                }
            });
        }

        private void gleCIDPrincipal_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Null when the popup closes without a selected diagnosis row; the form is then
                // left unchanged.
                TSW_DGT_Diagnostico selected = (sender as GridLookUpEdit).GetSelectedDataRow() as TSW_DGT_Diagnostico;
                if (selected != null)
                {
                    // The comparison is ordinal and case-sensitive against the other pickers'
                    // Text, and an empty picker never matches. Example: if gleCID01 shows A00 and
                    // A00 is chosen here, the message appears and the principal is cleared.
                    if (selected.sCodigoDiagnostico.Equals(gleCID01.Text) ||
                        selected.sCodigoDiagnostico.Equals(gleCID02.Text) ||
                        selected.sCodigoDiagnostico.Equals(gleCID03.Text)
                    )
                    {
                        XtraMessageBox.Show("O Código do CID não pode ser repetido.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Returns before the table and description are filled, so they keep their
                        // earlier values until gleCIDPrincipal_Leave sees the empty text and
                        // clears them.
                        gleCIDPrincipal.Text = string.Empty;
                        return;
                    }
                    txtTabelaDiag.Text = selected.sCodigoTabelasDiagnostico;
                    // The description goes through _RI.formata_descricao_procedimento with the
                    // argument 70, the same call the Leave handlers repeat.
                    txtCIDPrincipalDescricao.Text = _RI.formata_descricao_procedimento(70, selected.sDescricaoDiagnostico);
                }
            });
        }

        private void gleCID01_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                TSW_DGT_Diagnostico selected = (sender as GridLookUpEdit).GetSelectedDataRow() as TSW_DGT_Diagnostico;
                if (selected != null)
                {
                    // Same rule as the principal picker: optional CID 01 must differ from the
                    // principal, 02 and 03.
                    if (selected.sCodigoDiagnostico.Equals(gleCIDPrincipal.Text) ||
                         selected.sCodigoDiagnostico.Equals(gleCID02.Text) ||
                         selected.sCodigoDiagnostico.Equals(gleCID03.Text)
                     )
                    {
                        XtraMessageBox.Show("O Código do CID não pode ser repetido.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Only the picker is cleared; its table and description fields are cleared
                        // later by gleCID01_Leave.
                        gleCID01.Text = string.Empty;
                        return;
                    }

                    txtTabelaCIDOpcional01.Text = selected.sCodigoTabelasDiagnostico;
                    txtCIDOpcional01Descricao.Text = _RI.formata_descricao_procedimento(70, selected.sDescricaoDiagnostico);
                }
            });
        }

        private void gleCID02_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                TSW_DGT_Diagnostico selected = (sender as GridLookUpEdit).GetSelectedDataRow() as TSW_DGT_Diagnostico;
                if (selected != null)
                {
                    // Optional CID 02 is compared with 01, the principal and 03.
                    if (selected.sCodigoDiagnostico.Equals(gleCID01.Text) ||
                        selected.sCodigoDiagnostico.Equals(gleCIDPrincipal.Text) ||
                        selected.sCodigoDiagnostico.Equals(gleCID03.Text)
                    )
                    {
                        XtraMessageBox.Show("O Código do CID não pode ser repetido.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        gleCID02.Text = string.Empty;
                        return;
                    }
                    txtTabelaCIDOpcional02.Text = selected.sCodigoTabelasDiagnostico;
                    txtCIDOpcional02Descricao.Text = _RI.formata_descricao_procedimento(70, selected.sDescricaoDiagnostico);
                }
            });
        }

        private void gleCID03_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                TSW_DGT_Diagnostico selected = (sender as GridLookUpEdit).GetSelectedDataRow() as TSW_DGT_Diagnostico;
                if (selected != null)
                {
                    // Optional CID 03 is compared with 01, 02 and the principal, which completes
                    // the pairwise rule across all four pickers.
                    if (selected.sCodigoDiagnostico.Equals(gleCID01.Text) ||
                        selected.sCodigoDiagnostico.Equals(gleCID02.Text) ||
                        selected.sCodigoDiagnostico.Equals(gleCIDPrincipal.Text)
                    )
                    {
                        XtraMessageBox.Show("O Código do CID não pode ser repetido.", "Atenção..", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        gleCID03.Text = string.Empty;
                        return;
                    }
                    txtTabelaCIDOpcional03.Text = selected.sCodigoTabelasDiagnostico;
                    txtCIDOpcional03Descricao.Text = _RI.formata_descricao_procedimento(70, selected.sDescricaoDiagnostico);
                }
            });
        }

        private void txtNumCarteiraBeneficiario_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // An empty card number skips the lookup, so leaving the field blank never calls
                // BuscarBeneficiario.
                var carteira = txtNumCarteiraBeneficiario.Text;
                if (!string.IsNullOrEmpty(carteira))
                {
                    BeneficiarioBind beneficiario = BuscarBeneficiario(carteira);
                    if (beneficiario != null)
                    {
                        // Each field is overwritten only when the lookup returns a non-empty
                        // value, so a partial result never blanks what is already on screen. A
                        // null beneficiary changes nothing.
                        if (!string.IsNullOrEmpty(beneficiario.sNomePlano))
                            txtNomePlano.Text = beneficiario.sNomePlano;

                        if (!string.IsNullOrEmpty(beneficiario.sNomeBeneficiario))
                            txtNomeBeneficiario.Text = beneficiario.sNomeBeneficiario;

                        if (!string.IsNullOrEmpty(beneficiario.sNumeroCNS))
                            txtNumCNS.Text = beneficiario.sNumeroCNS;
                    }
                }
            });
        }

        private void txtNumCarteiraBeneficiario_Leave(object sender, EventArgs e)
        {
            // The handler ignores its arguments, so leaving the card field runs the same lookup as
            // pressing its button.
            txtNumCarteiraBeneficiario_ButtonClick(null, null);
        }

        #region Buscar Profissional

        private void gluNomeProfissional_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The null-conditional means a sender that is not a GridLookUpEdit leads to no
                // change rather than an exception.
                var selected = (sender as GridLookUpEdit)?.GetSelectedDataRow() as TSW_PRF_Profissionais;
                if (selected != null)
                {
                    txtNomeProfissionalExecutante.Text = selected.sNomeProfissionais;
                    // Conselho and CBOS are set through different properties: the conselho through
                    // EditValue (a lookup value) and CBOS through Text. A null CBOS code becomes
                    // an empty string.
                    lueConselhoProfissional.EditValue = selected.sConselhoSigla;
                    txtNumNoConselho.Text = selected.sNumeroConselho;
                    lueUFProfissionalExecutante.Text = selected.sUFConselhoSigla;
                    lueCBOS.Text = string.IsNullOrEmpty(selected.sCodigoCBOS) ? string.Empty : selected.sCodigoCBOS;
                }
            });
        }

        private void txtNomeProfissionalExecutante_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // The picker takes the button field's position and size, and its popup takes the
                // same width, so the list opens in place of the name field.
                gluNomeProfissional.Top = txtNomeProfissionalExecutante.Top;
                gluNomeProfissional.Left = txtNomeProfissionalExecutante.Left;
                gluNomeProfissional.Height = txtNomeProfissionalExecutante.Height;
                gluNomeProfissional.Width = txtNomeProfissionalExecutante.Width;

                gluNomeProfissional.Properties.PopupFormWidth = txtNomeProfissionalExecutante.Width;

                // The selection comes back through gluNomeProfissional_Closed, which writes the
                // name into txtNomeProfissionalExecutante.
                gluNomeProfissional.ShowPopup();
            });
        }

        private void txtNomeProfissionalExecutante_Leave(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
                {
                    // Closes the professional list when the name field loses focus, so the popup
                    // does not stay open after the user moves on.
                    gluNomeProfissional.ClosePopup();
                });
        }

        #endregion

        private void gleCIDPrincipal_Leave(object sender, EventArgs e)
        {
            ExecuteWithTryCatch(() =>
            {
                // Clearing the principal CID also clears its table and description, which is how a
                // duplicate rejected in gleCIDPrincipal_Closed ends up with no leftover data.
                if (string.IsNullOrEmpty(gleCIDPrincipal.Text))
                {
                    txtCIDPrincipalDescricao.Text = string.Empty;
                    txtTabelaDiag.Text = string.Empty;
                    return;
                }
                // With a code present, an existing description is run again through
                // formata_descricao_procedimento(70, ...), and an empty one stays empty.
                txtCIDPrincipalDescricao.Text = !string.IsNullOrEmpty(txtCIDPrincipalDescricao.Text) ? _RI.formata_descricao_procedimento(70, txtCIDPrincipalDescricao.Text) : string.Empty;
            });
        }

        private void gleCID01_Leave(object sender, EventArgs e)

        {

            ExecuteWithTryCatch(() =>

            {

                // Same clearing rule as the principal: an empty CID 01 clears its table code and
                // description.
                if (string.IsNullOrEmpty(gleCID01.Text))
                {
                    txtCIDOpcional01Descricao.Text = string.Empty;
                    txtTabelaCIDOpcional01.Text = string.Empty;
                    return;
                }
                // A non-empty description is formatted again with width argument 70 each time
                // focus leaves the picker.
                txtCIDOpcional01Descricao.Text = !string.IsNullOrEmpty(txtCIDOpcional01Descricao.Text) ? _RI.formata_descricao_procedimento(70, txtCIDOpcional01Descricao.Text) : string.Empty;

            });

        }

        private void gleCID02_Leave(object sender, EventArgs e)

        {

            ExecuteWithTryCatch(() =>

            {

                // An empty CID 02 clears its table code and description.
                if (string.IsNullOrEmpty(gleCID02.Text))
                {
                    txtCIDOpcional02Descricao.Text = string.Empty;
                    txtTabelaCIDOpcional02.Text = string.Empty;
                    return;
                }
                txtCIDOpcional02Descricao.Text = !string.IsNullOrEmpty(txtCIDOpcional02Descricao.Text) ? _RI.formata_descricao_procedimento(70, txtCIDOpcional02Descricao.Text) : string.Empty;

            });

        }

        private void gleCID03_Leave(object sender, EventArgs e)

        {

            ExecuteWithTryCatch(() =>

            {

                // An empty CID 03 clears its table code and description.
                if (string.IsNullOrEmpty(gleCID03.Text))
                {
                    txtCIDOpcional03Descricao.Text = string.Empty;
                    txtTabelaCIDOpcional03.Text = string.Empty;
                    return;
                }
                txtCIDOpcional03Descricao.Text = !string.IsNullOrEmpty(txtCIDOpcional03Descricao.Text) ? _RI.formata_descricao_procedimento(70, txtCIDOpcional03Descricao.Text) : string.Empty;

            });

        }

        private void lueCBOS_KeyDown(object sender, KeyEventArgs e)
        {
            // The CBOS and disease-type lookups share the same key handling in _RI.LimpaCampo,
            // which receives the sender by ref together with the key event.
            _RI.LimpaCampo(ref sender, e);
        }

        private void lueTipoDoenca_KeyDown(object sender, KeyEventArgs e)
        {
            // Same shared _RI.LimpaCampo call as the CBOS lookup.
            _RI.LimpaCampo(ref sender, e);
        }
    }
}
