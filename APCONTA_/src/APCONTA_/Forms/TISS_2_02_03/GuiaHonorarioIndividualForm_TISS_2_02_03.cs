/*
 * Builds the layout of a guide-entry form. Its editors bind to one guide record through a binding
 * source, and its lookup grids list reference tables. Setup continues in three more initialization
 * methods.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using Business;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Dominio;
using Dominio.Utils;
using LeitorBiometrico;
using FendarixConsumoAPI;
using FENTETIA;

namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaHonorarioIndividualForm_TISS_2_02_03 : MasterFormManterEntity
    {
        /// <summary>
        /// Creates every control before configuring any, because bindings, lookup views and
        /// validation rules refer to one another. The three Part methods called at the end finish
        /// the setup begun here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(GuiaHonorarioIndividualForm_TISS_2_02_03));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this._layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.txtValorTotal = new DevExpress.XtraEditors.TextEdit();
            this.bsGuiaHonorarioIndividual = new System.Windows.Forms.BindingSource(this.components);
            this.txtNomePlano = new DevExpress.XtraEditors.ButtonEdit();
            this.sNomePlanoGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.Grid_planos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluNomeProfissionalExec = new DevExpress.XtraEditors.GridLookUpEdit();
            this.TSW_Profissionais = new System.Windows.Forms.BindingSource(this.components);
            this.Grid_prof = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsNomeProfissionais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsConselhoSigla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsNumeroConselho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsUFConselhoSigla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoCBOS1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtNomeProfissionalExec = new DevExpress.XtraEditors.ButtonEdit();
            this.txtNumLote = new DevExpress.XtraEditors.TextEdit();
            this.gluCodigoTipoAcomodacao = new DevExpress.XtraEditors.GridLookUpEdit();
            this.DM_TipoAcomodacao = new System.Windows.Forms.BindingSource(this.components);
            this.sCodigoTipoAcomodacaoGridLookUpEditView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoTipoAcomodacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoTipoAcomodacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueTipoLogradouroLocalContratado = new DevExpress.XtraEditors.GridLookUpEdit();
            this.DM_TipoLogradouro = new System.Windows.Forms.BindingSource(this.components);
            this.sCodigoTipoLogradouroGridLookUpEditView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoTipoLogradouro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoTipoLogradouro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluCBOSExec = new DevExpress.XtraEditors.GridLookUpEdit();
            this.DM_CBOS = new System.Windows.Forms.BindingSource(this.components);
            this.sCodigoCBOSExecGridLookUpEditView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoCBOS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoCBOS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluSiglaConselhoExec = new DevExpress.XtraEditors.GridLookUpEdit();
            this.DM_ConselhoProfissional = new System.Windows.Forms.BindingSource(this.components);
            this.sSiglaConselhoExecGridLookUpEditView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoConselhoProfissional = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoConselhoProfissional = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtNumCarteira = new DevExpress.XtraEditors.ButtonEdit();
            this.lueCodGrauParticipacao = new DevExpress.XtraEditors.LookUpEdit();
            this.DM_GrauParticipacao = new System.Windows.Forms.BindingSource(this.components);
            this.txtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.txtNumConselhoExec = new DevExpress.XtraEditors.TextEdit();
            this.txtIBGELocalContratado = new DevExpress.XtraEditors.TextEdit();
            this.cbUFLocalContratado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNumeroDocumentoLocalContratado = new DevExpress.XtraEditors.TextEdit();
            this.cbTipoDocumentoLocalContratado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNumeroCNS = new DevExpress.XtraEditors.TextEdit();
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl = new DevExpress.XtraGrid.GridControl();
            this.bsProcedimentos = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewProcedimentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueCodigoProcedimento = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.TSW_Procedimentos = new System.Windows.Forms.BindingSource(this.components);
            this.edtCodigoProcedimentoLookUp_Grid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._coluna_campo_novo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoTabela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colsCodigoViaAcesso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueCodViaAcesso = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.DM_ViaAcesso = new System.Windows.Forms.BindingSource(this.components);
            this.colsCodigoTecnicaUtilizada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueCodTecnicaUtilizada = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.DM_TecnicaUtilizada = new System.Windows.Forms.BindingSource(this.components);
            this.colcPercentualRedAcresc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colcValorUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colcValorTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coldDataProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.coldHoraInicioProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.coldHoraFinalProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.dValidadeCarteira = new DevExpress.XtraEditors.DateEdit();
            this.cbUFConselhoSiglaExec = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCEPLocalContratado = new DevExpress.XtraEditors.TextEdit();
            this.txtCodigoCNESLocalContratado = new DevExpress.XtraEditors.TextEdit();
            this.txtMunicipioLocalContratado = new DevExpress.XtraEditors.TextEdit();
            this.txtComplementoLocalContratado = new DevExpress.XtraEditors.TextEdit();
            this.txtNumeroLocalContratado = new DevExpress.XtraEditors.TextEdit();
            this.txtLogradouroLocalContratado = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeLocalContratado = new DevExpress.XtraEditors.TextEdit();
            this.txtNumeroGuiaPrincipal = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeBeneficiario = new DevExpress.XtraEditors.TextEdit();
            this.txtNumeroGuiaOperadora = new DevExpress.XtraEditors.TextEdit();
            this.txtNumGuiaPretador = new DevExpress.XtraEditors.TextEdit();
            this.dDataEmissaoGuia = new DevExpress.XtraEditors.DateEdit();
            this.txtRegistroANS_CNPJ = new DevExpress.XtraEditors.TextEdit();
            this.iControleGHISpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPrincipal = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.vpGuiaHonorario = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._layoutControl)).BeginInit();
            this._layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuiaHonorarioIndividual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePlano.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomePlanoGridLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_planos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluNomeProfissionalExec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TSW_Profissionais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_prof)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeProfissionalExec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluCodigoTipoAcomodacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TipoAcomodacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodigoTipoAcomodacaoGridLookUpEditView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTipoLogradouroLocalContratado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TipoLogradouro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodigoTipoLogradouroGridLookUpEditView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluCBOSExec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CBOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodigoCBOSExecGridLookUpEditView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluSiglaConselhoExec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_ConselhoProfissional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sSiglaConselhoExecGridLookUpEditView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumCarteira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCodGrauParticipacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_GrauParticipacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumConselhoExec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIBGELocalContratado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUFLocalContratado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDocumentoLocalContratado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoDocumentoLocalContratado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCNS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProcedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCodigoProcedimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TSW_Procedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoProcedimentoLookUp_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCodViaAcesso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_ViaAcesso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCodTecnicaUtilizada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TecnicaUtilizada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dValidadeCarteira.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dValidadeCarteira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUFConselhoSiglaExec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCEPLocalContratado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoCNESLocalContratado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMunicipioLocalContratado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplementoLocalContratado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroLocalContratado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogradouroLocalContratado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeLocalContratado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroGuiaPrincipal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeBeneficiario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroGuiaOperadora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumGuiaPretador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDataEmissaoGuia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDataEmissaoGuia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistroANS_CNPJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iControleGHISpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpGuiaHonorario)).BeginInit();
            this.SuspendLayout();
            // 
            // _layoutControl
            // 
            this._layoutControl.Controls.Add(this.txtValorTotal);
            this._layoutControl.Controls.Add(this.txtNomePlano);
            this._layoutControl.Controls.Add(this.sNomePlanoGridLookUpEdit);
            this._layoutControl.Controls.Add(this.gluNomeProfissionalExec);
            this._layoutControl.Controls.Add(this.txtNomeProfissionalExec);
            this._layoutControl.Controls.Add(this.txtNumLote);
            this._layoutControl.Controls.Add(this.gluCodigoTipoAcomodacao);
            this._layoutControl.Controls.Add(this.lueTipoLogradouroLocalContratado);
            this._layoutControl.Controls.Add(this.gluCBOSExec);
            this._layoutControl.Controls.Add(this.gluSiglaConselhoExec);
            this._layoutControl.Controls.Add(this.txtNumCarteira);
            this._layoutControl.Controls.Add(this.lueCodGrauParticipacao);
            this._layoutControl.Controls.Add(this.txtObservacao);
            this._layoutControl.Controls.Add(this.txtNumConselhoExec);
            this._layoutControl.Controls.Add(this.txtIBGELocalContratado);
            this._layoutControl.Controls.Add(this.cbUFLocalContratado);
            this._layoutControl.Controls.Add(this.txtNumeroDocumentoLocalContratado);
            this._layoutControl.Controls.Add(this.cbTipoDocumentoLocalContratado);
            this._layoutControl.Controls.Add(this.txtNumeroCNS);
            this._layoutControl.Controls.Add(this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl);
            this._layoutControl.Controls.Add(this.dValidadeCarteira);
            this._layoutControl.Controls.Add(this.cbUFConselhoSiglaExec);
            this._layoutControl.Controls.Add(this.txtCEPLocalContratado);
            this._layoutControl.Controls.Add(this.txtCodigoCNESLocalContratado);
            this._layoutControl.Controls.Add(this.txtMunicipioLocalContratado);
            this._layoutControl.Controls.Add(this.txtComplementoLocalContratado);
            this._layoutControl.Controls.Add(this.txtNumeroLocalContratado);
            this._layoutControl.Controls.Add(this.txtLogradouroLocalContratado);
            this._layoutControl.Controls.Add(this.txtNomeLocalContratado);
            this._layoutControl.Controls.Add(this.txtNumeroGuiaPrincipal);
            this._layoutControl.Controls.Add(this.txtNomeBeneficiario);
            this._layoutControl.Controls.Add(this.txtNumeroGuiaOperadora);
            this._layoutControl.Controls.Add(this.txtNumGuiaPretador);
            this._layoutControl.Controls.Add(this.dDataEmissaoGuia);
            this._layoutControl.Controls.Add(this.txtRegistroANS_CNPJ);
            this._layoutControl.Controls.Add(this.iControleGHISpinEdit);
            this._layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._layoutControl.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem28,
            this.layoutControlItem32,
            this.layoutControlItem2});
            this._layoutControl.Location = new System.Drawing.Point(0, 30);
            this._layoutControl.Margin = new System.Windows.Forms.Padding(0);
            this._layoutControl.Name = "_layoutControl";
            this._layoutControl.OptionsView.AllowItemSkinning = false;
            this._layoutControl.OptionsView.DrawItemBorders = true;
            this._layoutControl.OptionsView.HighlightFocusedItem = true;
            this._layoutControl.Root = this.layoutControlGroup1;
            this._layoutControl.Size = new System.Drawing.Size(988, 558);
            this._layoutControl.TabIndex = 152;
            this._layoutControl.Text = "Prestadores";
            // 
            // txtValorTotal
            // 
            this.txtValorTotal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "cValorTotal_Geral", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorTotal.Location = new System.Drawing.Point(781, 680);
            this.txtValorTotal.Name = "txtValorTotal";
            this.txtValorTotal.Properties.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.txtValorTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtValorTotal.Properties.ReadOnly = true;
            this.txtValorTotal.Size = new System.Drawing.Size(178, 20);
            this.txtValorTotal.StyleController = this._layoutControl;
            this.txtValorTotal.TabIndex = 63;
            // 
            // bsGuiaHonorarioIndividual
            // 
            this.bsGuiaHonorarioIndividual.DataSource = typeof(Dominio.Models.GUIA_GHI_GuiaHonorarioIndividual);
            // 
            // txtNomePlano
            // 
            this.txtNomePlano.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sNomePlano", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomePlano.Location = new System.Drawing.Point(182, 103);
            this.txtNomePlano.MaximumSize = new System.Drawing.Size(0, 20);
            this.txtNomePlano.MinimumSize = new System.Drawing.Size(0, 20);
            this.txtNomePlano.Name = "txtNomePlano";
            this.txtNomePlano.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtNomePlano.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.txtNomePlano.Properties.MaxLength = 40;
            this.txtNomePlano.Size = new System.Drawing.Size(607, 20);
            this.txtNomePlano.StyleController = this._layoutControl;
            this.txtNomePlano.TabIndex = 4;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaHonorario.SetValidationRule(this.txtNomePlano, conditionValidationRule1);
            // 
            // sNomePlanoGridLookUpEdit
            // 
            this.sNomePlanoGridLookUpEdit.Location = new System.Drawing.Point(189, 123);
            this.sNomePlanoGridLookUpEdit.Name = "sNomePlanoGridLookUpEdit";
            this.sNomePlanoGridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sNomePlanoGridLookUpEdit.Properties.DisplayMember = "sNomePlano";
            this.sNomePlanoGridLookUpEdit.Properties.NullText = "";
            this.sNomePlanoGridLookUpEdit.Properties.ValueMember = "sNomePlano";
            this.sNomePlanoGridLookUpEdit.Properties.View = this.Grid_planos;
            this.sNomePlanoGridLookUpEdit.Size = new System.Drawing.Size(50, 20);
            this.sNomePlanoGridLookUpEdit.StyleController = this._layoutControl;
            this.sNomePlanoGridLookUpEdit.TabIndex = 59;
            // 
            // Grid_planos
            // 
            this.Grid_planos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4});
            this.Grid_planos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.Grid_planos.Name = "Grid_planos";
            this.Grid_planos.OptionsCustomization.AllowColumnMoving = false;
            this.Grid_planos.OptionsCustomization.AllowGroup = false;
            this.Grid_planos.OptionsFilter.AllowColumnMRUFilterList = false;
            this.Grid_planos.OptionsFilter.AllowFilterEditor = false;
            this.Grid_planos.OptionsFilter.AllowMRUFilterList = false;
            this.Grid_planos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Grid_planos.OptionsView.ColumnAutoWidth = false;
            this.Grid_planos.OptionsView.ShowAutoFilterRow = true;
            this.Grid_planos.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Nome do Plano";
            this.gridColumn4.FieldName = "sNomePlano";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 262;
            // 
            // gluNomeProfissionalExec
            // 
            this.gluNomeProfissionalExec.Location = new System.Drawing.Point(255, 423);
            this.gluNomeProfissionalExec.Name = "gluNomeProfissionalExec";
            this.gluNomeProfissionalExec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluNomeProfissionalExec.Properties.DataSource = this.TSW_Profissionais;
            this.gluNomeProfissionalExec.Properties.MaxLength = 70;
            this.gluNomeProfissionalExec.Properties.NullText = "";
            this.gluNomeProfissionalExec.Properties.PopupFormMinSize = new System.Drawing.Size(300, 0);
            this.gluNomeProfissionalExec.Properties.View = this.Grid_prof;
            this.gluNomeProfissionalExec.Size = new System.Drawing.Size(50, 20);
            this.gluNomeProfissionalExec.StyleController = this._layoutControl;
            this.gluNomeProfissionalExec.TabIndex = 58;
            this.gluNomeProfissionalExec.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gluNomeProfissionalExec_Closed);
            // 
            // TSW_Profissionais
            // 
            this.TSW_Profissionais.DataSource = typeof(Dominio.Models.TSW_PRF_Profissionais);
            // 
            // Grid_prof
            // 
            this.Grid_prof.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsNomeProfissionais,
            this.colsConselhoSigla,
            this.colsNumeroConselho,
            this.colsUFConselhoSigla,
            this.colsCodigoCBOS1});
            this.Grid_prof.DetailHeight = 300;
            this.Grid_prof.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.Grid_prof.Name = "Grid_prof";
            this.Grid_prof.OptionsCustomization.AllowColumnMoving = false;
            this.Grid_prof.OptionsCustomization.AllowColumnResizing = false;
            this.Grid_prof.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Grid_prof.OptionsView.ColumnAutoWidth = false;
            this.Grid_prof.OptionsView.ShowAutoFilterRow = true;
            this.Grid_prof.OptionsView.ShowGroupPanel = false;
            this.Grid_prof.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsNomeProfissionais, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colsNomeProfissionais
            // 
            this.colsNomeProfissionais.Caption = "Nome";
            this.colsNomeProfissionais.FieldName = "sNomeProfissionais";
            this.colsNomeProfissionais.Name = "colsNomeProfissionais";
            this.colsNomeProfissionais.Visible = true;
            this.colsNomeProfissionais.VisibleIndex = 0;
            this.colsNomeProfissionais.Width = 186;
            // 
            // colsConselhoSigla
            // 
            this.colsConselhoSigla.Caption = "Conselho";
            this.colsConselhoSigla.FieldName = "sConselhoSigla";
            this.colsConselhoSigla.Name = "colsConselhoSigla";
            this.colsConselhoSigla.Visible = true;
            this.colsConselhoSigla.VisibleIndex = 1;
            this.colsConselhoSigla.Width = 84;
            // 
            // colsNumeroConselho
            // 
            this.colsNumeroConselho.Caption = "Número";
            this.colsNumeroConselho.FieldName = "sNumeroConselho";
            this.colsNumeroConselho.Name = "colsNumeroConselho";
            this.colsNumeroConselho.Visible = true;
            this.colsNumeroConselho.VisibleIndex = 2;
            this.colsNumeroConselho.Width = 108;
            // 
            // colsUFConselhoSigla
            // 
            this.colsUFConselhoSigla.Caption = "UF";
            this.colsUFConselhoSigla.FieldName = "sUFConselhoSigla";
            this.colsUFConselhoSigla.Name = "colsUFConselhoSigla";
            this.colsUFConselhoSigla.Visible = true;
            this.colsUFConselhoSigla.VisibleIndex = 3;
            this.colsUFConselhoSigla.Width = 41;
            // 
            // colsCodigoCBOS1
            // 
            this.colsCodigoCBOS1.Caption = "CBOS";
            this.colsCodigoCBOS1.FieldName = "sCodigoCBOS";
            this.colsCodigoCBOS1.Name = "colsCodigoCBOS1";
            this.colsCodigoCBOS1.Visible = true;
            this.colsCodigoCBOS1.VisibleIndex = 4;
            this.colsCodigoCBOS1.Width = 84;
            // 
            // txtNomeProfissionalExec
            // 
            this.txtNomeProfissionalExec.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sNomeProfissionalExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeProfissionalExec.Location = new System.Drawing.Point(254, 337);
            this.txtNomeProfissionalExec.MaximumSize = new System.Drawing.Size(0, 20);
            this.txtNomeProfissionalExec.MinimumSize = new System.Drawing.Size(0, 20);
            this.txtNomeProfissionalExec.Name = "txtNomeProfissionalExec";
            this.txtNomeProfissionalExec.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNomeProfissionalExec.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomeProfissionalExec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtNomeProfissionalExec.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, false)});
            this.txtNomeProfissionalExec.Properties.MaxLength = 70;
            this.txtNomeProfissionalExec.Size = new System.Drawing.Size(537, 20);
            this.txtNomeProfissionalExec.StyleController = this._layoutControl;
            this.txtNomeProfissionalExec.TabIndex = 20;
            this.txtNomeProfissionalExec.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtNomeProfissionalExec_ButtonClick);
            // 
            // txtNumLote
            // 
            this.txtNumLote.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "iNumeroLote", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumLote.Enabled = false;
            this.txtNumLote.Location = new System.Drawing.Point(795, 41);
            this.txtNumLote.Name = "txtNumLote";
            this.txtNumLote.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtNumLote.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtNumLote.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumLote.Size = new System.Drawing.Size(167, 20);
            this.txtNumLote.StyleController = this._layoutControl;
            this.txtNumLote.TabIndex = 56;
            this.txtNumLote.Tag = "1";
            // 
            // gluCodigoTipoAcomodacao
            // 
            this.gluCodigoTipoAcomodacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sCodigoTipoAcomodacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gluCodigoTipoAcomodacao.Location = new System.Drawing.Point(295, 376);
            this.gluCodigoTipoAcomodacao.Name = "gluCodigoTipoAcomodacao";
            this.gluCodigoTipoAcomodacao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gluCodigoTipoAcomodacao.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.gluCodigoTipoAcomodacao.Properties.Appearance.Options.UseBackColor = true;
            this.gluCodigoTipoAcomodacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluCodigoTipoAcomodacao.Properties.DataSource = this.DM_TipoAcomodacao;
            this.gluCodigoTipoAcomodacao.Properties.DisplayMember = "sDescricaoTipoAcomodacao";
            this.gluCodigoTipoAcomodacao.Properties.ImmediatePopup = true;
            this.gluCodigoTipoAcomodacao.Properties.NullText = "";
            this.gluCodigoTipoAcomodacao.Properties.PopupFormMinSize = new System.Drawing.Size(600, 0);
            this.gluCodigoTipoAcomodacao.Properties.ValueMember = "sCodigoTipoAcomodacao";
            this.gluCodigoTipoAcomodacao.Properties.View = this.sCodigoTipoAcomodacaoGridLookUpEditView;
            this.gluCodigoTipoAcomodacao.Size = new System.Drawing.Size(496, 20);
            this.gluCodigoTipoAcomodacao.StyleController = this._layoutControl;
            this.gluCodigoTipoAcomodacao.TabIndex = 24;
            this.gluCodigoTipoAcomodacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GuiaHonorarioIndividualForm_TISS_2_02_03_KeyDown);
            // 
            // DM_TipoAcomodacao
            // 
            this.DM_TipoAcomodacao.DataSource = typeof(Dominio.Models.DM_TAC_TipoAcomodacao);
            // 
            // sCodigoTipoAcomodacaoGridLookUpEditView
            // 
            this.sCodigoTipoAcomodacaoGridLookUpEditView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoTipoAcomodacao,
            this.colsDescricaoTipoAcomodacao});
            this.sCodigoTipoAcomodacaoGridLookUpEditView.DetailHeight = 400;
            this.sCodigoTipoAcomodacaoGridLookUpEditView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.sCodigoTipoAcomodacaoGridLookUpEditView.Name = "sCodigoTipoAcomodacaoGridLookUpEditView";
            this.sCodigoTipoAcomodacaoGridLookUpEditView.OptionsCustomization.AllowColumnMoving = false;
            this.sCodigoTipoAcomodacaoGridLookUpEditView.OptionsCustomization.AllowColumnResizing = false;
            this.sCodigoTipoAcomodacaoGridLookUpEditView.OptionsCustomization.AllowFilter = false;
            this.sCodigoTipoAcomodacaoGridLookUpEditView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.sCodigoTipoAcomodacaoGridLookUpEditView.OptionsFilter.AllowFilterEditor = false;
            this.sCodigoTipoAcomodacaoGridLookUpEditView.OptionsFilter.AllowMRUFilterList = false;
            this.sCodigoTipoAcomodacaoGridLookUpEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.sCodigoTipoAcomodacaoGridLookUpEditView.OptionsView.ColumnAutoWidth = false;
            this.sCodigoTipoAcomodacaoGridLookUpEditView.OptionsView.ShowAutoFilterRow = true;
            this.sCodigoTipoAcomodacaoGridLookUpEditView.OptionsView.ShowGroupPanel = false;
            // 
            // colsCodigoTipoAcomodacao
            // 
            this.colsCodigoTipoAcomodacao.Caption = "Código";
            this.colsCodigoTipoAcomodacao.FieldName = "sCodigoTipoAcomodacao";
            this.colsCodigoTipoAcomodacao.Name = "colsCodigoTipoAcomodacao";
            this.colsCodigoTipoAcomodacao.Visible = true;
            this.colsCodigoTipoAcomodacao.VisibleIndex = 0;
            this.colsCodigoTipoAcomodacao.Width = 85;
            // 
            // colsDescricaoTipoAcomodacao
            // 
            this.colsDescricaoTipoAcomodacao.Caption = "Descrição";
            this.colsDescricaoTipoAcomodacao.FieldName = "sDescricaoTipoAcomodacao";
            this.colsDescricaoTipoAcomodacao.Name = "colsDescricaoTipoAcomodacao";
            this.colsDescricaoTipoAcomodacao.Visible = true;
            this.colsDescricaoTipoAcomodacao.VisibleIndex = 1;
            this.colsDescricaoTipoAcomodacao.Width = 290;
            // 
            // lueTipoLogradouroLocalContratado
            // 
            this.lueTipoLogradouroLocalContratado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sCodigoTipoLogradouro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueTipoLogradouroLocalContratado.EditValue = "";
            this.lueTipoLogradouroLocalContratado.Location = new System.Drawing.Point(12, 238);
            this.lueTipoLogradouroLocalContratado.Name = "lueTipoLogradouroLocalContratado";
            this.lueTipoLogradouroLocalContratado.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueTipoLogradouroLocalContratado.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lueTipoLogradouroLocalContratado.Properties.Appearance.Options.UseBackColor = true;
            this.lueTipoLogradouroLocalContratado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTipoLogradouroLocalContratado.Properties.DataSource = this.DM_TipoLogradouro;
            this.lueTipoLogradouroLocalContratado.Properties.DisplayMember = "sDescricaoTipoLogradouro";
            this.lueTipoLogradouroLocalContratado.Properties.ImmediatePopup = true;
            this.lueTipoLogradouroLocalContratado.Properties.NullText = "";
            this.lueTipoLogradouroLocalContratado.Properties.PopupFormMinSize = new System.Drawing.Size(500, 0);
            this.lueTipoLogradouroLocalContratado.Properties.ValueMember = "sCodigoTipoLogradouro";
            this.lueTipoLogradouroLocalContratado.Properties.View = this.sCodigoTipoLogradouroGridLookUpEditView;
            this.lueTipoLogradouroLocalContratado.Size = new System.Drawing.Size(169, 20);
            this.lueTipoLogradouroLocalContratado.StyleController = this._layoutControl;
            this.lueTipoLogradouroLocalContratado.TabIndex = 12;
            this.lueTipoLogradouroLocalContratado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GuiaHonorarioIndividualForm_TISS_2_02_03_KeyDown);
            // 
            // DM_TipoLogradouro
            // 
            this.DM_TipoLogradouro.DataSource = typeof(Dominio.Models.DM_TLG_TipoLogradouro);
            // 
            // sCodigoTipoLogradouroGridLookUpEditView
            // 
            this.sCodigoTipoLogradouroGridLookUpEditView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoTipoLogradouro,
            this.colsDescricaoTipoLogradouro});
            this.sCodigoTipoLogradouroGridLookUpEditView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.sCodigoTipoLogradouroGridLookUpEditView.Name = "sCodigoTipoLogradouroGridLookUpEditView";
            this.sCodigoTipoLogradouroGridLookUpEditView.OptionsCustomization.AllowColumnMoving = false;
            this.sCodigoTipoLogradouroGridLookUpEditView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.sCodigoTipoLogradouroGridLookUpEditView.OptionsFilter.AllowFilterEditor = false;
            this.sCodigoTipoLogradouroGridLookUpEditView.OptionsFilter.AllowMRUFilterList = false;
            this.sCodigoTipoLogradouroGridLookUpEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.sCodigoTipoLogradouroGridLookUpEditView.OptionsView.ColumnAutoWidth = false;
            this.sCodigoTipoLogradouroGridLookUpEditView.OptionsView.ShowAutoFilterRow = true;
            this.sCodigoTipoLogradouroGridLookUpEditView.OptionsView.ShowGroupPanel = false;
            this.sCodigoTipoLogradouroGridLookUpEditView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsDescricaoTipoLogradouro, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colsCodigoTipoLogradouro
            // 
            this.colsCodigoTipoLogradouro.Caption = "Código";
            this.colsCodigoTipoLogradouro.FieldName = "sCodigoTipoLogradouro";
            this.colsCodigoTipoLogradouro.Name = "colsCodigoTipoLogradouro";
            this.colsCodigoTipoLogradouro.Visible = true;
            this.colsCodigoTipoLogradouro.VisibleIndex = 0;
            this.colsCodigoTipoLogradouro.Width = 79;
            // 
            // colsDescricaoTipoLogradouro
            // 
            this.colsDescricaoTipoLogradouro.Caption = "Descrição";
            this.colsDescricaoTipoLogradouro.FieldName = "sDescricaoTipoLogradouro";
            this.colsDescricaoTipoLogradouro.Name = "colsDescricaoTipoLogradouro";
            this.colsDescricaoTipoLogradouro.Visible = true;
            this.colsDescricaoTipoLogradouro.VisibleIndex = 1;
            this.colsDescricaoTipoLogradouro.Width = 284;
            // 
            // gluCBOSExec
            // 
            this.gluCBOSExec.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sCodigoCBOSExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gluCBOSExec.Location = new System.Drawing.Point(795, 376);
            this.gluCBOSExec.Name = "gluCBOSExec";
            this.gluCBOSExec.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gluCBOSExec.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.gluCBOSExec.Properties.Appearance.Options.UseBackColor = true;
            this.gluCBOSExec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluCBOSExec.Properties.DataSource = this.DM_CBOS;
            this.gluCBOSExec.Properties.DisplayMember = "sCodigoCBOS";
            this.gluCBOSExec.Properties.ImmediatePopup = true;
            this.gluCBOSExec.Properties.NullText = "";
            this.gluCBOSExec.Properties.PopupFormMinSize = new System.Drawing.Size(500, 0);
            this.gluCBOSExec.Properties.ValueMember = "sCodigoCBOS";
            this.gluCBOSExec.Properties.View = this.sCodigoCBOSExecGridLookUpEditView;
            this.gluCBOSExec.Size = new System.Drawing.Size(164, 20);
            this.gluCBOSExec.StyleController = this._layoutControl;
            this.gluCBOSExec.TabIndex = 25;
            this.gluCBOSExec.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GuiaHonorarioIndividualForm_TISS_2_02_03_KeyDown);
            // 
            // DM_CBOS
            // 
            this.DM_CBOS.DataSource = typeof(Dominio.Models.DM_TCB_CBOS);
            // 
            // sCodigoCBOSExecGridLookUpEditView
            // 
            this.sCodigoCBOSExecGridLookUpEditView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoCBOS,
            this.colsDescricaoCBOS});
            this.sCodigoCBOSExecGridLookUpEditView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.sCodigoCBOSExecGridLookUpEditView.Name = "sCodigoCBOSExecGridLookUpEditView";
            this.sCodigoCBOSExecGridLookUpEditView.OptionsCustomization.AllowColumnMoving = false;
            this.sCodigoCBOSExecGridLookUpEditView.OptionsCustomization.AllowColumnResizing = false;
            this.sCodigoCBOSExecGridLookUpEditView.OptionsCustomization.AllowFilter = false;
            this.sCodigoCBOSExecGridLookUpEditView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.sCodigoCBOSExecGridLookUpEditView.OptionsFilter.AllowFilterEditor = false;
            this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
        }
    }
}
