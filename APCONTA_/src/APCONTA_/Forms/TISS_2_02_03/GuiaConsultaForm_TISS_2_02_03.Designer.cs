namespace APCONTA_.Forms.TISS_2_02_03
{
    partial class GuiaConsultaForm_TISS_2_02_03
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule8 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule9 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule10 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.lcPrincipalGuias = new DevExpress.XtraLayout.LayoutControl();
            this.gluNomeProfissional = new DevExpress.XtraEditors.GridLookUpEdit();
            this.TSW_Profissionais = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewProfissionais = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsNomeProfissionais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsConselhoSigla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsNumeroConselho1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsUFConselhoSigla1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoCBOS2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dteDataAtendimento = new DevExpress.XtraEditors.DateEdit();
            this.bsGuiaConsulta = new System.Windows.Forms.BindingSource(this.components);
            this.lueCodProcedimento = new DevExpress.XtraEditors.GridLookUpEdit();
            this.DM_Procedimentos = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoTabela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCodTabelaProcedimento = new DevExpress.XtraEditors.TextEdit();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabHipoteseDiagnostica = new System.Windows.Forms.TabPage();
            this.lcAbas = new DevExpress.XtraLayout.LayoutControl();
            this.gleCID01 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.DM_TSW_Diagnostico = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoDiagnostico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoTabelasDiagnostico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoDiagnostico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gleCIDPrincipal = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCIDOpcional03Descricao = new DevExpress.XtraEditors.TextEdit();
            this.txtCIDOpcional02Descricao = new DevExpress.XtraEditors.TextEdit();
            this.txtCIDOpcional01Descricao = new DevExpress.XtraEditors.TextEdit();
            this.txtTabelaCIDOpcional03 = new DevExpress.XtraEditors.TextEdit();
            this.txtTabelaCIDOpcional02 = new DevExpress.XtraEditors.TextEdit();
            this.txtTabelaCIDOpcional01 = new DevExpress.XtraEditors.TextEdit();
            this.txtCIDPrincipalDescricao = new DevExpress.XtraEditors.TextEdit();
            this.txtTabelaDiag = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEdit3 = new DevExpress.XtraEditors.LookUpEdit();
            this.DM_IndicadorAcidente = new System.Windows.Forms.BindingSource(this.components);
            this.txtValorTempo = new DevExpress.XtraEditors.TextEdit();
            this.lueTempoDoenca = new DevExpress.XtraEditors.LookUpEdit();
            this.DM_TempoDoenca = new System.Windows.Forms.BindingSource(this.components);
            this.lueTipoDoenca = new DevExpress.XtraEditors.LookUpEdit();
            this.DM_TipoDoenca = new System.Windows.Forms.BindingSource(this.components);
            this.gleCID02 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gleCID03 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgHipoteseDiagnostica = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciIndicacaoAcidente = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciValorTempo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTempoDoenca = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDescricaoDiagPrincipal = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDiagTabela = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCIDPrincipal = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgCIDOpcional = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCID03 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCID02 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciCID01 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabObservacao = new System.Windows.Forms.TabPage();
            this.lcObservacao = new DevExpress.XtraLayout.LayoutControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtObservacao = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueTipoSaida = new DevExpress.XtraEditors.LookUpEdit();
            this.DM_TipoSaidaConsulta = new System.Windows.Forms.BindingSource(this.components);
            this.lueTipoConsulta = new DevExpress.XtraEditors.LookUpEdit();
            this.DM_TipoConsulta = new System.Windows.Forms.BindingSource(this.components);
            this.txtDescricaoProcedimento = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeProfissionalExecutante = new DevExpress.XtraEditors.ButtonEdit();
            this.txtNumNoConselho = new DevExpress.XtraEditors.TextEdit();
            this.txtNumCNS = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeBeneficiario = new DevExpress.XtraEditors.TextEdit();
            this.dteValidadeCarteira = new DevExpress.XtraEditors.DateEdit();
            this.txtNomePlano = new DevExpress.XtraEditors.TextEdit();
            this.txtNumCarteiraBeneficiario = new DevExpress.XtraEditors.ButtonEdit();
            this.txtRegistroANS_CNPJ = new DevExpress.XtraEditors.TextEdit();
            this.txtNumLote = new DevExpress.XtraEditors.TextEdit();
            this.txtNumGuiaOperadora = new DevExpress.XtraEditors.TextEdit();
            this.txtNumGuiaPrestador = new DevExpress.XtraEditors.TextEdit();
            this.dteDataEmissaoGuia = new DevExpress.XtraEditors.DateEdit();
            this.lueUFProfissionalExecutante = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lueCBOS = new DevExpress.XtraEditors.GridLookUpEdit();
            this.DM_CBOS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoCBOS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoCBOS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueConselhoProfissional = new DevExpress.XtraEditors.GridLookUpEdit();
            this.DM_ConselhoProfissional = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoConselhoProfissional = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoConselhoProfissional = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgPrincipalGuiaConsulta = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgInformacoesGuia = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDataEmissao = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNumGuiaPrestador = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNumGuiaOperadora = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRegistroANS_CNPJ = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgInformacoesLote = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNumLote = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDadosBeneficiario = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNumCarteira = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNomePlano = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDataValidadeCarteira = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCNS = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNomeBeneficiario = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgProfissionalExecutante = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciCodigoCBOS = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciUF = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNumConselho = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcConselhoProfissional = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNomeProfissional = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgDadosAtendimento = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDescricaoProcedimento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTipoConsulta = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTipoSaida = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCodTabela = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDocProcedimento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDataAtendimento = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.vpGuiaConsulta = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lcPrincipalGuias)).BeginInit();
            this.lcPrincipalGuias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gluNomeProfissional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TSW_Profissionais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProfissionais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataAtendimento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataAtendimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuiaConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCodProcedimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_Procedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodTabelaProcedimento.Properties)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabHipoteseDiagnostica.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcAbas)).BeginInit();
            this.lcAbas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gleCID01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TSW_Diagnostico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gleCIDPrincipal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCIDOpcional03Descricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCIDOpcional02Descricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCIDOpcional01Descricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTabelaCIDOpcional03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTabelaCIDOpcional02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTabelaCIDOpcional01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCIDPrincipalDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTabelaDiag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_IndicadorAcidente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTempo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTempoDoenca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TempoDoenca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTipoDoenca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TipoDoenca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gleCID02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gleCID03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgHipoteseDiagnostica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIndicacaoAcidente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciValorTempo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTempoDoenca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDescricaoDiagPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiagTabela)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCIDPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCIDOpcional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCID03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCID02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCID01)).BeginInit();
            this.tabObservacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcObservacao)).BeginInit();
            this.lcObservacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTipoSaida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TipoSaidaConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTipoConsulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TipoConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoProcedimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeProfissionalExecutante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumNoConselho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumCNS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeBeneficiario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteValidadeCarteira.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteValidadeCarteira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePlano.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumCarteiraBeneficiario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistroANS_CNPJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumGuiaOperadora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumGuiaPrestador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataEmissaoGuia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataEmissaoGuia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUFProfissionalExecutante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCBOS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CBOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueConselhoProfissional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_ConselhoProfissional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPrincipalGuiaConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgInformacoesGuia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataEmissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumGuiaPrestador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumGuiaOperadora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRegistroANS_CNPJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgInformacoesLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDadosBeneficiario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumCarteira)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomePlano)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataValidadeCarteira)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCNS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeBeneficiario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgProfissionalExecutante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodigoCBOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumConselho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcConselhoProfissional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeProfissional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDadosAtendimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDescricaoProcedimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoSaida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodTabela)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDocProcedimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataAtendimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpGuiaConsulta)).BeginInit();
            this.SuspendLayout();
            // 
            // lcPrincipalGuias
            // 
            this.lcPrincipalGuias.Controls.Add(this.gluNomeProfissional);
            this.lcPrincipalGuias.Controls.Add(this.dteDataAtendimento);
            this.lcPrincipalGuias.Controls.Add(this.lueCodProcedimento);
            this.lcPrincipalGuias.Controls.Add(this.txtCodTabelaProcedimento);
            this.lcPrincipalGuias.Controls.Add(this.tabControl1);
            this.lcPrincipalGuias.Controls.Add(this.lueTipoSaida);
            this.lcPrincipalGuias.Controls.Add(this.lueTipoConsulta);
            this.lcPrincipalGuias.Controls.Add(this.txtDescricaoProcedimento);
            this.lcPrincipalGuias.Controls.Add(this.txtNomeProfissionalExecutante);
            this.lcPrincipalGuias.Controls.Add(this.txtNumNoConselho);
            this.lcPrincipalGuias.Controls.Add(this.txtNumCNS);
            this.lcPrincipalGuias.Controls.Add(this.txtNomeBeneficiario);
            this.lcPrincipalGuias.Controls.Add(this.dteValidadeCarteira);
            this.lcPrincipalGuias.Controls.Add(this.txtNomePlano);
            this.lcPrincipalGuias.Controls.Add(this.txtNumCarteiraBeneficiario);
            this.lcPrincipalGuias.Controls.Add(this.txtRegistroANS_CNPJ);
            this.lcPrincipalGuias.Controls.Add(this.txtNumLote);
            this.lcPrincipalGuias.Controls.Add(this.txtNumGuiaOperadora);
            this.lcPrincipalGuias.Controls.Add(this.txtNumGuiaPrestador);
            this.lcPrincipalGuias.Controls.Add(this.dteDataEmissaoGuia);
            this.lcPrincipalGuias.Controls.Add(this.lueUFProfissionalExecutante);
            this.lcPrincipalGuias.Controls.Add(this.lueCBOS);
            this.lcPrincipalGuias.Controls.Add(this.lueConselhoProfissional);
            this.lcPrincipalGuias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcPrincipalGuias.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.lcPrincipalGuias.Location = new System.Drawing.Point(0, 24);
            this.lcPrincipalGuias.Name = "lcPrincipalGuias";
            this.lcPrincipalGuias.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(54, 244, 250, 350);
            this.lcPrincipalGuias.Root = this.lcgPrincipalGuiaConsulta;
            this.lcPrincipalGuias.Size = new System.Drawing.Size(844, 687);
            this.lcPrincipalGuias.TabIndex = 4;
            this.lcPrincipalGuias.Text = "layoutControl1";
            // 
            // gluNomeProfissional
            // 
            this.gluNomeProfissional.Location = new System.Drawing.Point(147, 244);
            this.gluNomeProfissional.Name = "gluNomeProfissional";
            this.gluNomeProfissional.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluNomeProfissional.Properties.DataSource = this.TSW_Profissionais;
            this.gluNomeProfissional.Properties.DisplayMember = "sNomeProfissionais";
            this.gluNomeProfissional.Properties.NullText = "";
            this.gluNomeProfissional.Properties.ValueMember = "sNomeProfissionais";
            this.gluNomeProfissional.Properties.View = this.gridViewProfissionais;
            this.gluNomeProfissional.Size = new System.Drawing.Size(68, 20);
            this.gluNomeProfissional.StyleController = this.lcPrincipalGuias;
            this.gluNomeProfissional.TabIndex = 31;
            this.gluNomeProfissional.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gluNomeProfissional_Closed);
            // 
            // TSW_Profissionais
            // 
            this.TSW_Profissionais.DataSource = typeof(Dominio.Models.TSW_PRF_Profissionais);
            // 
            // gridViewProfissionais
            // 
            this.gridViewProfissionais.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsNomeProfissionais,
            this.colsConselhoSigla,
            this.colsNumeroConselho1,
            this.colsUFConselhoSigla1,
            this.colsCodigoCBOS2});
            this.gridViewProfissionais.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewProfissionais.Name = "gridViewProfissionais";
            this.gridViewProfissionais.OptionsBehavior.Editable = false;
            this.gridViewProfissionais.OptionsCustomization.AllowFilter = false;
            this.gridViewProfissionais.OptionsCustomization.AllowGroup = false;
            this.gridViewProfissionais.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewProfissionais.OptionsView.ColumnAutoWidth = false;
            this.gridViewProfissionais.OptionsView.ShowAutoFilterRow = true;
            this.gridViewProfissionais.OptionsView.ShowGroupPanel = false;
            // 
            // colsNomeProfissionais
            // 
            this.colsNomeProfissionais.Caption = "Nome";
            this.colsNomeProfissionais.FieldName = "sNomeProfissionais";
            this.colsNomeProfissionais.Name = "colsNomeProfissionais";
            this.colsNomeProfissionais.Visible = true;
            this.colsNomeProfissionais.VisibleIndex = 0;
            this.colsNomeProfissionais.Width = 164;
            // 
            // colsConselhoSigla
            // 
            this.colsConselhoSigla.Caption = "Sigla Conselho";
            this.colsConselhoSigla.FieldName = "sConselhoSigla";
            this.colsConselhoSigla.Name = "colsConselhoSigla";
            this.colsConselhoSigla.Visible = true;
            this.colsConselhoSigla.VisibleIndex = 1;
            this.colsConselhoSigla.Width = 120;
            // 
            // colsNumeroConselho1
            // 
            this.colsNumeroConselho1.Caption = "N° Conselho";
            this.colsNumeroConselho1.FieldName = "sNumeroConselho";
            this.colsNumeroConselho1.Name = "colsNumeroConselho1";
            this.colsNumeroConselho1.Visible = true;
            this.colsNumeroConselho1.VisibleIndex = 2;
            this.colsNumeroConselho1.Width = 120;
            // 
            // colsUFConselhoSigla1
            // 
            this.colsUFConselhoSigla1.Caption = "UF";
            this.colsUFConselhoSigla1.FieldName = "sUFConselhoSigla";
            this.colsUFConselhoSigla1.Name = "colsUFConselhoSigla1";
            this.colsUFConselhoSigla1.Visible = true;
            this.colsUFConselhoSigla1.VisibleIndex = 3;
            this.colsUFConselhoSigla1.Width = 70;
            // 
            // colsCodigoCBOS2
            // 
            this.colsCodigoCBOS2.Caption = "CBOS";
            this.colsCodigoCBOS2.FieldName = "sCodigoCBOS";
            this.colsCodigoCBOS2.Name = "colsCodigoCBOS2";
            this.colsCodigoCBOS2.Visible = true;
            this.colsCodigoCBOS2.VisibleIndex = 4;
            this.colsCodigoCBOS2.Width = 90;
            // 
            // dteDataAtendimento
            // 
            this.dteDataAtendimento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "dDataAtendimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dteDataAtendimento.EditValue = null;
            this.dteDataAtendimento.Location = new System.Drawing.Point(15, 285);
            this.dteDataAtendimento.Name = "dteDataAtendimento";
            this.dteDataAtendimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDataAtendimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDataAtendimento.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dteDataAtendimento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteDataAtendimento.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteDataAtendimento.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dteDataAtendimento.Size = new System.Drawing.Size(129, 20);
            this.dteDataAtendimento.StyleController = this.lcPrincipalGuias;
            this.dteDataAtendimento.TabIndex = 30;
            // 
            // bsGuiaConsulta
            // 
            this.bsGuiaConsulta.DataSource = typeof(Dominio.Models.GUIA_GCS_GuiaConsulta);
            // 
            // lueCodProcedimento
            // 
            this.lueCodProcedimento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sCodigoProcedimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueCodProcedimento.EditValue = "";
            this.lueCodProcedimento.Location = new System.Drawing.Point(148, 285);
            this.lueCodProcedimento.Name = "lueCodProcedimento";
            this.lueCodProcedimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCodProcedimento.Properties.DataSource = this.DM_Procedimentos;
            this.lueCodProcedimento.Properties.DisplayMember = "sCodigoProcedimento";
            this.lueCodProcedimento.Properties.NullText = "";
            this.lueCodProcedimento.Properties.ValueMember = "sCodigoProcedimento";
            this.lueCodProcedimento.Properties.View = this.gridLookUpEdit1View;
            this.lueCodProcedimento.Size = new System.Drawing.Size(149, 20);
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.lueCodProcedimento, conditionValidationRule1);
            this.lueCodProcedimento.StyleController = this.lcPrincipalGuias;
            this.lueCodProcedimento.TabIndex = 29;
            this.lueCodProcedimento.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.lueCodProcedimento_Closed);
            this.lueCodProcedimento.Enter += new System.EventHandler(this.lueCodProcedimento_Enter);
            this.lueCodProcedimento.Leave += new System.EventHandler(this.lueCodProcedimento_Leave);
            // 
            // DM_Procedimentos
            // 
            this.DM_Procedimentos.DataSource = typeof(Dominio.Models.TSW_PRC_Procedimentos);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoProcedimento,
            this.colsCodigoTabela,
            this.colsDescricaoProcedimento});
            this.gridLookUpEdit1View.DetailHeight = 500;
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsCustomization.AllowFilter = false;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            this.gridLookUpEdit1View.OptionsView.ShowPreview = true;
            // 
            // colsCodigoProcedimento
            // 
            this.colsCodigoProcedimento.Caption = "Cód.";
            this.colsCodigoProcedimento.FieldName = "sCodigoProcedimento";
            this.colsCodigoProcedimento.Name = "colsCodigoProcedimento";
            this.colsCodigoProcedimento.Visible = true;
            this.colsCodigoProcedimento.VisibleIndex = 0;
            this.colsCodigoProcedimento.Width = 70;
            // 
            // colsCodigoTabela
            // 
            this.colsCodigoTabela.Caption = "Tabela";
            this.colsCodigoTabela.FieldName = "sCodigoTabela";
            this.colsCodigoTabela.Name = "colsCodigoTabela";
            this.colsCodigoTabela.Visible = true;
            this.colsCodigoTabela.VisibleIndex = 1;
            this.colsCodigoTabela.Width = 40;
            // 
            // colsDescricaoProcedimento
            // 
            this.colsDescricaoProcedimento.Caption = "Descrição Procedimento";
            this.colsDescricaoProcedimento.FieldName = "sDescricaoProcedimento";
            this.colsDescricaoProcedimento.Name = "colsDescricaoProcedimento";
            this.colsDescricaoProcedimento.Visible = true;
            this.colsDescricaoProcedimento.VisibleIndex = 2;
            this.colsDescricaoProcedimento.Width = 200;
            // 
            // txtCodTabelaProcedimento
            // 
            this.txtCodTabelaProcedimento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sCodigoTabelaProcedimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodTabelaProcedimento.Location = new System.Drawing.Point(301, 285);
            this.txtCodTabelaProcedimento.Name = "txtCodTabelaProcedimento";
            this.txtCodTabelaProcedimento.Size = new System.Drawing.Size(129, 20);
            this.txtCodTabelaProcedimento.StyleController = this.lcPrincipalGuias;
            this.txtCodTabelaProcedimento.TabIndex = 28;
            this.txtCodTabelaProcedimento.Tag = "1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabHipoteseDiagnostica);
            this.tabControl1.Controls.Add(this.tabObservacao);
            this.tabControl1.Location = new System.Drawing.Point(12, 312);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(820, 363);
            this.tabControl1.TabIndex = 27;
            // 
            // tabHipoteseDiagnostica
            // 
            this.tabHipoteseDiagnostica.Controls.Add(this.lcAbas);
            this.tabHipoteseDiagnostica.Location = new System.Drawing.Point(4, 22);
            this.tabHipoteseDiagnostica.Name = "tabHipoteseDiagnostica";
            this.tabHipoteseDiagnostica.Padding = new System.Windows.Forms.Padding(3);
            this.tabHipoteseDiagnostica.Size = new System.Drawing.Size(812, 337);
            this.tabHipoteseDiagnostica.TabIndex = 0;
            this.tabHipoteseDiagnostica.Text = "Hipótese Diagnóstica";
            this.tabHipoteseDiagnostica.UseVisualStyleBackColor = true;
            // 
            // lcAbas
            // 
            this.lcAbas.Controls.Add(this.gleCID01);
            this.lcAbas.Controls.Add(this.gleCIDPrincipal);
            this.lcAbas.Controls.Add(this.txtCIDOpcional03Descricao);
            this.lcAbas.Controls.Add(this.txtCIDOpcional02Descricao);
            this.lcAbas.Controls.Add(this.txtCIDOpcional01Descricao);
            this.lcAbas.Controls.Add(this.txtTabelaCIDOpcional03);
            this.lcAbas.Controls.Add(this.txtTabelaCIDOpcional02);
            this.lcAbas.Controls.Add(this.txtTabelaCIDOpcional01);
            this.lcAbas.Controls.Add(this.txtCIDPrincipalDescricao);
            this.lcAbas.Controls.Add(this.txtTabelaDiag);
            this.lcAbas.Controls.Add(this.lookUpEdit3);
            this.lcAbas.Controls.Add(this.txtValorTempo);
            this.lcAbas.Controls.Add(this.lueTempoDoenca);
            this.lcAbas.Controls.Add(this.lueTipoDoenca);
            this.lcAbas.Controls.Add(this.gleCID02);
            this.lcAbas.Controls.Add(this.gleCID03);
            this.lcAbas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcAbas.Location = new System.Drawing.Point(3, 3);
            this.lcAbas.Name = "lcAbas";
            this.lcAbas.Root = this.layoutControlGroup2;
            this.lcAbas.Size = new System.Drawing.Size(806, 331);
            this.lcAbas.TabIndex = 0;
            this.lcAbas.Text = "layoutControl2";
            // 
            // gleCID01
            // 
            this.gleCID01.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sCodigoDiagnostico_OP1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gleCID01.Location = new System.Drawing.Point(5, 170);
            this.gleCID01.Name = "gleCID01";
            this.gleCID01.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.gleCID01.Properties.Appearance.Options.UseBackColor = true;
            this.gleCID01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gleCID01.Properties.DataSource = this.DM_TSW_Diagnostico;
            this.gleCID01.Properties.DisplayMember = "sCodigoDiagnostico";
            this.gleCID01.Properties.NullText = "";
            this.gleCID01.Properties.ValueMember = "sCodigoDiagnostico";
            this.gleCID01.Properties.View = this.gridView3;
            this.gleCID01.Size = new System.Drawing.Size(274, 20);
            this.gleCID01.StyleController = this.lcAbas;
            this.gleCID01.TabIndex = 17;
            this.gleCID01.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gleCID01_Closed);
            this.gleCID01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gleCID01_KeyDown);
            this.gleCID01.Leave += new System.EventHandler(this.gleCID01_Leave);
            // 
            // DM_TSW_Diagnostico
            // 
            this.DM_TSW_Diagnostico.DataSource = typeof(Dominio.Models.TSW_DGT_Diagnostico);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoDiagnostico,
            this.colsCodigoTabelasDiagnostico,
            this.colsDescricaoDiagnostico});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsCustomization.AllowFilter = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colsCodigoDiagnostico
            // 
            this.colsCodigoDiagnostico.Caption = "Cód";
            this.colsCodigoDiagnostico.FieldName = "sCodigoDiagnostico";
            this.colsCodigoDiagnostico.Name = "colsCodigoDiagnostico";
            this.colsCodigoDiagnostico.Visible = true;
            this.colsCodigoDiagnostico.VisibleIndex = 0;
            // 
            // colsCodigoTabelasDiagnostico
            // 
            this.colsCodigoTabelasDiagnostico.Caption = "Tabela";
            this.colsCodigoTabelasDiagnostico.FieldName = "sCodigoTabelasDiagnostico";
            this.colsCodigoTabelasDiagnostico.Name = "colsCodigoTabelasDiagnostico";
            this.colsCodigoTabelasDiagnostico.Visible = true;
            this.colsCodigoTabelasDiagnostico.VisibleIndex = 1;
            // 
            // colsDescricaoDiagnostico
            // 
            this.colsDescricaoDiagnostico.Caption = "Descrição";
            this.colsDescricaoDiagnostico.FieldName = "sDescricaoDiagnostico";
            this.colsDescricaoDiagnostico.Name = "colsDescricaoDiagnostico";
            this.colsDescricaoDiagnostico.Visible = true;
            this.colsDescricaoDiagnostico.VisibleIndex = 2;
            this.colsDescricaoDiagnostico.Width = 200;
            // 
            // gleCIDPrincipal
            // 
            this.gleCIDPrincipal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sCodigoDiagnostico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gleCIDPrincipal.Location = new System.Drawing.Point(5, 105);
            this.gleCIDPrincipal.Name = "gleCIDPrincipal";
            this.gleCIDPrincipal.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.gleCIDPrincipal.Properties.Appearance.Options.UseBackColor = true;
            this.gleCIDPrincipal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gleCIDPrincipal.Properties.DataSource = this.DM_TSW_Diagnostico;
            this.gleCIDPrincipal.Properties.DisplayMember = "sCodigoDiagnostico";
            this.gleCIDPrincipal.Properties.NullText = "";
            this.gleCIDPrincipal.Properties.ValueMember = "sCodigoDiagnostico";
            this.gleCIDPrincipal.Properties.View = this.gridView7;
            this.gleCIDPrincipal.Size = new System.Drawing.Size(274, 20);
            this.gleCIDPrincipal.StyleController = this.lcAbas;
            this.gleCIDPrincipal.TabIndex = 16;
            this.gleCIDPrincipal.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gleCIDPrincipal_Closed);
            this.gleCIDPrincipal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gleCIDPrincipal_KeyDown);
            this.gleCIDPrincipal.Leave += new System.EventHandler(this.gleCIDPrincipal_Leave);
            // 
            // gridView7
            // 
            this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12});
            this.gridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsCustomization.AllowFilter = false;
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsView.ShowAutoFilterRow = true;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Cód";
            this.gridColumn10.FieldName = "sCodigoDiagnostico";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Tabela";
            this.gridColumn11.FieldName = "sCodigoTabelasDiagnostico";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Descrição";
            this.gridColumn12.FieldName = "sDescricaoDiagnostico";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            this.gridColumn12.Width = 200;
            // 
            // txtCIDOpcional03Descricao
            // 
            this.txtCIDOpcional03Descricao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "mDescricaoDiagnostico_OP3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCIDOpcional03Descricao.Location = new System.Drawing.Point(413, 250);
            this.txtCIDOpcional03Descricao.Name = "txtCIDOpcional03Descricao";
            this.txtCIDOpcional03Descricao.Size = new System.Drawing.Size(388, 20);
            this.txtCIDOpcional03Descricao.StyleController = this.lcAbas;
            this.txtCIDOpcional03Descricao.TabIndex = 15;
            this.txtCIDOpcional03Descricao.Tag = "1";
            // 
            // txtCIDOpcional02Descricao
            // 
            this.txtCIDOpcional02Descricao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "mDescricaoDiagnostico_OP2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCIDOpcional02Descricao.Location = new System.Drawing.Point(413, 210);
            this.txtCIDOpcional02Descricao.Name = "txtCIDOpcional02Descricao";
            this.txtCIDOpcional02Descricao.Size = new System.Drawing.Size(388, 20);
            this.txtCIDOpcional02Descricao.StyleController = this.lcAbas;
            this.txtCIDOpcional02Descricao.TabIndex = 12;
            this.txtCIDOpcional02Descricao.Tag = "1";
            // 
            // txtCIDOpcional01Descricao
            // 
            this.txtCIDOpcional01Descricao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "mDescricaoDiagnostico_OP1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCIDOpcional01Descricao.Location = new System.Drawing.Point(413, 170);
            this.txtCIDOpcional01Descricao.Name = "txtCIDOpcional01Descricao";
            this.txtCIDOpcional01Descricao.Size = new System.Drawing.Size(388, 20);
            this.txtCIDOpcional01Descricao.StyleController = this.lcAbas;
            this.txtCIDOpcional01Descricao.TabIndex = 9;
            this.txtCIDOpcional01Descricao.Tag = "1";
            // 
            // txtTabelaCIDOpcional03
            // 
            this.txtTabelaCIDOpcional03.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sTabelasDiagnostico_OP3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTabelaCIDOpcional03.Location = new System.Drawing.Point(283, 250);
            this.txtTabelaCIDOpcional03.Name = "txtTabelaCIDOpcional03";
            this.txtTabelaCIDOpcional03.Size = new System.Drawing.Size(126, 20);
            this.txtTabelaCIDOpcional03.StyleController = this.lcAbas;
            this.txtTabelaCIDOpcional03.TabIndex = 14;
            this.txtTabelaCIDOpcional03.Tag = "1";
            // 
            // txtTabelaCIDOpcional02
            // 
            this.txtTabelaCIDOpcional02.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sTabelasDiagnostico_OP2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTabelaCIDOpcional02.Location = new System.Drawing.Point(283, 210);
            this.txtTabelaCIDOpcional02.Name = "txtTabelaCIDOpcional02";
            this.txtTabelaCIDOpcional02.Size = new System.Drawing.Size(126, 20);
            this.txtTabelaCIDOpcional02.StyleController = this.lcAbas;
            this.txtTabelaCIDOpcional02.TabIndex = 11;
            this.txtTabelaCIDOpcional02.Tag = "1";
            // 
            // txtTabelaCIDOpcional01
            // 
            this.txtTabelaCIDOpcional01.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sTabelasDiagnostico_OP1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTabelaCIDOpcional01.Location = new System.Drawing.Point(283, 170);
            this.txtTabelaCIDOpcional01.Name = "txtTabelaCIDOpcional01";
            this.txtTabelaCIDOpcional01.Size = new System.Drawing.Size(126, 20);
            this.txtTabelaCIDOpcional01.StyleController = this.lcAbas;
            this.txtTabelaCIDOpcional01.TabIndex = 8;
            this.txtTabelaCIDOpcional01.Tag = "1";
            // 
            // txtCIDPrincipalDescricao
            // 
            this.txtCIDPrincipalDescricao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "mDescricaoDiagnostico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCIDPrincipalDescricao.Location = new System.Drawing.Point(415, 105);
            this.txtCIDPrincipalDescricao.Name = "txtCIDPrincipalDescricao";
            this.txtCIDPrincipalDescricao.Size = new System.Drawing.Size(386, 20);
            this.txtCIDPrincipalDescricao.StyleController = this.lcAbas;
            this.txtCIDPrincipalDescricao.TabIndex = 6;
            this.txtCIDPrincipalDescricao.Tag = "1";
            // 
            // txtTabelaDiag
            // 
            this.txtTabelaDiag.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sTabelasDiagnostico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTabelaDiag.Location = new System.Drawing.Point(283, 105);
            this.txtTabelaDiag.Name = "txtTabelaDiag";
            this.txtTabelaDiag.Properties.MaxLength = 6;
            this.txtTabelaDiag.Size = new System.Drawing.Size(128, 20);
            this.txtTabelaDiag.StyleController = this.lcAbas;
            this.txtTabelaDiag.TabIndex = 5;
            this.txtTabelaDiag.Tag = "1";
            // 
            // lookUpEdit3
            // 
            this.lookUpEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sCodigoIndicacaoAcidente", true));
            this.lookUpEdit3.Location = new System.Drawing.Point(529, 40);
            this.lookUpEdit3.Name = "lookUpEdit3";
            this.lookUpEdit3.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lookUpEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.lookUpEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoIndicacaoAcidente", "Cód. Indicação Acidente", 158, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoIndicacaoAcidente", "Descrição", 158, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEdit3.Properties.DataSource = this.DM_IndicadorAcidente;
            this.lookUpEdit3.Properties.DisplayMember = "sDescricaoIndicacaoAcidente";
            this.lookUpEdit3.Properties.NullText = "";
            this.lookUpEdit3.Properties.ValueMember = "sCodigoIndicacaoAcidente";
            this.lookUpEdit3.Size = new System.Drawing.Size(272, 20);
            this.lookUpEdit3.StyleController = this.lcAbas;
            this.lookUpEdit3.TabIndex = 3;
            this.lookUpEdit3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookUpEdit3_KeyDown);
            // 
            // DM_IndicadorAcidente
            // 
            this.DM_IndicadorAcidente.DataSource = typeof(Dominio.Models.DM_TIA_IndicadorAcidente);
            // 
            // txtValorTempo
            // 
            this.txtValorTempo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "iValorTempoDoenca", true));
            this.txtValorTempo.Location = new System.Drawing.Point(410, 40);
            this.txtValorTempo.Name = "txtValorTempo";
            this.txtValorTempo.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtValorTempo.Properties.Appearance.Options.UseBackColor = true;
            this.txtValorTempo.Properties.Mask.EditMask = "[0-9]{0,3}";
            this.txtValorTempo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtValorTempo.Size = new System.Drawing.Size(115, 20);
            this.txtValorTempo.StyleController = this.lcAbas;
            this.txtValorTempo.TabIndex = 2;
            // 
            // lueTempoDoenca
            // 
            this.lueTempoDoenca.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sCodigoTempoDoenca", true));
            this.lueTempoDoenca.Location = new System.Drawing.Point(282, 40);
            this.lueTempoDoenca.Name = "lueTempoDoenca";
            this.lueTempoDoenca.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lueTempoDoenca.Properties.Appearance.Options.UseBackColor = true;
            this.lueTempoDoenca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTempoDoenca.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoTempoDoenca", "Cód.", 70, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoTempoDoenca", "Descrição", 138, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueTempoDoenca.Properties.DataSource = this.DM_TempoDoenca;
            this.lueTempoDoenca.Properties.DisplayMember = "sDescricaoTempoDoenca";
            this.lueTempoDoenca.Properties.NullText = "";
            this.lueTempoDoenca.Properties.ValueMember = "sCodigoTempoDoenca";
            this.lueTempoDoenca.Size = new System.Drawing.Size(124, 20);
            this.lueTempoDoenca.StyleController = this.lcAbas;
            this.lueTempoDoenca.TabIndex = 1;
            this.lueTempoDoenca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueTempoDoenca_KeyDown);
            // 
            // DM_TempoDoenca
            // 
            this.DM_TempoDoenca.DataSource = typeof(Dominio.Models.DM_TMD_TempoDoenca);
            // 
            // lueTipoDoenca
            // 
            this.lueTipoDoenca.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sCodigoTipoDoenca", true));
            this.lueTipoDoenca.Location = new System.Drawing.Point(5, 40);
            this.lueTipoDoenca.Name = "lueTipoDoenca";
            this.lueTipoDoenca.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lueTipoDoenca.Properties.Appearance.Options.UseBackColor = true;
            this.lueTipoDoenca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTipoDoenca.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoTipoDoenca", "Cód.", 70, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoTipoDoenca", "Descrição", 126, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueTipoDoenca.Properties.DataSource = this.DM_TipoDoenca;
            this.lueTipoDoenca.Properties.DisplayMember = "sDescricaoTipoDoenca";
            this.lueTipoDoenca.Properties.NullText = "";
            this.lueTipoDoenca.Properties.ValueMember = "sCodigoTipoDoenca";
            this.lueTipoDoenca.Size = new System.Drawing.Size(273, 20);
            this.lueTipoDoenca.StyleController = this.lcAbas;
            this.lueTipoDoenca.TabIndex = 0;
            this.lueTipoDoenca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueTipoDoenca_KeyDown);
            // 
            // DM_TipoDoenca
            // 
            this.DM_TipoDoenca.DataSource = typeof(Dominio.Models.DM_TPD_TipoDoenca);
            // 
            // gleCID02
            // 
            this.gleCID02.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sCodigoDiagnostico_OP2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gleCID02.Location = new System.Drawing.Point(5, 210);
            this.gleCID02.Name = "gleCID02";
            this.gleCID02.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.gleCID02.Properties.Appearance.Options.UseBackColor = true;
            this.gleCID02.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gleCID02.Properties.DataSource = this.DM_TSW_Diagnostico;
            this.gleCID02.Properties.DisplayMember = "sCodigoDiagnostico";
            this.gleCID02.Properties.NullText = "";
            this.gleCID02.Properties.ValueMember = "sCodigoDiagnostico";
            this.gleCID02.Properties.View = this.gridView5;
            this.gleCID02.Size = new System.Drawing.Size(274, 20);
            this.gleCID02.StyleController = this.lcAbas;
            this.gleCID02.TabIndex = 10;
            this.gleCID02.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gleCID02_Closed);
            this.gleCID02.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gleCID02_KeyDown);
            this.gleCID02.Leave += new System.EventHandler(this.gleCID02_Leave);
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsCustomization.AllowFilter = false;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowAutoFilterRow = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Cód";
            this.gridColumn4.FieldName = "sCodigoDiagnostico";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Tabela";
            this.gridColumn5.FieldName = "sCodigoTabelasDiagnostico";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Descrição";
            this.gridColumn6.FieldName = "sDescricaoDiagnostico";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            this.gridColumn6.Width = 200;
            // 
            // gleCID03
            // 
            this.gleCID03.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sCodigoDiagnostico_OP3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gleCID03.Location = new System.Drawing.Point(5, 250);
            this.gleCID03.Name = "gleCID03";
            this.gleCID03.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.gleCID03.Properties.Appearance.Options.UseBackColor = true;
            this.gleCID03.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gleCID03.Properties.DataSource = this.DM_TSW_Diagnostico;
            this.gleCID03.Properties.DisplayMember = "sCodigoDiagnostico";
            this.gleCID03.Properties.NullText = "";
            this.gleCID03.Properties.ValueMember = "sCodigoDiagnostico";
            this.gleCID03.Properties.View = this.gridView6;
            this.gleCID03.Size = new System.Drawing.Size(274, 20);
            this.gleCID03.StyleController = this.lcAbas;
            this.gleCID03.TabIndex = 13;
            this.gleCID03.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gleCID03_Closed);
            this.gleCID03.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gleCID03_KeyDown);
            this.gleCID03.Leave += new System.EventHandler(this.gleCID03_Leave);
            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsCustomization.AllowFilter = false;
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ShowAutoFilterRow = true;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Cód";
            this.gridColumn7.FieldName = "sCodigoDiagnostico";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Tabela";
            this.gridColumn8.FieldName = "sCodigoTabelasDiagnostico";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Descrição";
            this.gridColumn9.FieldName = "sDescricaoDiagnostico";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            this.gridColumn9.Width = 200;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgHipoteseDiagnostica,
            this.layoutControlGroup3,
            this.lcgCIDOpcional});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(806, 331);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lcgHipoteseDiagnostica
            // 
            this.lcgHipoteseDiagnostica.CustomizationFormText = "Hipótese Diagnóstica";
            this.lcgHipoteseDiagnostica.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciIndicacaoAcidente,
            this.lciValorTempo,
            this.lciTempoDoenca,
            this.layoutControlItem2});
            this.lcgHipoteseDiagnostica.Location = new System.Drawing.Point(0, 0);
            this.lcgHipoteseDiagnostica.Name = "lcgHipoteseDiagnostica";
            this.lcgHipoteseDiagnostica.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgHipoteseDiagnostica.Size = new System.Drawing.Size(806, 65);
            this.lcgHipoteseDiagnostica.Text = "Hipótese Diagnóstica";
            // 
            // lciIndicacaoAcidente
            // 
            this.lciIndicacaoAcidente.Control = this.lookUpEdit3;
            this.lciIndicacaoAcidente.CustomizationFormText = "Indicação Acidente";
            this.lciIndicacaoAcidente.Location = new System.Drawing.Point(524, 0);
            this.lciIndicacaoAcidente.MinSize = new System.Drawing.Size(108, 40);
            this.lciIndicacaoAcidente.Name = "lciIndicacaoAcidente";
            this.lciIndicacaoAcidente.Size = new System.Drawing.Size(276, 40);
            this.lciIndicacaoAcidente.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciIndicacaoAcidente.Text = "Indicação Acidente";
            this.lciIndicacaoAcidente.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciIndicacaoAcidente.TextSize = new System.Drawing.Size(104, 13);
            // 
            // lciValorTempo
            // 
            this.lciValorTempo.Control = this.txtValorTempo;
            this.lciValorTempo.CustomizationFormText = "Valor Tempo";
            this.lciValorTempo.Location = new System.Drawing.Point(405, 0);
            this.lciValorTempo.MaxSize = new System.Drawing.Size(119, 40);
            this.lciValorTempo.MinSize = new System.Drawing.Size(119, 40);
            this.lciValorTempo.Name = "lciValorTempo";
            this.lciValorTempo.Size = new System.Drawing.Size(119, 40);
            this.lciValorTempo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciValorTempo.Text = "Valor Tempo";
            this.lciValorTempo.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciValorTempo.TextSize = new System.Drawing.Size(104, 13);
            // 
            // lciTempoDoenca
            // 
            this.lciTempoDoenca.Control = this.lueTempoDoenca;
            this.lciTempoDoenca.CustomizationFormText = "Tempo de Doença";
            this.lciTempoDoenca.Location = new System.Drawing.Point(277, 0);
            this.lciTempoDoenca.MaxSize = new System.Drawing.Size(128, 40);
            this.lciTempoDoenca.MinSize = new System.Drawing.Size(128, 40);
            this.lciTempoDoenca.Name = "lciTempoDoenca";
            this.lciTempoDoenca.Size = new System.Drawing.Size(128, 40);
            this.lciTempoDoenca.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTempoDoenca.Text = "Tempo de Doença";
            this.lciTempoDoenca.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciTempoDoenca.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lueTipoDoenca;
            this.layoutControlItem2.CustomizationFormText = "Tipo de Doença";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(277, 40);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(277, 40);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(277, 40);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Tipo de Doença";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "CID Principal";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciDescricaoDiagPrincipal,
            this.lciDiagTabela,
            this.lciCIDPrincipal});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 65);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(806, 65);
            this.layoutControlGroup3.Text = "CID Principal";
            // 
            // lciDescricaoDiagPrincipal
            // 
            this.lciDescricaoDiagPrincipal.Control = this.txtCIDPrincipalDescricao;
            this.lciDescricaoDiagPrincipal.CustomizationFormText = "Descrição Diagnóstico";
            this.lciDescricaoDiagPrincipal.Location = new System.Drawing.Point(410, 0);
            this.lciDescricaoDiagPrincipal.Name = "lciDescricaoDiagPrincipal";
            this.lciDescricaoDiagPrincipal.Size = new System.Drawing.Size(390, 40);
            this.lciDescricaoDiagPrincipal.Text = "Descrição Diagnóstico";
            this.lciDescricaoDiagPrincipal.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDescricaoDiagPrincipal.TextSize = new System.Drawing.Size(104, 13);
            // 
            // lciDiagTabela
            // 
            this.lciDiagTabela.Control = this.txtTabelaDiag;
            this.lciDiagTabela.CustomizationFormText = "Tabela";
            this.lciDiagTabela.Location = new System.Drawing.Point(278, 0);
            this.lciDiagTabela.MaxSize = new System.Drawing.Size(132, 40);
            this.lciDiagTabela.MinSize = new System.Drawing.Size(132, 40);
            this.lciDiagTabela.Name = "lciDiagTabela";
            this.lciDiagTabela.Size = new System.Drawing.Size(132, 40);
            this.lciDiagTabela.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDiagTabela.Text = "Tabela";
            this.lciDiagTabela.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDiagTabela.TextSize = new System.Drawing.Size(104, 13);
            // 
            // lciCIDPrincipal
            // 
            this.lciCIDPrincipal.Control = this.gleCIDPrincipal;
            this.lciCIDPrincipal.CustomizationFormText = "Cód. CID";
            this.lciCIDPrincipal.Location = new System.Drawing.Point(0, 0);
            this.lciCIDPrincipal.MaxSize = new System.Drawing.Size(278, 40);
            this.lciCIDPrincipal.MinSize = new System.Drawing.Size(278, 40);
            this.lciCIDPrincipal.Name = "lciCIDPrincipal";
            this.lciCIDPrincipal.Size = new System.Drawing.Size(278, 40);
            this.lciCIDPrincipal.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCIDPrincipal.Text = "Cód. CID";
            this.lciCIDPrincipal.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciCIDPrincipal.TextSize = new System.Drawing.Size(104, 13);
            // 
            // lcgCIDOpcional
            // 
            this.lcgCIDOpcional.CustomizationFormText = "CID Opcional";
            this.lcgCIDOpcional.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.lciCID03,
            this.lciCID02,
            this.emptySpaceItem1,
            this.lciCID01});
            this.lcgCIDOpcional.Location = new System.Drawing.Point(0, 130);
            this.lcgCIDOpcional.Name = "lcgCIDOpcional";
            this.lcgCIDOpcional.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgCIDOpcional.Size = new System.Drawing.Size(806, 201);
            this.lcgCIDOpcional.Text = "CID Opcional";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtTabelaCIDOpcional01;
            this.layoutControlItem3.CustomizationFormText = "Tabela";
            this.layoutControlItem3.Location = new System.Drawing.Point(278, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(130, 40);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(130, 40);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(130, 40);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Tabela";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtCIDOpcional01Descricao;
            this.layoutControlItem6.CustomizationFormText = "Descrição Diagnóstico";
            this.layoutControlItem6.Location = new System.Drawing.Point(408, 0);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(108, 40);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(392, 40);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Descrição Diagnóstico";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtCIDOpcional03Descricao;
            this.layoutControlItem8.CustomizationFormText = "Descrição Diagnóstico";
            this.layoutControlItem8.Location = new System.Drawing.Point(408, 80);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(108, 40);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(392, 40);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Descrição Diagnóstico";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtCIDOpcional02Descricao;
            this.layoutControlItem7.CustomizationFormText = "Descrição Diagnóstico";
            this.layoutControlItem7.Location = new System.Drawing.Point(408, 40);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(108, 40);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(392, 40);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Descrição Diagnóstico";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtTabelaCIDOpcional02;
            this.layoutControlItem4.CustomizationFormText = "Tabela";
            this.layoutControlItem4.Location = new System.Drawing.Point(278, 40);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(130, 40);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(130, 40);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(130, 40);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Tabela";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtTabelaCIDOpcional03;
            this.layoutControlItem5.CustomizationFormText = "Tabela";
            this.layoutControlItem5.Location = new System.Drawing.Point(278, 80);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(130, 40);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(130, 40);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(130, 40);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Tabela";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(104, 13);
            // 
            // lciCID03
            // 
            this.lciCID03.Control = this.gleCID03;
            this.lciCID03.CustomizationFormText = "Cód. CID 03";
            this.lciCID03.Location = new System.Drawing.Point(0, 80);
            this.lciCID03.MaxSize = new System.Drawing.Size(278, 40);
            this.lciCID03.MinSize = new System.Drawing.Size(278, 40);
            this.lciCID03.Name = "lciCID03";
            this.lciCID03.Size = new System.Drawing.Size(278, 40);
            this.lciCID03.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCID03.Text = "Cód. CID 03";
            this.lciCID03.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciCID03.TextSize = new System.Drawing.Size(104, 13);
            // 
            // lciCID02
            // 
            this.lciCID02.Control = this.gleCID02;
            this.lciCID02.CustomizationFormText = "Cód. CID 02";
            this.lciCID02.Location = new System.Drawing.Point(0, 40);
            this.lciCID02.MaxSize = new System.Drawing.Size(278, 40);
            this.lciCID02.MinSize = new System.Drawing.Size(278, 40);
            this.lciCID02.Name = "lciCID02";
            this.lciCID02.Size = new System.Drawing.Size(278, 40);
            this.lciCID02.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCID02.Text = "Cód. CID 02";
            this.lciCID02.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciCID02.TextSize = new System.Drawing.Size(104, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(800, 56);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciCID01
            // 
            this.lciCID01.Control = this.gleCID01;
            this.lciCID01.CustomizationFormText = "Cód. CID 01";
            this.lciCID01.Location = new System.Drawing.Point(0, 0);
            this.lciCID01.MaxSize = new System.Drawing.Size(278, 40);
            this.lciCID01.MinSize = new System.Drawing.Size(278, 40);
            this.lciCID01.Name = "lciCID01";
            this.lciCID01.Size = new System.Drawing.Size(278, 40);
            this.lciCID01.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCID01.Text = "Cód. CID 01";
            this.lciCID01.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciCID01.TextSize = new System.Drawing.Size(104, 13);
            // 
            // tabObservacao
            // 
            this.tabObservacao.Controls.Add(this.lcObservacao);
            this.tabObservacao.Location = new System.Drawing.Point(4, 22);
            this.tabObservacao.Name = "tabObservacao";
            this.tabObservacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabObservacao.Size = new System.Drawing.Size(812, 337);
            this.tabObservacao.TabIndex = 1;
            this.tabObservacao.Text = "Observação";
            this.tabObservacao.UseVisualStyleBackColor = true;
            // 
            // lcObservacao
            // 
            this.lcObservacao.Controls.Add(this.memoEdit1);
            this.lcObservacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcObservacao.Location = new System.Drawing.Point(3, 3);
            this.lcObservacao.Name = "lcObservacao";
            this.lcObservacao.Root = this.layoutControlGroup4;
            this.lcObservacao.Size = new System.Drawing.Size(806, 331);
            this.lcObservacao.TabIndex = 0;
            this.lcObservacao.Text = "layoutControl3";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(2, 2);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.memoEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit1.Properties.MaxLength = 240;
            this.memoEdit1.Size = new System.Drawing.Size(802, 327);
            this.memoEdit1.StyleController = this.lcObservacao;
            this.memoEdit1.TabIndex = 0;
            this.memoEdit1.UseOptimizedRendering = true;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.txtObservacao});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(806, 331);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // txtObservacao
            // 
            this.txtObservacao.Control = this.memoEdit1;
            this.txtObservacao.CustomizationFormText = "txtObservacao";
            this.txtObservacao.Location = new System.Drawing.Point(0, 0);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(806, 331);
            this.txtObservacao.Text = "txtObservacao";
            this.txtObservacao.TextSize = new System.Drawing.Size(0, 0);
            this.txtObservacao.TextToControlDistance = 0;
            this.txtObservacao.TextVisible = false;
            // 
            // lueTipoSaida
            // 
            this.lueTipoSaida.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sCodigoTipoSaida", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueTipoSaida.Location = new System.Drawing.Point(700, 285);
            this.lueTipoSaida.Name = "lueTipoSaida";
            this.lueTipoSaida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTipoSaida.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoTiposaida", "Cód. Tipo Saída", 112, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoTiposaida", "Descrição", 112, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueTipoSaida.Properties.DataSource = this.DM_TipoSaidaConsulta;
            this.lueTipoSaida.Properties.DisplayMember = "sDescricaoTiposaida";
            this.lueTipoSaida.Properties.NullText = "";
            this.lueTipoSaida.Properties.ValueMember = "sCodigoTiposaida";
            this.lueTipoSaida.Size = new System.Drawing.Size(129, 20);
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.lueTipoSaida, conditionValidationRule2);
            this.lueTipoSaida.StyleController = this.lcPrincipalGuias;
            this.lueTipoSaida.TabIndex = 26;
            // 
            // DM_TipoSaidaConsulta
            // 
            this.DM_TipoSaidaConsulta.DataSource = typeof(Dominio.Models.DM_TTS_TipoSaida_Consulta);
            // 
            // lueTipoConsulta
            // 
            this.lueTipoConsulta.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sCodigoTipoConsulta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueTipoConsulta.Location = new System.Drawing.Point(567, 285);
            this.lueTipoConsulta.Name = "lueTipoConsulta";
            this.lueTipoConsulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTipoConsulta.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoTipoConsulta", "Cód. Tipo Consulta", 132, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoTipoConsulta", "Descrição", 132, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueTipoConsulta.Properties.DataSource = this.DM_TipoConsulta;
            this.lueTipoConsulta.Properties.DisplayMember = "sDescricaoTipoConsulta";
            this.lueTipoConsulta.Properties.NullText = "";
            this.lueTipoConsulta.Properties.ValueMember = "sCodigoTipoConsulta";
            this.lueTipoConsulta.Size = new System.Drawing.Size(129, 20);
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.lueTipoConsulta, conditionValidationRule3);
            this.lueTipoConsulta.StyleController = this.lcPrincipalGuias;
            this.lueTipoConsulta.TabIndex = 25;
            // 
            // DM_TipoConsulta
            // 
            this.DM_TipoConsulta.DataSource = typeof(Dominio.Models.DM_TDP_TipoConsulta);
            // 
            // txtDescricaoProcedimento
            // 
            this.txtDescricaoProcedimento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sDescricaoProcedimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricaoProcedimento.Location = new System.Drawing.Point(434, 285);
            this.txtDescricaoProcedimento.Name = "txtDescricaoProcedimento";
            this.txtDescricaoProcedimento.Properties.MaxLength = 80;
            this.txtDescricaoProcedimento.Size = new System.Drawing.Size(129, 20);
            this.txtDescricaoProcedimento.StyleController = this.lcPrincipalGuias;
            this.txtDescricaoProcedimento.TabIndex = 24;
            this.txtDescricaoProcedimento.Tag = "1";
            // 
            // txtNomeProfissionalExecutante
            // 
            this.txtNomeProfissionalExecutante.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sNomeProfissionalExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeProfissionalExecutante.Location = new System.Drawing.Point(15, 220);
            this.txtNomeProfissionalExecutante.Name = "txtNomeProfissionalExecutante";
            this.txtNomeProfissionalExecutante.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNomeProfissionalExecutante.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomeProfissionalExecutante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::APCONTA_.Properties.Resources.RibbonPrintPreview_ZoomIn, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.txtNomeProfissionalExecutante.Properties.MaxLength = 70;
            this.txtNomeProfissionalExecutante.Size = new System.Drawing.Size(200, 22);
            this.txtNomeProfissionalExecutante.StyleController = this.lcPrincipalGuias;
            this.txtNomeProfissionalExecutante.TabIndex = 16;
            this.txtNomeProfissionalExecutante.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtNomeProfissionalExecutante_ButtonClick);
            this.txtNomeProfissionalExecutante.Leave += new System.EventHandler(this.txtNomeProfissionalExecutante_Leave);
            // 
            // txtNumNoConselho
            // 
            this.txtNumNoConselho.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sNumeroConselhoExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumNoConselho.Location = new System.Drawing.Point(434, 220);
            this.txtNumNoConselho.Name = "txtNumNoConselho";
            this.txtNumNoConselho.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.txtNumNoConselho.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumNoConselho.Properties.MaxLength = 15;
            this.txtNumNoConselho.Size = new System.Drawing.Size(129, 20);
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.txtNumNoConselho, conditionValidationRule4);
            this.txtNumNoConselho.StyleController = this.lcPrincipalGuias;
            this.txtNumNoConselho.TabIndex = 15;
            // 
            // txtNumCNS
            // 
            this.txtNumCNS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sNumeroCNS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumCNS.Location = new System.Drawing.Point(672, 155);
            this.txtNumCNS.Name = "txtNumCNS";
            this.txtNumCNS.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumCNS.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumCNS.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.txtNumCNS.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumCNS.Properties.MaxLength = 15;
            this.txtNumCNS.Size = new System.Drawing.Size(157, 20);
            this.txtNumCNS.StyleController = this.lcPrincipalGuias;
            this.txtNumCNS.TabIndex = 14;
            // 
            // txtNomeBeneficiario
            // 
            this.txtNomeBeneficiario.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sNomeBeneficiario", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeBeneficiario.Location = new System.Drawing.Point(15, 155);
            this.txtNomeBeneficiario.Name = "txtNomeBeneficiario";
            this.txtNomeBeneficiario.Properties.MaxLength = 70;
            this.txtNomeBeneficiario.Size = new System.Drawing.Size(653, 20);
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.txtNomeBeneficiario, conditionValidationRule5);
            this.txtNomeBeneficiario.StyleController = this.lcPrincipalGuias;
            this.txtNomeBeneficiario.TabIndex = 13;
            // 
            // dteValidadeCarteira
            // 
            this.dteValidadeCarteira.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "dValidadeCarteira", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dteValidadeCarteira.EditValue = null;
            this.dteValidadeCarteira.Location = new System.Drawing.Point(672, 115);
            this.dteValidadeCarteira.Name = "dteValidadeCarteira";
            this.dteValidadeCarteira.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.dteValidadeCarteira.Properties.Appearance.Options.UseBackColor = true;
            this.dteValidadeCarteira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteValidadeCarteira.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteValidadeCarteira.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dteValidadeCarteira.Size = new System.Drawing.Size(157, 20);
            this.dteValidadeCarteira.StyleController = this.lcPrincipalGuias;
            this.dteValidadeCarteira.TabIndex = 12;
            // 
            // txtNomePlano
            // 
            this.txtNomePlano.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sNomePlano", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomePlano.Location = new System.Drawing.Point(181, 115);
            this.txtNomePlano.Name = "txtNomePlano";
            this.txtNomePlano.Properties.MaxLength = 40;
            this.txtNomePlano.Size = new System.Drawing.Size(487, 20);
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule6.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule6.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.txtNomePlano, conditionValidationRule6);
            this.txtNomePlano.StyleController = this.lcPrincipalGuias;
            this.txtNomePlano.TabIndex = 11;
            // 
            // txtNumCarteiraBeneficiario
            // 
            this.txtNumCarteiraBeneficiario.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sNumeroCarteira", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumCarteiraBeneficiario.Location = new System.Drawing.Point(15, 115);
            this.txtNumCarteiraBeneficiario.Name = "txtNumCarteiraBeneficiario";
            this.txtNumCarteiraBeneficiario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::APCONTA_.Properties.Resources.RibbonPrintPreview_ShowNextPage, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.txtNumCarteiraBeneficiario.Properties.Mask.EditMask = "[0-9]{1,20}";
            this.txtNumCarteiraBeneficiario.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumCarteiraBeneficiario.Properties.MaxLength = 20;
            this.txtNumCarteiraBeneficiario.Size = new System.Drawing.Size(162, 22);
            conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule7.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule7.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.txtNumCarteiraBeneficiario, conditionValidationRule7);
            this.txtNumCarteiraBeneficiario.StyleController = this.lcPrincipalGuias;
            this.txtNumCarteiraBeneficiario.TabIndex = 10;
            this.txtNumCarteiraBeneficiario.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtNumCarteiraBeneficiario_ButtonClick);
            this.txtNumCarteiraBeneficiario.Leave += new System.EventHandler(this.txtNumCarteiraBeneficiario_Leave);
            // 
            // txtRegistroANS_CNPJ
            // 
            this.txtRegistroANS_CNPJ.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sRegistroANS", true));
            this.txtRegistroANS_CNPJ.Location = new System.Drawing.Point(15, 50);
            this.txtRegistroANS_CNPJ.Name = "txtRegistroANS_CNPJ";
            this.txtRegistroANS_CNPJ.Properties.MaxLength = 14;
            this.txtRegistroANS_CNPJ.Size = new System.Drawing.Size(160, 20);
            this.txtRegistroANS_CNPJ.StyleController = this.lcPrincipalGuias;
            this.txtRegistroANS_CNPJ.TabIndex = 9;
            this.txtRegistroANS_CNPJ.Tag = "1";
            // 
            // txtNumLote
            // 
            this.txtNumLote.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "iNumeroLote", true));
            this.txtNumLote.Location = new System.Drawing.Point(676, 50);
            this.txtNumLote.Name = "txtNumLote";
            this.txtNumLote.Size = new System.Drawing.Size(153, 20);
            this.txtNumLote.StyleController = this.lcPrincipalGuias;
            this.txtNumLote.TabIndex = 8;
            this.txtNumLote.Tag = "1";
            // 
            // txtNumGuiaOperadora
            // 
            this.txtNumGuiaOperadora.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sNumeroGuiaOperadora", true));
            this.txtNumGuiaOperadora.Location = new System.Drawing.Point(492, 50);
            this.txtNumGuiaOperadora.Name = "txtNumGuiaOperadora";
            this.txtNumGuiaOperadora.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumGuiaOperadora.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumGuiaOperadora.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.txtNumGuiaOperadora.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumGuiaOperadora.Properties.MaxLength = 20;
            this.txtNumGuiaOperadora.Size = new System.Drawing.Size(174, 20);
            this.txtNumGuiaOperadora.StyleController = this.lcPrincipalGuias;
            this.txtNumGuiaOperadora.TabIndex = 7;
            // 
            // txtNumGuiaPrestador
            // 
            this.txtNumGuiaPrestador.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sNumeroGuiaPrestador", true));
            this.txtNumGuiaPrestador.Location = new System.Drawing.Point(323, 50);
            this.txtNumGuiaPrestador.Name = "txtNumGuiaPrestador";
            this.txtNumGuiaPrestador.Properties.MaxLength = 20;
            this.txtNumGuiaPrestador.Size = new System.Drawing.Size(165, 20);
            this.txtNumGuiaPrestador.StyleController = this.lcPrincipalGuias;
            this.txtNumGuiaPrestador.TabIndex = 6;
            this.txtNumGuiaPrestador.Tag = "1";
            // 
            // dteDataEmissaoGuia
            // 
            this.dteDataEmissaoGuia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "dDataEmissaoGuia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dteDataEmissaoGuia.EditValue = null;
            this.dteDataEmissaoGuia.Location = new System.Drawing.Point(179, 50);
            this.dteDataEmissaoGuia.Name = "dteDataEmissaoGuia";
            this.dteDataEmissaoGuia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDataEmissaoGuia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDataEmissaoGuia.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dteDataEmissaoGuia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteDataEmissaoGuia.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteDataEmissaoGuia.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dteDataEmissaoGuia.Size = new System.Drawing.Size(140, 20);
            conditionValidationRule8.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule8.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule8.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.dteDataEmissaoGuia, conditionValidationRule8);
            this.dteDataEmissaoGuia.StyleController = this.lcPrincipalGuias;
            this.dteDataEmissaoGuia.TabIndex = 5;
            // 
            // lueUFProfissionalExecutante
            // 
            this.lueUFProfissionalExecutante.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sUFConselhoSiglaExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueUFProfissionalExecutante.Location = new System.Drawing.Point(567, 220);
            this.lueUFProfissionalExecutante.Name = "lueUFProfissionalExecutante";
            this.lueUFProfissionalExecutante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueUFProfissionalExecutante.Properties.Items.AddRange(new object[] {
            "AC",
            "AL",
            "AM",
            "AP",
            "BA",
            "CE",
            "ES",
            "DF",
            "GO",
            "MA",
            "MG",
            "MT",
            "MS",
            "PA",
            "PB",
            "PE",
            "PI",
            "PR",
            "RJ",
            "RN",
            "RO",
            "RR",
            "RS",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.lueUFProfissionalExecutante.Properties.PopupSizeable = true;
            this.lueUFProfissionalExecutante.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lueUFProfissionalExecutante.Size = new System.Drawing.Size(129, 20);
            conditionValidationRule9.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule9.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule9.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.lueUFProfissionalExecutante, conditionValidationRule9);
            this.lueUFProfissionalExecutante.StyleController = this.lcPrincipalGuias;
            this.lueUFProfissionalExecutante.TabIndex = 19;
            // 
            // lueCBOS
            // 
            this.lueCBOS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sCodigoCBOSExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueCBOS.Location = new System.Drawing.Point(700, 220);
            this.lueCBOS.Name = "lueCBOS";
            this.lueCBOS.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lueCBOS.Properties.Appearance.Options.UseBackColor = true;
            this.lueCBOS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCBOS.Properties.DataSource = this.DM_CBOS;
            this.lueCBOS.Properties.DisplayMember = "sCodigoCBOS";
            this.lueCBOS.Properties.NullText = "";
            this.lueCBOS.Properties.ValueMember = "sCodigoCBOS";
            this.lueCBOS.Properties.View = this.gridView1;
            this.lueCBOS.Size = new System.Drawing.Size(129, 20);
            this.lueCBOS.StyleController = this.lcPrincipalGuias;
            this.lueCBOS.TabIndex = 20;
            this.lueCBOS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCBOS_KeyDown);
            // 
            // DM_CBOS
            // 
            this.DM_CBOS.DataSource = typeof(Dominio.Models.DM_TCB_CBOS);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoCBOS,
            this.colsDescricaoCBOS});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colsCodigoCBOS
            // 
            this.colsCodigoCBOS.Caption = "Cód.";
            this.colsCodigoCBOS.FieldName = "sCodigoCBOS";
            this.colsCodigoCBOS.Name = "colsCodigoCBOS";
            this.colsCodigoCBOS.Visible = true;
            this.colsCodigoCBOS.VisibleIndex = 0;
            this.colsCodigoCBOS.Width = 70;
            // 
            // colsDescricaoCBOS
            // 
            this.colsDescricaoCBOS.Caption = "Descrição";
            this.colsDescricaoCBOS.FieldName = "sDescricaoCBOS";
            this.colsDescricaoCBOS.Name = "colsDescricaoCBOS";
            this.colsDescricaoCBOS.Visible = true;
            this.colsDescricaoCBOS.VisibleIndex = 1;
            this.colsDescricaoCBOS.Width = 200;
            // 
            // lueConselhoProfissional
            // 
            this.lueConselhoProfissional.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sSiglaConselhoExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueConselhoProfissional.Location = new System.Drawing.Point(219, 220);
            this.lueConselhoProfissional.Name = "lueConselhoProfissional";
            this.lueConselhoProfissional.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueConselhoProfissional.Properties.DataSource = this.DM_ConselhoProfissional;
            this.lueConselhoProfissional.Properties.DisplayMember = "sDescricaoConselhoProfissional";
            this.lueConselhoProfissional.Properties.NullText = "";
            this.lueConselhoProfissional.Properties.ValueMember = "sCodigoConselhoProfissional";
            this.lueConselhoProfissional.Properties.View = this.gridView2;
            this.lueConselhoProfissional.Size = new System.Drawing.Size(211, 20);
            conditionValidationRule10.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule10.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule10.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.lueConselhoProfissional, conditionValidationRule10);
            this.lueConselhoProfissional.StyleController = this.lcPrincipalGuias;
            this.lueConselhoProfissional.TabIndex = 18;
            // 
            // DM_ConselhoProfissional
            // 
            this.DM_ConselhoProfissional.DataSource = typeof(Dominio.Models.DM_TCP_ConselhoProfissional);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoConselhoProfissional,
            this.colsDescricaoConselhoProfissional});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsCustomization.AllowColumnMoving = false;
            this.gridView2.OptionsCustomization.AllowColumnResizing = false;
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            this.gridView2.OptionsView.ShowPreview = true;
            // 
            // colsCodigoConselhoProfissional
            // 
            this.colsCodigoConselhoProfissional.Caption = "Cód";
            this.colsCodigoConselhoProfissional.FieldName = "sCodigoConselhoProfissional";
            this.colsCodigoConselhoProfissional.Name = "colsCodigoConselhoProfissional";
            this.colsCodigoConselhoProfissional.Visible = true;
            this.colsCodigoConselhoProfissional.VisibleIndex = 0;
            this.colsCodigoConselhoProfissional.Width = 70;
            // 
            // colsDescricaoConselhoProfissional
            // 
            this.colsDescricaoConselhoProfissional.Caption = "Descrição";
            this.colsDescricaoConselhoProfissional.FieldName = "sDescricaoConselhoProfissional";
            this.colsDescricaoConselhoProfissional.Name = "colsDescricaoConselhoProfissional";
            this.colsDescricaoConselhoProfissional.Visible = true;
            this.colsDescricaoConselhoProfissional.VisibleIndex = 1;
            this.colsDescricaoConselhoProfissional.Width = 314;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.gluNomeProfissional;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(204, 24);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(129, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // lcgPrincipalGuiaConsulta
            // 
            this.lcgPrincipalGuiaConsulta.CustomizationFormText = "layoutControlGroup1";
            this.lcgPrincipalGuiaConsulta.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcgPrincipalGuiaConsulta.GroupBordersVisible = false;
            this.lcgPrincipalGuiaConsulta.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgInformacoesGuia,
            this.lcgInformacoesLote,
            this.lciDadosBeneficiario,
            this.lcgProfissionalExecutante,
            this.lcgDadosAtendimento,
            this.layoutControlItem1});
            this.lcgPrincipalGuiaConsulta.Location = new System.Drawing.Point(0, 0);
            this.lcgPrincipalGuiaConsulta.Name = "Root";
            this.lcgPrincipalGuiaConsulta.Size = new System.Drawing.Size(844, 687);
            this.lcgPrincipalGuiaConsulta.Text = "Root";
            this.lcgPrincipalGuiaConsulta.TextVisible = false;
            // 
            // lcgInformacoesGuia
            // 
            this.lcgInformacoesGuia.CustomizationFormText = "Informações da Guia";
            this.lcgInformacoesGuia.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciDataEmissao,
            this.lciNumGuiaPrestador,
            this.lciNumGuiaOperadora,
            this.lciRegistroANS_CNPJ});
            this.lcgInformacoesGuia.Location = new System.Drawing.Point(0, 0);
            this.lcgInformacoesGuia.Name = "lcgInformacoesGuia";
            this.lcgInformacoesGuia.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgInformacoesGuia.Size = new System.Drawing.Size(661, 65);
            this.lcgInformacoesGuia.Text = "Informações da Guia";
            // 
            // lciDataEmissao
            // 
            this.lciDataEmissao.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciDataEmissao.AppearanceItemCaption.Options.UseFont = true;
            this.lciDataEmissao.Control = this.dteDataEmissaoGuia;
            this.lciDataEmissao.CustomizationFormText = "Data de Emissão";
            this.lciDataEmissao.Location = new System.Drawing.Point(164, 0);
            this.lciDataEmissao.Name = "lciDataEmissao";
            this.lciDataEmissao.Size = new System.Drawing.Size(144, 40);
            this.lciDataEmissao.Text = "Data de Emissão";
            this.lciDataEmissao.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDataEmissao.TextSize = new System.Drawing.Size(129, 13);
            // 
            // lciNumGuiaPrestador
            // 
            this.lciNumGuiaPrestador.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNumGuiaPrestador.AppearanceItemCaption.Options.UseFont = true;
            this.lciNumGuiaPrestador.Control = this.txtNumGuiaPrestador;
            this.lciNumGuiaPrestador.CustomizationFormText = "N° Guia Prestador";
            this.lciNumGuiaPrestador.Location = new System.Drawing.Point(308, 0);
            this.lciNumGuiaPrestador.Name = "lciNumGuiaPrestador";
            this.lciNumGuiaPrestador.Size = new System.Drawing.Size(169, 40);
            this.lciNumGuiaPrestador.Text = "N° Guia Prestador";
            this.lciNumGuiaPrestador.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumGuiaPrestador.TextSize = new System.Drawing.Size(129, 13);
            // 
            // lciNumGuiaOperadora
            // 
            this.lciNumGuiaOperadora.Control = this.txtNumGuiaOperadora;
            this.lciNumGuiaOperadora.CustomizationFormText = "Nº Guia Operadora";
            this.lciNumGuiaOperadora.Location = new System.Drawing.Point(477, 0);
            this.lciNumGuiaOperadora.MaxSize = new System.Drawing.Size(178, 40);
            this.lciNumGuiaOperadora.MinSize = new System.Drawing.Size(178, 40);
            this.lciNumGuiaOperadora.Name = "lciNumGuiaOperadora";
            this.lciNumGuiaOperadora.Size = new System.Drawing.Size(178, 40);
            this.lciNumGuiaOperadora.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumGuiaOperadora.Text = "Nº Guia Operadora";
            this.lciNumGuiaOperadora.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumGuiaOperadora.TextSize = new System.Drawing.Size(129, 13);
            // 
            // lciRegistroANS_CNPJ
            // 
            this.lciRegistroANS_CNPJ.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciRegistroANS_CNPJ.AppearanceItemCaption.Options.UseFont = true;
            this.lciRegistroANS_CNPJ.Control = this.txtRegistroANS_CNPJ;
            this.lciRegistroANS_CNPJ.CustomizationFormText = "Registro ANS/CNPJ";
            this.lciRegistroANS_CNPJ.Location = new System.Drawing.Point(0, 0);
            this.lciRegistroANS_CNPJ.MaxSize = new System.Drawing.Size(164, 40);
            this.lciRegistroANS_CNPJ.MinSize = new System.Drawing.Size(164, 40);
            this.lciRegistroANS_CNPJ.Name = "lciRegistroANS_CNPJ";
            this.lciRegistroANS_CNPJ.Size = new System.Drawing.Size(164, 40);
            this.lciRegistroANS_CNPJ.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRegistroANS_CNPJ.Text = "Registro ANS/CNPJ";
            this.lciRegistroANS_CNPJ.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciRegistroANS_CNPJ.TextSize = new System.Drawing.Size(129, 13);
            // 
            // lcgInformacoesLote
            // 
            this.lcgInformacoesLote.CustomizationFormText = "Informações do Lote";
            this.lcgInformacoesLote.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNumLote});
            this.lcgInformacoesLote.Location = new System.Drawing.Point(661, 0);
            this.lcgInformacoesLote.Name = "lcgInformacoesLote";
            this.lcgInformacoesLote.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgInformacoesLote.Size = new System.Drawing.Size(163, 65);
            this.lcgInformacoesLote.Text = "Informações do Lote";
            // 
            // lciNumLote
            // 
            this.lciNumLote.Control = this.txtNumLote;
            this.lciNumLote.CustomizationFormText = "Nº do Lote";
            this.lciNumLote.Location = new System.Drawing.Point(0, 0);
            this.lciNumLote.MaxSize = new System.Drawing.Size(157, 40);
            this.lciNumLote.MinSize = new System.Drawing.Size(157, 40);
            this.lciNumLote.Name = "lciNumLote";
            this.lciNumLote.Size = new System.Drawing.Size(157, 40);
            this.lciNumLote.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumLote.Text = "Nº do Lote";
            this.lciNumLote.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumLote.TextSize = new System.Drawing.Size(129, 13);
            // 
            // lciDadosBeneficiario
            // 
            this.lciDadosBeneficiario.CustomizationFormText = "layoutControlGroup2";
            this.lciDadosBeneficiario.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNumCarteira,
            this.lciNomePlano,
            this.lciDataValidadeCarteira,
            this.lciCNS,
            this.lciNomeBeneficiario});
            this.lciDadosBeneficiario.Location = new System.Drawing.Point(0, 65);
            this.lciDadosBeneficiario.Name = "lciDadosBeneficiario";
            this.lciDadosBeneficiario.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lciDadosBeneficiario.Size = new System.Drawing.Size(824, 105);
            this.lciDadosBeneficiario.Text = "Dados Beneficiário";
            // 
            // lciNumCarteira
            // 
            this.lciNumCarteira.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNumCarteira.AppearanceItemCaption.Options.UseFont = true;
            this.lciNumCarteira.Control = this.txtNumCarteiraBeneficiario;
            this.lciNumCarteira.CustomizationFormText = "Nº Carteira";
            this.lciNumCarteira.Location = new System.Drawing.Point(0, 0);
            this.lciNumCarteira.MaxSize = new System.Drawing.Size(166, 40);
            this.lciNumCarteira.MinSize = new System.Drawing.Size(166, 40);
            this.lciNumCarteira.Name = "lciNumCarteira";
            this.lciNumCarteira.Size = new System.Drawing.Size(166, 40);
            this.lciNumCarteira.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumCarteira.Text = "Nº Carteira";
            this.lciNumCarteira.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumCarteira.TextSize = new System.Drawing.Size(129, 13);
            // 
            // lciNomePlano
            // 
            this.lciNomePlano.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNomePlano.AppearanceItemCaption.Options.UseFont = true;
            this.lciNomePlano.Control = this.txtNomePlano;
            this.lciNomePlano.CustomizationFormText = "Nome do Plano";
            this.lciNomePlano.Location = new System.Drawing.Point(166, 0);
            this.lciNomePlano.Name = "lciNomePlano";
            this.lciNomePlano.Size = new System.Drawing.Size(491, 40);
            this.lciNomePlano.Text = "Nome do Plano";
            this.lciNomePlano.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNomePlano.TextSize = new System.Drawing.Size(129, 13);
            // 
            // lciDataValidadeCarteira
            // 
            this.lciDataValidadeCarteira.Control = this.dteValidadeCarteira;
            this.lciDataValidadeCarteira.CustomizationFormText = "Validade da Carteira";
            this.lciDataValidadeCarteira.Location = new System.Drawing.Point(657, 0);
            this.lciDataValidadeCarteira.MaxSize = new System.Drawing.Size(161, 40);
            this.lciDataValidadeCarteira.MinSize = new System.Drawing.Size(161, 40);
            this.lciDataValidadeCarteira.Name = "lciDataValidadeCarteira";
            this.lciDataValidadeCarteira.Size = new System.Drawing.Size(161, 40);
            this.lciDataValidadeCarteira.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDataValidadeCarteira.Text = "Validade da Carteira";
            this.lciDataValidadeCarteira.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDataValidadeCarteira.TextSize = new System.Drawing.Size(129, 13);
            // 
            // lciCNS
            // 
            this.lciCNS.Control = this.txtNumCNS;
            this.lciCNS.CustomizationFormText = "Cartão Nacional de Saúde";
            this.lciCNS.Location = new System.Drawing.Point(657, 40);
            this.lciCNS.MaxSize = new System.Drawing.Size(161, 40);
            this.lciCNS.MinSize = new System.Drawing.Size(161, 40);
            this.lciCNS.Name = "lciCNS";
            this.lciCNS.Size = new System.Drawing.Size(161, 40);
            this.lciCNS.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCNS.Text = "Cartão Nacional de Saúde";
            this.lciCNS.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciCNS.TextSize = new System.Drawing.Size(129, 13);
            // 
            // lciNomeBeneficiario
            // 
            this.lciNomeBeneficiario.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNomeBeneficiario.AppearanceItemCaption.Options.UseFont = true;
            this.lciNomeBeneficiario.Control = this.txtNomeBeneficiario;
            this.lciNomeBeneficiario.CustomizationFormText = "Nome";
            this.lciNomeBeneficiario.Location = new System.Drawing.Point(0, 40);
            this.lciNomeBeneficiario.Name = "lciNomeBeneficiario";
            this.lciNomeBeneficiario.Size = new System.Drawing.Size(657, 40);
            this.lciNomeBeneficiario.Text = "Nome";
            this.lciNomeBeneficiario.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNomeBeneficiario.TextSize = new System.Drawing.Size(129, 13);
            // 
            // lcgProfissionalExecutante
            // 
            this.lcgProfissionalExecutante.CustomizationFormText = "ProfissionalExecutante";
            this.lcgProfissionalExecutante.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciCodigoCBOS,
            this.lciUF,
            this.lciNumConselho,
            this.lcConselhoProfissional,
            this.lciNomeProfissional});
            this.lcgProfissionalExecutante.Location = new System.Drawing.Point(0, 170);
            this.lcgProfissionalExecutante.Name = "lcgProfissionalExecutante";
            this.lcgProfissionalExecutante.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgProfissionalExecutante.Size = new System.Drawing.Size(824, 65);
            this.lcgProfissionalExecutante.Text = "ProfissionalExecutante";
            // 
            // lciCodigoCBOS
            // 
            this.lciCodigoCBOS.Control = this.lueCBOS;
            this.lciCodigoCBOS.CustomizationFormText = "Cód. CBOS";
            this.lciCodigoCBOS.Location = new System.Drawing.Point(685, 0);
            this.lciCodigoCBOS.MaxSize = new System.Drawing.Size(133, 40);
            this.lciCodigoCBOS.MinSize = new System.Drawing.Size(133, 40);
            this.lciCodigoCBOS.Name = "lciCodigoCBOS";
            this.lciCodigoCBOS.Size = new System.Drawing.Size(133, 40);
            this.lciCodigoCBOS.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCodigoCBOS.Text = "Cód. CBOS";
            this.lciCodigoCBOS.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciCodigoCBOS.TextSize = new System.Drawing.Size(129, 13);
            // 
            // lciUF
            // 
            this.lciUF.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciUF.AppearanceItemCaption.Options.UseFont = true;
            this.lciUF.Control = this.lueUFProfissionalExecutante;
            this.lciUF.CustomizationFormText = "UF";
            this.lciUF.Location = new System.Drawing.Point(552, 0);
            this.lciUF.MaxSize = new System.Drawing.Size(133, 40);
            this.lciUF.MinSize = new System.Drawing.Size(133, 40);
            this.lciUF.Name = "lciUF";
            this.lciUF.Size = new System.Drawing.Size(133, 40);
            this.lciUF.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciUF.Text = "UF";
            this.lciUF.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciUF.TextSize = new System.Drawing.Size(129, 13);
            // 
            // lciNumConselho
            // 
            this.lciNumConselho.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNumConselho.AppearanceItemCaption.Options.UseFont = true;
            this.lciNumConselho.Control = this.txtNumNoConselho;
            this.lciNumConselho.CustomizationFormText = "layoutControlItem1";
            this.lciNumConselho.Location = new System.Drawing.Point(419, 0);
            this.lciNumConselho.MaxSize = new System.Drawing.Size(133, 40);
            this.lciNumConselho.MinSize = new System.Drawing.Size(133, 40);
            this.lciNumConselho.Name = "lciNumConselho";
            this.lciNumConselho.Size = new System.Drawing.Size(133, 40);
            this.lciNumConselho.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumConselho.Text = "Nº no Conselho";
            this.lciNumConselho.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumConselho.TextSize = new System.Drawing.Size(129, 13);
            // 
            // lcConselhoProfissional
            // 
            this.lcConselhoProfissional.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcConselhoProfissional.AppearanceItemCaption.Options.UseFont = true;
            this.lcConselhoProfissional.Control = this.lueConselhoProfissional;
            this.lcConselhoProfissional.CustomizationFormText = "Conselho Profissional";
            this.lcConselhoProfissional.Location = new System.Drawing.Point(204, 0);
            this.lcConselhoProfissional.MaxSize = new System.Drawing.Size(215, 40);
            this.lcConselhoProfissional.MinSize = new System.Drawing.Size(215, 40);
            this.lcConselhoProfissional.Name = "lcConselhoProfissional";
            this.lcConselhoProfissional.Size = new System.Drawing.Size(215, 40);
            this.lcConselhoProfissional.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcConselhoProfissional.Text = "Conselho Profissional";
            this.lcConselhoProfissional.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcConselhoProfissional.TextSize = new System.Drawing.Size(129, 13);
            // 
            // lciNomeProfissional
            // 
            this.lciNomeProfissional.Control = this.txtNomeProfissionalExecutante;
            this.lciNomeProfissional.CustomizationFormText = "layoutControlItem2";
            this.lciNomeProfissional.Location = new System.Drawing.Point(0, 0);
            this.lciNomeProfissional.MinSize = new System.Drawing.Size(133, 40);
            this.lciNomeProfissional.Name = "lciNomeProfissional";
            this.lciNomeProfissional.Size = new System.Drawing.Size(204, 40);
            this.lciNomeProfissional.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNomeProfissional.Text = "Nome Profissional";
            this.lciNomeProfissional.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNomeProfissional.TextSize = new System.Drawing.Size(129, 13);
            // 
            // lcgDadosAtendimento
            // 
            this.lcgDadosAtendimento.CustomizationFormText = "Dados do Atendimento";
            this.lcgDadosAtendimento.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciDescricaoProcedimento,
            this.lciTipoConsulta,
            this.lciTipoSaida,
            this.lciCodTabela,
            this.lciDocProcedimento,
            this.lciDataAtendimento});
            this.lcgDadosAtendimento.Location = new System.Drawing.Point(0, 235);
            this.lcgDadosAtendimento.Name = "lcgDadosAtendimento";
            this.lcgDadosAtendimento.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgDadosAtendimento.Size = new System.Drawing.Size(824, 65);
            this.lcgDadosAtendimento.Text = "Dados do Atendimento";
            // 
            // lciDescricaoProcedimento
            // 
            this.lciDescricaoProcedimento.Control = this.txtDescricaoProcedimento;
            this.lciDescricaoProcedimento.CustomizationFormText = "Descrição do Procedimento";
            this.lciDescricaoProcedimento.Location = new System.Drawing.Point(419, 0);
            this.lciDescricaoProcedimento.Name = "lciDescricaoProcedimento";
            this.lciDescricaoProcedimento.Size = new System.Drawing.Size(133, 40);
            this.lciDescricaoProcedimento.Text = "Descrição do Procedimento";
            this.lciDescricaoProcedimento.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDescricaoProcedimento.TextSize = new System.Drawing.Size(129, 13);
            // 
            // lciTipoConsulta
            // 
            this.lciTipoConsulta.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciTipoConsulta.AppearanceItemCaption.Options.UseFont = true;
            this.lciTipoConsulta.Control = this.lueTipoConsulta;
            this.lciTipoConsulta.CustomizationFormText = "Tipo Consulta";
            this.lciTipoConsulta.Location = new System.Drawing.Point(552, 0);
            this.lciTipoConsulta.MaxSize = new System.Drawing.Size(133, 40);
            this.lciTipoConsulta.MinSize = new System.Drawing.Size(133, 40);
            this.lciTipoConsulta.Name = "lciTipoConsulta";
            this.lciTipoConsulta.Size = new System.Drawing.Size(133, 40);
            this.lciTipoConsulta.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTipoConsulta.Text = "Tipo Consulta";
            this.lciTipoConsulta.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciTipoConsulta.TextSize = new System.Drawing.Size(129, 13);
            // 
            // lciTipoSaida
            // 
            this.lciTipoSaida.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciTipoSaida.AppearanceItemCaption.Options.UseFont = true;
            this.lciTipoSaida.Control = this.lueTipoSaida;
            this.lciTipoSaida.CustomizationFormText = "Tipo Saída";
            this.lciTipoSaida.Location = new System.Drawing.Point(685, 0);
            this.lciTipoSaida.MaxSize = new System.Drawing.Size(133, 40);
            this.lciTipoSaida.MinSize = new System.Drawing.Size(133, 40);
            this.lciTipoSaida.Name = "lciTipoSaida";
            this.lciTipoSaida.Size = new System.Drawing.Size(133, 40);
            this.lciTipoSaida.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTipoSaida.Text = "Tipo Saída";
            this.lciTipoSaida.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciTipoSaida.TextSize = new System.Drawing.Size(129, 13);
            // 
            // lciCodTabela
            // 
            this.lciCodTabela.Control = this.txtCodTabelaProcedimento;
            this.lciCodTabela.CustomizationFormText = "Cód. Tabela";
            this.lciCodTabela.Location = new System.Drawing.Point(286, 0);
            this.lciCodTabela.MaxSize = new System.Drawing.Size(133, 40);
            this.lciCodTabela.MinSize = new System.Drawing.Size(133, 40);
            this.lciCodTabela.Name = "lciCodTabela";
            this.lciCodTabela.Size = new System.Drawing.Size(133, 40);
            this.lciCodTabela.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCodTabela.Text = "Cód. Tabela";
            this.lciCodTabela.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciCodTabela.TextSize = new System.Drawing.Size(129, 13);
            // 
            // lciDocProcedimento
            // 
            this.lciDocProcedimento.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciDocProcedimento.AppearanceItemCaption.Options.UseFont = true;
            this.lciDocProcedimento.Control = this.lueCodProcedimento;
            this.lciDocProcedimento.CustomizationFormText = "Cód.Procedimento";
            this.lciDocProcedimento.Location = new System.Drawing.Point(133, 0);
            this.lciDocProcedimento.Name = "lciDocProcedimento";
            this.lciDocProcedimento.Size = new System.Drawing.Size(153, 40);
            this.lciDocProcedimento.Text = "Cód.Procedimento";
            this.lciDocProcedimento.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDocProcedimento.TextSize = new System.Drawing.Size(129, 13);
            // 
            // lciDataAtendimento
            // 
            this.lciDataAtendimento.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciDataAtendimento.AppearanceItemCaption.Options.UseFont = true;
            this.lciDataAtendimento.Control = this.dteDataAtendimento;
            this.lciDataAtendimento.CustomizationFormText = "Data do Atendimento";
            this.lciDataAtendimento.Location = new System.Drawing.Point(0, 0);
            this.lciDataAtendimento.MaxSize = new System.Drawing.Size(133, 40);
            this.lciDataAtendimento.MinSize = new System.Drawing.Size(133, 40);
            this.lciDataAtendimento.Name = "lciDataAtendimento";
            this.lciDataAtendimento.Size = new System.Drawing.Size(133, 40);
            this.lciDataAtendimento.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDataAtendimento.Text = "Data do Atendimento";
            this.lciDataAtendimento.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDataAtendimento.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tabControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 300);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 367);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(24, 367);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(824, 367);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // GuiaConsultaForm_TISS_2_02_03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 711);
            this.Controls.Add(this.lcPrincipalGuias);
            this.Name = "GuiaConsultaForm_TISS_2_02_03";
            this.Text = "Guia de Consulta";
            this.Load += new System.EventHandler(this.GuiaConsultaForm_Load);
            this.Controls.SetChildIndex(this.lcPrincipalGuias, 0);
            ((System.ComponentModel.ISupportInitialize)(this.lcPrincipalGuias)).EndInit();
            this.lcPrincipalGuias.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gluNomeProfissional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TSW_Profissionais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProfissionais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataAtendimento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataAtendimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuiaConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCodProcedimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_Procedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodTabelaProcedimento.Properties)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabHipoteseDiagnostica.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcAbas)).EndInit();
            this.lcAbas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gleCID01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TSW_Diagnostico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gleCIDPrincipal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCIDOpcional03Descricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCIDOpcional02Descricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCIDOpcional01Descricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTabelaCIDOpcional03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTabelaCIDOpcional02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTabelaCIDOpcional01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCIDPrincipalDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTabelaDiag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_IndicadorAcidente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTempo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTempoDoenca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TempoDoenca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTipoDoenca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TipoDoenca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gleCID02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gleCID03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgHipoteseDiagnostica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIndicacaoAcidente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciValorTempo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTempoDoenca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDescricaoDiagPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiagTabela)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCIDPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCIDOpcional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCID03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCID02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCID01)).EndInit();
            this.tabObservacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcObservacao)).EndInit();
            this.lcObservacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTipoSaida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TipoSaidaConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTipoConsulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TipoConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoProcedimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeProfissionalExecutante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumNoConselho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumCNS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeBeneficiario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteValidadeCarteira.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteValidadeCarteira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePlano.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumCarteiraBeneficiario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistroANS_CNPJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumGuiaOperadora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumGuiaPrestador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataEmissaoGuia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataEmissaoGuia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUFProfissionalExecutante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCBOS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CBOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueConselhoProfissional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_ConselhoProfissional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPrincipalGuiaConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgInformacoesGuia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataEmissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumGuiaPrestador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumGuiaOperadora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRegistroANS_CNPJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgInformacoesLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDadosBeneficiario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumCarteira)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomePlano)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataValidadeCarteira)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCNS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeBeneficiario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgProfissionalExecutante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodigoCBOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumConselho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcConselhoProfissional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeProfissional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDadosAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDescricaoProcedimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoSaida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodTabela)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDocProcedimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpGuiaConsulta)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
