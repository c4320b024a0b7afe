namespace APCONTA_.Forms.TISS_3_01_00
{
    partial class SolicitacaoDemonstrativoAnaliseForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SolicitacaoDemonstrativoAnaliseForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridViewHistorico = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.lstImagens = new System.Windows.Forms.ImageList(this.components);
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bteImprimirHistorico = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grvProtocolosSolicitados = new DevExpress.XtraGrid.GridControl();
            this.DM_ProtocolosSolicitados = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewProtocolosSolicitados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsSituacaoProtocolo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnValorInformadoProtocolo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnValorProcessadoProtocolo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnValorLiberadoProtocolo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bteImprimir = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridViewGuias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsNumeroGuiaPrestador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsNumeroGuiaOperadora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsNomeBeneficiario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsNumeroCarteira = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsSituacaoGuia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnValorInformadoGuia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnValorProcessadoGuia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnValorLiberadoGuia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewProcedimentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coldDataRealizacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoTabela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsGrauParticipacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnValorInformado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnQtdExecutada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnValorProcessado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnValorLiberado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewProcedimentos_Glosas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewGlosasGuia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoGlosa1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoGlosa1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewDemonstrativo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsNumeroDemonstrativo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldDataEmissao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnValorInformadoBruto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnValorProcessadoBruto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnValorLiberadoBruto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.mpConsulta = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.btnLimparNaoLocalizado = new DevExpress.XtraEditors.SimpleButton();
            this.cbGuiaProcedimentos = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.btnSolicitarDemonstrativoAnalise = new DevExpress.XtraEditors.SimpleButton();
            this.btnFiltrarInformacoes = new DevExpress.XtraEditors.SimpleButton();
            this.dteDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.dteDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.ckeDataInicial = new DevExpress.XtraEditors.CheckEdit();
            this.btnSolicitarDemonstrativo = new DevExpress.XtraEditors.SimpleButton();
            this.grvProtocolosSelecionados = new DevExpress.XtraGrid.GridControl();
            this.bsProtocolosSelecionados = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsNumeroProtocolo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAdicionarProtocolo = new DevExpress.XtraEditors.SimpleButton();
            this.txtNumeroProtocolo = new DevExpress.XtraEditors.ButtonEdit();
            this._Layout = new DevExpress.XtraLayout.LayoutControlGroup();
            this._lcGridProtocolosSolicitados = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Opções = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmsDemonstrativoAnalise = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDetalhar = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistorico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteImprimirHistorico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvProtocolosSolicitados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_ProtocolosSolicitados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProtocolosSolicitados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteImprimir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGuias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedimentos_Glosas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGlosasGuia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDemonstrativo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mpConsulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGuiaProcedimentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvProtocolosSelecionados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProtocolosSelecionados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroProtocolo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lcGridProtocolosSolicitados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Opções)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.cmsDemonstrativoAnalise.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridViewHistorico
            // 
            this.gridViewHistorico.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn13,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn19,
            this.gridColumn20});
            this.gridViewHistorico.GridControl = this.grvProtocolosSolicitados;
            this.gridViewHistorico.Name = "gridViewHistorico";
            this.gridViewHistorico.OptionsBehavior.ReadOnly = true;
            this.gridViewHistorico.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewHistorico.OptionsDetail.ShowDetailTabs = false;
            this.gridViewHistorico.OptionsDetail.SmartDetailExpand = false;
            this.gridViewHistorico.OptionsView.ColumnAutoWidth = false;
            this.gridViewHistorico.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.gridViewHistorico.OptionsView.ShowAutoFilterRow = true;
            this.gridViewHistorico.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridViewHistorico.OptionsView.ShowGroupPanel = false;
            this.gridViewHistorico.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewHistorico_MouseDown);
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "N° Protocolo";
            this.gridColumn9.FieldName = "sNumeroProtocolo";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn9.Width = 100;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Nº do Lote";
            this.gridColumn10.FieldName = "DEMA_Protocolos.sNumeroLotePrestador";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            this.gridColumn10.Width = 110;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Data do Protocolo";
            this.gridColumn11.FieldName = "DEMA_Protocolos.dDataProtocolo";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 3;
            this.gridColumn11.Width = 110;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Situação Protocolo";
            this.gridColumn13.ColumnEdit = this.repositoryItemImageComboBox2;
            this.gridColumn13.FieldName = "sSituacaoProtocolo";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 4;
            this.gridColumn13.Width = 170;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Recebido", "1", 9),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Em Análise", "2", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Liberado Pagamento", "3", 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Encerrado S/Pagamento", "4", 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Analisado e Aguardando", "5", 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Pagamento Efetuado", "6", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Não Localizado", "7", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Aguardando Info. Complementar", "8", 0)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.SmallImages = this.lstImagens;
            // 
            // lstImagens
            // 
            this.lstImagens.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Valor Informado";
            this.gridColumn15.FieldName = "nValorInformadoProtocolo";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 5;
            this.gridColumn15.Width = 90;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Valor Processado";
            this.gridColumn16.FieldName = "nValorProcessadoProtocolo";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 6;
            this.gridColumn16.Width = 90;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Valor Liberado";
            this.gridColumn17.FieldName = "nValorLiberadoProtocolo";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 7;
            this.gridColumn17.Width = 90;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Ações";
            this.gridColumn19.ColumnEdit = this.bteImprimirHistorico;
            this.gridColumn19.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 8;
            this.gridColumn19.Width = 60;
            // 
            // bteImprimirHistorico
            // 
            this.bteImprimirHistorico.AutoHeight = false;
            this.bteImprimirHistorico.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "Imprimir", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "Detalhar Demonstrativo", null, null, true)});
            this.bteImprimirHistorico.Name = "bteImprimirHistorico";
            this.bteImprimirHistorico.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bteImprimirHistorico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteImprimirHistorico_ButtonClick);
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Data de Cadastro";
            this.gridColumn20.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.gridColumn20.FieldName = "dDataCadastro";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 1;
            this.gridColumn20.Width = 139;
            // 
            // grvProtocolosSolicitados
            // 
            this.grvProtocolosSolicitados.Cursor = System.Windows.Forms.Cursors.Default;
            this.grvProtocolosSolicitados.DataSource = this.DM_ProtocolosSolicitados;
            this.grvProtocolosSolicitados.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grvProtocolosSolicitados.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grvProtocolosSolicitados.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grvProtocolosSolicitados.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grvProtocolosSolicitados.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            gridLevelNode1.LevelTemplate = this.gridViewHistorico;
            gridLevelNode1.RelationName = "Historico";
            this.grvProtocolosSolicitados.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grvProtocolosSolicitados.Location = new System.Drawing.Point(24, 128);
            this.grvProtocolosSolicitados.MainView = this.gridViewProtocolosSolicitados;
            this.grvProtocolosSolicitados.Name = "grvProtocolosSolicitados";
            this.grvProtocolosSolicitados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemImageComboBox2,
            this.bteImprimir,
            this.bteImprimirHistorico});
            this.grvProtocolosSolicitados.ShowOnlyPredefinedDetails = true;
            this.grvProtocolosSolicitados.Size = new System.Drawing.Size(1111, 313);
            this.grvProtocolosSolicitados.TabIndex = 4;
            this.grvProtocolosSolicitados.UseEmbeddedNavigator = true;
            this.grvProtocolosSolicitados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProtocolosSolicitados,
            this.gridViewGuias,
            this.gridViewProcedimentos,
            this.gridViewProcedimentos_Glosas,
            this.gridViewGlosasGuia,
            this.gridView3,
            this.gridViewDemonstrativo,
            this.gridViewHistorico});
            this.grvProtocolosSolicitados.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grvProtocolosSolicitados_MouseDown);
            // 
            // DM_ProtocolosSolicitados
            // 
            this.DM_ProtocolosSolicitados.DataSource = typeof(Dominio.Models.DEMA_HistoricosProtocolos);
            // 
            // gridViewProtocolosSolicitados
            // 
            this.gridViewProtocolosSolicitados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn5,
            this.gridColumn6,
            this.colsSituacaoProtocolo,
            this.colnValorInformadoProtocolo,
            this.colnValorProcessadoProtocolo,
            this.colnValorLiberadoProtocolo,
            this.gridColumn4,
            this.gridColumn8});
            this.gridViewProtocolosSolicitados.GridControl = this.grvProtocolosSolicitados;
            this.gridViewProtocolosSolicitados.Images = this.lstImagens;
            this.gridViewProtocolosSolicitados.Name = "gridViewProtocolosSolicitados";
            this.gridViewProtocolosSolicitados.OptionsBehavior.ReadOnly = true;
            this.gridViewProtocolosSolicitados.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gridViewProtocolosSolicitados.OptionsView.ColumnAutoWidth = false;
            this.gridViewProtocolosSolicitados.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.gridViewProtocolosSolicitados.OptionsView.ShowAutoFilterRow = true;
            this.gridViewProtocolosSolicitados.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridViewProtocolosSolicitados.OptionsView.ShowGroupPanel = false;
            this.gridViewProtocolosSolicitados.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewProtocolosSolicitados_MasterRowExpanded);
            this.gridViewProtocolosSolicitados.ShownEditor += new System.EventHandler(this.gridViewProtocolosSolicitados_ShownEditor);
            this.gridViewProtocolosSolicitados.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewProtocolosSolicitados_MouseDown);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "N° Protocolo";
            this.gridColumn1.FieldName = "sNumeroProtocolo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Nº do Lote";
            this.gridColumn5.FieldName = "DEMA_Protocolos.sNumeroLotePrestador";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 110;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Data do Protocolo";
            this.gridColumn6.FieldName = "DEMA_Protocolos.dDataProtocolo";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 110;
            // 
            // colsSituacaoProtocolo
            // 
            this.colsSituacaoProtocolo.Caption = "Situação Protocolo";
            this.colsSituacaoProtocolo.ColumnEdit = this.repositoryItemImageComboBox2;
            this.colsSituacaoProtocolo.FieldName = "sSituacaoProtocolo";
            this.colsSituacaoProtocolo.Name = "colsSituacaoProtocolo";
            this.colsSituacaoProtocolo.OptionsColumn.ReadOnly = true;
            this.colsSituacaoProtocolo.Visible = true;
            this.colsSituacaoProtocolo.VisibleIndex = 4;
            this.colsSituacaoProtocolo.Width = 170;
            // 
            // colnValorInformadoProtocolo
            // 
            this.colnValorInformadoProtocolo.Caption = "Valor Informado";
            this.colnValorInformadoProtocolo.FieldName = "nValorInformadoProtocolo";
            this.colnValorInformadoProtocolo.Name = "colnValorInformadoProtocolo";
            this.colnValorInformadoProtocolo.OptionsColumn.ReadOnly = true;
            this.colnValorInformadoProtocolo.Visible = true;
            this.colnValorInformadoProtocolo.VisibleIndex = 5;
            this.colnValorInformadoProtocolo.Width = 90;
            // 
            // colnValorProcessadoProtocolo
            // 
            this.colnValorProcessadoProtocolo.Caption = "Valor Processado";
            this.colnValorProcessadoProtocolo.FieldName = "nValorProcessadoProtocolo";
            this.colnValorProcessadoProtocolo.Name = "colnValorProcessadoProtocolo";
            this.colnValorProcessadoProtocolo.OptionsColumn.ReadOnly = true;
            this.colnValorProcessadoProtocolo.Visible = true;
            this.colnValorProcessadoProtocolo.VisibleIndex = 6;
            this.colnValorProcessadoProtocolo.Width = 90;
            // 
            // colnValorLiberadoProtocolo
            // 
            this.colnValorLiberadoProtocolo.Caption = "Valor Liberado";
            this.colnValorLiberadoProtocolo.FieldName = "nValorLiberadoProtocolo";
            this.colnValorLiberadoProtocolo.Name = "colnValorLiberadoProtocolo";
            this.colnValorLiberadoProtocolo.OptionsColumn.ReadOnly = true;
            this.colnValorLiberadoProtocolo.Visible = true;
            this.colnValorLiberadoProtocolo.VisibleIndex = 7;
            this.colnValorLiberadoProtocolo.Width = 90;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Ações";
            this.gridColumn4.ColumnEdit = this.bteImprimir;
            this.gridColumn4.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 8;
            this.gridColumn4.Width = 60;
            // 
            // bteImprimir
            // 
            this.bteImprimir.AutoHeight = false;
            this.bteImprimir.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "Imprimir", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "Detalhar Demonstrativo", null, null, true)});
            this.bteImprimir.Name = "bteImprimir";
            this.bteImprimir.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bteImprimir.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteImprimir_ButtonClick);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Data de Cadastro";
            this.gridColumn8.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.gridColumn8.FieldName = "dDataCadastro";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn8.Width = 131;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridViewGuias
            // 
            this.gridViewGuias.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsNumeroGuiaPrestador,
            this.colsNumeroGuiaOperadora,
            this.colsSenha,
            this.colsNomeBeneficiario,
            this.colsNumeroCarteira,
            this.colsSituacaoGuia,
            this.colnValorInformadoGuia,
            this.colnValorProcessadoGuia,
            this.colnValorLiberadoGuia});
            this.gridViewGuias.GridControl = this.grvProtocolosSolicitados;
            this.gridViewGuias.Name = "gridViewGuias";
            this.gridViewGuias.OptionsBehavior.Editable = false;
            this.gridViewGuias.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewGuias.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewGuias.OptionsMenu.EnableColumnMenu = false;
            this.gridViewGuias.OptionsView.ColumnAutoWidth = false;
            this.gridViewGuias.OptionsView.ShowAutoFilterRow = true;
            this.gridViewGuias.OptionsView.ShowGroupPanel = false;
            // 
            // colsNumeroGuiaPrestador
            // 
            this.colsNumeroGuiaPrestador.Caption = "N° Guia Prestador";
            this.colsNumeroGuiaPrestador.FieldName = "sNumeroGuiaPrestador";
            this.colsNumeroGuiaPrestador.Name = "colsNumeroGuiaPrestador";
            this.colsNumeroGuiaPrestador.OptionsColumn.ReadOnly = true;
            this.colsNumeroGuiaPrestador.Visible = true;
            this.colsNumeroGuiaPrestador.VisibleIndex = 0;
            this.colsNumeroGuiaPrestador.Width = 95;
            // 
            // colsNumeroGuiaOperadora
            // 
            this.colsNumeroGuiaOperadora.Caption = "N° Guia Operadora";
            this.colsNumeroGuiaOperadora.FieldName = "sNumeroGuiaOperadora";
            this.colsNumeroGuiaOperadora.Name = "colsNumeroGuiaOperadora";
            this.colsNumeroGuiaOperadora.OptionsColumn.ReadOnly = true;
            this.colsNumeroGuiaOperadora.Visible = true;
            this.colsNumeroGuiaOperadora.VisibleIndex = 1;
            this.colsNumeroGuiaOperadora.Width = 120;
            // 
            // colsSenha
            // 
            this.colsSenha.Caption = "Senha";
            this.colsSenha.FieldName = "sSenha";
            this.colsSenha.Name = "colsSenha";
            this.colsSenha.OptionsColumn.ReadOnly = true;
            this.colsSenha.Visible = true;
            this.colsSenha.VisibleIndex = 2;
            this.colsSenha.Width = 85;
            // 
            // colsNomeBeneficiario
            // 
            this.colsNomeBeneficiario.Caption = "Nome Beneficiário";
            this.colsNomeBeneficiario.FieldName = "sNomeBeneficiario";
            this.colsNomeBeneficiario.Name = "colsNomeBeneficiario";
            this.colsNomeBeneficiario.OptionsColumn.ReadOnly = true;
            this.colsNomeBeneficiario.Visible = true;
            this.colsNomeBeneficiario.VisibleIndex = 3;
            this.colsNomeBeneficiario.Width = 200;
            // 
            // colsNumeroCarteira
            // 
            this.colsNumeroCarteira.Caption = "Nº Carteira";
            this.colsNumeroCarteira.FieldName = "sNumeroCarteira";
            this.colsNumeroCarteira.Name = "colsNumeroCarteira";
            this.colsNumeroCarteira.OptionsColumn.ReadOnly = true;
            this.colsNumeroCarteira.Visible = true;
            this.colsNumeroCarteira.VisibleIndex = 4;
            this.colsNumeroCarteira.Width = 130;
            // 
            // colsSituacaoGuia
            // 
            this.colsSituacaoGuia.Caption = "Situação";
            this.colsSituacaoGuia.ColumnEdit = this.repositoryItemImageComboBox2;
            this.colsSituacaoGuia.FieldName = "sSituacaoGuia";
            this.colsSituacaoGuia.Name = "colsSituacaoGuia";
            this.colsSituacaoGuia.OptionsColumn.ReadOnly = true;
            this.colsSituacaoGuia.Visible = true;
            this.colsSituacaoGuia.VisibleIndex = 5;
            this.colsSituacaoGuia.Width = 180;
            // 
            // colnValorInformadoGuia
            // 
            this.colnValorInformadoGuia.Caption = "Valor Informado";
            this.colnValorInformadoGuia.FieldName = "nValorInformadoGuia";
            this.colnValorInformadoGuia.Name = "colnValorInformadoGuia";
            this.colnValorInformadoGuia.OptionsColumn.ReadOnly = true;
            this.colnValorInformadoGuia.Visible = true;
            this.colnValorInformadoGuia.VisibleIndex = 6;
            this.colnValorInformadoGuia.Width = 95;
            // 
            // colnValorProcessadoGuia
            // 
            this.colnValorProcessadoGuia.Caption = "Valor Processado";
            this.colnValorProcessadoGuia.FieldName = "nValorProcessadoGuia";
            this.colnValorProcessadoGuia.Name = "colnValorProcessadoGuia";
            this.colnValorProcessadoGuia.OptionsColumn.ReadOnly = true;
            this.colnValorProcessadoGuia.Visible = true;
            this.colnValorProcessadoGuia.VisibleIndex = 7;
            this.colnValorProcessadoGuia.Width = 95;
            // 
            // colnValorLiberadoGuia
            // 
            this.colnValorLiberadoGuia.Caption = "Valor Liberado";
            this.colnValorLiberadoGuia.FieldName = "nValorLiberadoGuia";
            this.colnValorLiberadoGuia.Name = "colnValorLiberadoGuia";
            this.colnValorLiberadoGuia.OptionsColumn.ReadOnly = true;
            this.colnValorLiberadoGuia.Visible = true;
            this.colnValorLiberadoGuia.VisibleIndex = 8;
            this.colnValorLiberadoGuia.Width = 95;
            // 
            // gridViewProcedimentos
            // 
            this.gridViewProcedimentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coldDataRealizacao,
            this.colsCodigoTabela,
            this.colsCodigoProcedimento,
            this.colsDescricaoProcedimento,
            this.colsGrauParticipacao,
            this.colnValorInformado,
            this.colnQtdExecutada,
            this.colnValorProcessado,
            this.colnValorLiberado});
            this.gridViewProcedimentos.GridControl = this.grvProtocolosSolicitados;
            this.gridViewProcedimentos.Name = "gridViewProcedimentos";
            this.gridViewProcedimentos.OptionsBehavior.Editable = false;
            this.gridViewProcedimentos.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewProcedimentos.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewProcedimentos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProcedimentos.OptionsView.ColumnAutoWidth = false;
            this.gridViewProcedimentos.OptionsView.ShowAutoFilterRow = true;
            this.gridViewProcedimentos.OptionsView.ShowGroupPanel = false;
            // 
            // coldDataRealizacao
            // 
            this.coldDataRealizacao.Caption = "Data Realização";
            this.coldDataRealizacao.FieldName = "dDataRealizacao";
            this.coldDataRealizacao.Name = "coldDataRealizacao";
            this.coldDataRealizacao.Visible = true;
            this.coldDataRealizacao.VisibleIndex = 0;
            this.coldDataRealizacao.Width = 95;
            // 
            // colsCodigoTabela
            // 
            this.colsCodigoTabela.Caption = "Tabela";
            this.colsCodigoTabela.FieldName = "sCodigoTabela";
            this.colsCodigoTabela.Name = "colsCodigoTabela";
            this.colsCodigoTabela.Visible = true;
            this.colsCodigoTabela.VisibleIndex = 1;
            this.colsCodigoTabela.Width = 85;
            // 
            // colsCodigoProcedimento
            // 
            this.colsCodigoProcedimento.Caption = "Cód.Procedimento";
            this.colsCodigoProcedimento.FieldName = "sCodigoProcedimento";
            this.colsCodigoProcedimento.Name = "colsCodigoProcedimento";
            this.colsCodigoProcedimento.Visible = true;
            this.colsCodigoProcedimento.VisibleIndex = 2;
            this.colsCodigoProcedimento.Width = 140;
            // 
            // colsDescricaoProcedimento
            // 
            this.colsDescricaoProcedimento.Caption = "Descrição";
            this.colsDescricaoProcedimento.FieldName = "sDescricaoProcedimento";
            this.colsDescricaoProcedimento.Name = "colsDescricaoProcedimento";
            this.colsDescricaoProcedimento.Visible = true;
            this.colsDescricaoProcedimento.VisibleIndex = 3;
            this.colsDescricaoProcedimento.Width = 220;
            // 
            // colsGrauParticipacao
            // 
            this.colsGrauParticipacao.Caption = "Grau Part.";
            this.colsGrauParticipacao.FieldName = "sGrauParticipacao";
            this.colsGrauParticipacao.Name = "colsGrauParticipacao";
            this.colsGrauParticipacao.Visible = true;
            this.colsGrauParticipacao.VisibleIndex = 4;
            this.colsGrauParticipacao.Width = 95;
            // 
            // colnValorInformado
            // 
            this.colnValorInformado.Caption = "Valor Informado";
            this.colnValorInformado.FieldName = "nValorInformado";
            this.colnValorInformado.Name = "colnValorInformado";
            this.colnValorInformado.Visible = true;
            this.colnValorInformado.VisibleIndex = 5;
            this.colnValorInformado.Width = 95;
            // 
            // colnQtdExecutada
            // 
            this.colnQtdExecutada.Caption = "Qtd. Executada";
            this.colnQtdExecutada.FieldName = "nQtdExecutada";
            this.colnQtdExecutada.Name = "colnQtdExecutada";
            this.colnQtdExecutada.Visible = true;
            this.colnQtdExecutada.VisibleIndex = 6;
            this.colnQtdExecutada.Width = 85;
            // 
            // colnValorProcessado
            // 
            this.colnValorProcessado.Caption = "Valor Processado";
            this.colnValorProcessado.FieldName = "nValorProcessado";
            this.colnValorProcessado.Name = "colnValorProcessado";
            this.colnValorProcessado.Visible = true;
            this.colnValorProcessado.VisibleIndex = 7;
            this.colnValorProcessado.Width = 95;
            // 
            // colnValorLiberado
            // 
            this.colnValorLiberado.Caption = "Valor Liberado";
            this.colnValorLiberado.FieldName = "nValorLiberado";
            this.colnValorLiberado.Name = "colnValorLiberado";
            this.colnValorLiberado.Visible = true;
            this.colnValorLiberado.VisibleIndex = 8;
            this.colnValorLiberado.Width = 95;
            // 
            // gridViewProcedimentos_Glosas
            // 
            this.gridViewProcedimentos_Glosas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3});
            this.gridViewProcedimentos_Glosas.GridControl = this.grvProtocolosSolicitados;
            this.gridViewProcedimentos_Glosas.Name = "gridViewProcedimentos_Glosas";
            this.gridViewProcedimentos_Glosas.OptionsBehavior.Editable = false;
            this.gridViewProcedimentos_Glosas.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewProcedimentos_Glosas.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewProcedimentos_Glosas.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProcedimentos_Glosas.OptionsView.ColumnAutoWidth = false;
            this.gridViewProcedimentos_Glosas.OptionsView.ShowAutoFilterRow = true;
            this.gridViewProcedimentos_Glosas.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Valor Glosa";
            this.gridColumn2.FieldName = "nValorGlosa";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 150;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Tipo Glosa";
            this.gridColumn3.FieldName = "sTipoGlosa";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 150;
            // 
            // gridViewGlosasGuia
            // 
            this.gridViewGlosasGuia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoGlosa1,
            this.colsDescricaoGlosa1});
            this.gridViewGlosasGuia.GridControl = this.grvProtocolosSolicitados;
            this.gridViewGlosasGuia.Name = "gridViewGlosasGuia";
            this.gridViewGlosasGuia.OptionsBehavior.Editable = false;
            this.gridViewGlosasGuia.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewGlosasGuia.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewGlosasGuia.OptionsMenu.EnableColumnMenu = false;
            this.gridViewGlosasGuia.OptionsView.ColumnAutoWidth = false;
            this.gridViewGlosasGuia.OptionsView.ShowAutoFilterRow = true;
            this.gridViewGlosasGuia.OptionsView.ShowGroupPanel = false;
            // 
            // colsCodigoGlosa1
            // 
            this.colsCodigoGlosa1.Caption = "Cód. Glosa";
            this.colsCodigoGlosa1.FieldName = "sCodigoGlosa";
            this.colsCodigoGlosa1.Name = "colsCodigoGlosa1";
            this.colsCodigoGlosa1.Visible = true;
            this.colsCodigoGlosa1.VisibleIndex = 0;
            this.colsCodigoGlosa1.Width = 150;
            // 
            // colsDescricaoGlosa1
            // 
            this.colsDescricaoGlosa1.Caption = "Descrição";
            this.colsDescricaoGlosa1.FieldName = "sDescricaoGlosa";
            this.colsDescricaoGlosa1.Name = "colsDescricaoGlosa1";
            this.colsDescricaoGlosa1.Visible = true;
            this.colsDescricaoGlosa1.VisibleIndex = 1;
            this.colsDescricaoGlosa1.Width = 360;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.grvProtocolosSolicitados;
            this.gridView3.Name = "gridView3";
            // 
            // gridViewDemonstrativo
            // 
            this.gridViewDemonstrativo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsNumeroDemonstrativo,
            this.coldDataEmissao,
            this.colnValorInformadoBruto,
            this.colnValorProcessadoBruto,
            this.colnValorLiberadoBruto});
            this.gridViewDemonstrativo.GridControl = this.grvProtocolosSolicitados;
            this.gridViewDemonstrativo.Name = "gridViewDemonstrativo";
            this.gridViewDemonstrativo.OptionsBehavior.Editable = false;
            this.gridViewDemonstrativo.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDemonstrativo.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewDemonstrativo.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDemonstrativo.OptionsView.ColumnAutoWidth = false;
            this.gridViewDemonstrativo.OptionsView.ShowAutoFilterRow = true;
            this.gridViewDemonstrativo.OptionsView.ShowGroupPanel = false;
            // 
            // colsNumeroDemonstrativo
            // 
            this.colsNumeroDemonstrativo.Caption = "N° Demonstrativo";
            this.colsNumeroDemonstrativo.FieldName = "sNumeroDemonstrativo";
            this.colsNumeroDemonstrativo.Name = "colsNumeroDemonstrativo";
            this.colsNumeroDemonstrativo.OptionsColumn.ReadOnly = true;
            this.colsNumeroDemonstrativo.Visible = true;
            this.colsNumeroDemonstrativo.VisibleIndex = 0;
            this.colsNumeroDemonstrativo.Width = 250;
            // 
            // coldDataEmissao
            // 
            this.coldDataEmissao.Caption = "Data Emissão";
            this.coldDataEmissao.FieldName = "dDataEmissao";
            this.coldDataEmissao.Name = "coldDataEmissao";
            this.coldDataEmissao.OptionsColumn.ReadOnly = true;
            this.coldDataEmissao.Visible = true;
            this.coldDataEmissao.VisibleIndex = 1;
            this.coldDataEmissao.Width = 95;
            // 
            // colnValorInformadoBruto
            // 
            this.colnValorInformadoBruto.Caption = "Valor Informado Bruto";
            this.colnValorInformadoBruto.FieldName = "nValorInformadoBruto";
            this.colnValorInformadoBruto.Name = "colnValorInformadoBruto";
            this.colnValorInformadoBruto.OptionsColumn.ReadOnly = true;
            this.colnValorInformadoBruto.Visible = true;
            this.colnValorInformadoBruto.VisibleIndex = 2;
            this.colnValorInformadoBruto.Width = 120;
            // 
            // colnValorProcessadoBruto
            // 
            this.colnValorProcessadoBruto.Caption = "Valor Processado Bruto";
            this.colnValorProcessadoBruto.FieldName = "nValorProcessadoBruto";
            this.colnValorProcessadoBruto.Name = "colnValorProcessadoBruto";
            this.colnValorProcessadoBruto.OptionsColumn.ReadOnly = true;
            this.colnValorProcessadoBruto.Visible = true;
            this.colnValorProcessadoBruto.VisibleIndex = 3;
            this.colnValorProcessadoBruto.Width = 120;
            // 
            // colnValorLiberadoBruto
            // 
            this.colnValorLiberadoBruto.Caption = "Valor Liberado Bruto";
            this.colnValorLiberadoBruto.FieldName = "nValorLiberadoBruto";
            this.colnValorLiberadoBruto.Name = "colnValorLiberadoBruto";
            this.colnValorLiberadoBruto.OptionsColumn.ReadOnly = true;
            this.colnValorLiberadoBruto.Visible = true;
            this.colnValorLiberadoBruto.VisibleIndex = 4;
            this.colnValorLiberadoBruto.Width = 120;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.mpConsulta);
            this.layoutControl1.Controls.Add(this.btnLimparNaoLocalizado);
            this.layoutControl1.Controls.Add(this.cbGuiaProcedimentos);
            this.layoutControl1.Controls.Add(this.btnSolicitarDemonstrativoAnalise);
            this.layoutControl1.Controls.Add(this.btnFiltrarInformacoes);
            this.layoutControl1.Controls.Add(this.dteDataFinal);
            this.layoutControl1.Controls.Add(this.dteDataInicial);
            this.layoutControl1.Controls.Add(this.ckeDataInicial);
            this.layoutControl1.Controls.Add(this.btnSolicitarDemonstrativo);
            this.layoutControl1.Controls.Add(this.grvProtocolosSelecionados);
            this.layoutControl1.Controls.Add(this.btnAdicionarProtocolo);
            this.layoutControl1.Controls.Add(this.grvProtocolosSolicitados);
            this.layoutControl1.Controls.Add(this.txtNumeroProtocolo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this._Layout;
            this.layoutControl1.Size = new System.Drawing.Size(1354, 733);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // mpConsulta
            // 
            this.mpConsulta.EditValue = "";
            this.mpConsulta.Location = new System.Drawing.Point(1142, 150);
            this.mpConsulta.Name = "mpConsulta";
            this.mpConsulta.Properties.ShowTitle = true;
            this.mpConsulta.Properties.Stopped = true;
            this.mpConsulta.Size = new System.Drawing.Size(185, 25);
            this.mpConsulta.StyleController = this.layoutControl1;
            this.mpConsulta.TabIndex = 18;
            // 
            // btnLimparNaoLocalizado
            // 
            this.btnLimparNaoLocalizado.Image = global::APCONTA_.Properties.Resources.clear32;
            this.btnLimparNaoLocalizado.Location = new System.Drawing.Point(1142, 179);
            this.btnLimparNaoLocalizado.Name = "btnLimparNaoLocalizado";
            this.btnLimparNaoLocalizado.Size = new System.Drawing.Size(185, 36);
            this.btnLimparNaoLocalizado.StyleController = this.layoutControl1;
            this.btnLimparNaoLocalizado.TabIndex = 17;
            this.btnLimparNaoLocalizado.Text = "Limpar Não Localizado";
            this.btnLimparNaoLocalizado.ToolTip = "Limpa todos os protocolos com o status de \"Não Localizado\".";
            this.btnLimparNaoLocalizado.Click += new System.EventHandler(this.btnLimparNaoLocalizado_Click);
            // 
            // cbGuiaProcedimentos
            // 
            this.cbGuiaProcedimentos.EditValue = 0;
            this.cbGuiaProcedimentos.Location = new System.Drawing.Point(549, 62);
            this.cbGuiaProcedimentos.Name = "cbGuiaProcedimentos";
            this.cbGuiaProcedimentos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbGuiaProcedimentos.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TODOS", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("COM GLOSAS", 1, 11),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SEM GLOSAS", 3, 10)});
            this.cbGuiaProcedimentos.Properties.SmallImages = this.lstImagens;
            this.cbGuiaProcedimentos.Size = new System.Drawing.Size(204, 20);
            this.cbGuiaProcedimentos.StyleController = this.layoutControl1;
            this.cbGuiaProcedimentos.TabIndex = 16;
            this.cbGuiaProcedimentos.ToolTip = "Retorna somente os protocolos que possui(em) glosa(s).";
            // 
            // btnSolicitarDemonstrativoAnalise
            // 
            this.btnSolicitarDemonstrativoAnalise.Image = global::APCONTA_.Properties.Resources.xml32;
            this.btnSolicitarDemonstrativoAnalise.Location = new System.Drawing.Point(1142, 219);
            this.btnSolicitarDemonstrativoAnalise.Name = "btnSolicitarDemonstrativoAnalise";
            this.btnSolicitarDemonstrativoAnalise.Size = new System.Drawing.Size(185, 36);
            this.btnSolicitarDemonstrativoAnalise.StyleController = this.layoutControl1;
            this.btnSolicitarDemonstrativoAnalise.TabIndex = 14;
            this.btnSolicitarDemonstrativoAnalise.Text = "Solicitar Demonstrativo";
            this.btnSolicitarDemonstrativoAnalise.ToolTip = "Solicitar Demonstrativo de Análise";
            this.btnSolicitarDemonstrativoAnalise.Click += new System.EventHandler(this.btnSolicitarDemonstrativoAnalise_Click);
            // 
            // btnFiltrarInformacoes
            // 
            this.btnFiltrarInformacoes.Image = global::APCONTA_.Properties.Resources.RibbonPrintPreview_Zoom;
            this.btnFiltrarInformacoes.Location = new System.Drawing.Point(1191, 62);
            this.btnFiltrarInformacoes.Name = "btnFiltrarInformacoes";
            this.btnFiltrarInformacoes.Size = new System.Drawing.Size(145, 22);
            this.btnFiltrarInformacoes.StyleController = this.layoutControl1;
            this.btnFiltrarInformacoes.TabIndex = 13;
            this.btnFiltrarInformacoes.Text = "Pesquisar";
            this.btnFiltrarInformacoes.ToolTip = "Pesquisar";
            this.btnFiltrarInformacoes.Click += new System.EventHandler(this.btnFiltrarInformacoes_Click);
            // 
            // dteDataFinal
            // 
            this.dteDataFinal.EditValue = null;
            this.dteDataFinal.Location = new System.Drawing.Point(340, 62);
            this.dteDataFinal.Name = "dteDataFinal";
            this.dteDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDataFinal.Size = new System.Drawing.Size(127, 20);
            this.dteDataFinal.StyleController = this.layoutControl1;
            this.dteDataFinal.TabIndex = 12;
            this.dteDataFinal.ToolTip = "Data Final de Cadastro";
            // 
            // dteDataInicial
            // 
            this.dteDataInicial.EditValue = null;
            this.dteDataInicial.Enabled = false;
            this.dteDataInicial.Location = new System.Drawing.Point(126, 62);
            this.dteDataInicial.Name = "dteDataInicial";
            this.dteDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDataInicial.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dteDataInicial.Size = new System.Drawing.Size(132, 20);
            this.dteDataInicial.StyleController = this.layoutControl1;
            this.dteDataInicial.TabIndex = 11;
            this.dteDataInicial.ToolTip = "Data Inicial de Cadastro";
            // 
            // ckeDataInicial
            // 
            this.ckeDataInicial.Location = new System.Drawing.Point(21, 65);
            this.ckeDataInicial.Name = "ckeDataInicial";
            this.ckeDataInicial.Properties.Caption = "";
            this.ckeDataInicial.Size = new System.Drawing.Size(20, 19);
            this.ckeDataInicial.StyleController = this.layoutControl1;
            this.ckeDataInicial.TabIndex = 10;
            this.ckeDataInicial.CheckedChanged += new System.EventHandler(this.ckeDataInicial_CheckedChanged);
            // 
            // btnSolicitarDemonstrativo
            // 
            this.btnSolicitarDemonstrativo.Image = null;
            this.btnSolicitarDemonstrativo.Location = new System.Drawing.Point(24, 556);
            this.btnSolicitarDemonstrativo.Name = "btnSolicitarDemonstrativo";
            this.btnSolicitarDemonstrativo.Size = new System.Drawing.Size(1306, 22);
            this.btnSolicitarDemonstrativo.StyleController = this.layoutControl1;
            this.btnSolicitarDemonstrativo.TabIndex = 9;
            this.btnSolicitarDemonstrativo.Text = "Solicitar";
            this.btnSolicitarDemonstrativo.Click += new System.EventHandler(this.btnSolicitarDemonstrativo_Click);
            // 
            // grvProtocolosSelecionados
            // 
            this.grvProtocolosSelecionados.DataSource = this.bsProtocolosSelecionados;
            this.grvProtocolosSelecionados.Location = new System.Drawing.Point(18, 637);
            this.grvProtocolosSelecionados.MainView = this.gridView2;
            this.grvProtocolosSelecionados.Name = "grvProtocolosSelecionados";
            this.grvProtocolosSelecionados.Size = new System.Drawing.Size(1318, 78);
            this.grvProtocolosSelecionados.TabIndex = 8;
            this.grvProtocolosSelecionados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // bsProtocolosSelecionados
            // 
            this.bsProtocolosSelecionados.DataSource = typeof(APCONTA_.ObjetosBind.Protocolo);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsNumeroProtocolo});
            this.gridView2.GridControl = this.grvProtocolosSelecionados;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            // 
            // colsNumeroProtocolo
            // 
            this.colsNumeroProtocolo.Caption = "N° Protocolo";
            this.colsNumeroProtocolo.FieldName = "sNumeroProtocolo";
            this.colsNumeroProtocolo.Name = "colsNumeroProtocolo";
            this.colsNumeroProtocolo.Visible = true;
            this.colsNumeroProtocolo.VisibleIndex = 0;
            this.colsNumeroProtocolo.Width = 150;
            // 
            // btnAdicionarProtocolo
            // 
            this.btnAdicionarProtocolo.Image = null;
            this.btnAdicionarProtocolo.Location = new System.Drawing.Point(24, 530);
            this.btnAdicionarProtocolo.Name = "btnAdicionarProtocolo";
            this.btnAdicionarProtocolo.Size = new System.Drawing.Size(1306, 22);
            this.btnAdicionarProtocolo.StyleController = this.layoutControl1;
            this.btnAdicionarProtocolo.TabIndex = 7;
            this.btnAdicionarProtocolo.Text = "Adicionar";
            this.btnAdicionarProtocolo.Click += new System.EventHandler(this.btnAdicionarProtocolo_Click);
            // 
            // txtNumeroProtocolo
            // 
            this.txtNumeroProtocolo.Location = new System.Drawing.Point(24, 504);
            this.txtNumeroProtocolo.Name = "txtNumeroProtocolo";
            this.txtNumeroProtocolo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.txtNumeroProtocolo.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.txtNumeroProtocolo.Properties.MaxLength = 12;
            this.txtNumeroProtocolo.Size = new System.Drawing.Size(1306, 22);
            this.txtNumeroProtocolo.StyleController = this.layoutControl1;
            this.txtNumeroProtocolo.TabIndex = 5;
            // 
            // _Layout
            // 
            this._Layout.CustomizationFormText = "_Layout";
            this._Layout.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this._Layout.GroupBordersVisible = false;
            this._Layout.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._lcGridProtocolosSolicitados,
            this.layoutControlGroup2,
            this.Opções,
            this.layoutControlGroup1});
            this._Layout.Location = new System.Drawing.Point(0, 0);
            this._Layout.Name = "_Layout";
            this._Layout.Size = new System.Drawing.Size(1354, 733);
            this._Layout.Text = "_Layout";
            this._Layout.TextVisible = false;
            // 
            // _lcGridProtocolosSolicitados
            // 
            this._lcGridProtocolosSolicitados.CustomizationFormText = "Protocolos Solicitados";
            this._lcGridProtocolosSolicitados.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlGroup5});
            this._lcGridProtocolosSolicitados.Location = new System.Drawing.Point(0, 85);
            this._lcGridProtocolosSolicitados.Name = "_lcGridProtocolosSolicitados";
            this._lcGridProtocolosSolicitados.Size = new System.Drawing.Size(1334, 360);
            this._lcGridProtocolosSolicitados.Text = "Protocolos Solicitados";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.grvProtocolosSolicitados;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1115, 317);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Solicitação de demonstrativo";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem11,
            this.layoutControlItem10,
            this.emptySpaceItem1});
            this.layoutControlGroup5.Location = new System.Drawing.Point(1115, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(195, 317);
            this.layoutControlGroup5.Text = "Solicitação de demonstrativo";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.mpConsulta;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(189, 29);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(189, 25);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(189, 29);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnLimparNaoLocalizado;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(189, 40);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(189, 40);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(189, 40);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnSolicitarDemonstrativoAnalise;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(189, 40);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(189, 40);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(189, 40);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 109);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(189, 183);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Protocolos Selecionados";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 600);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1334, 113);
            this.layoutControlGroup2.Text = "Protocolos Selecionados";
            this.layoutControlGroup2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.grvProtocolosSelecionados;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem3.Size = new System.Drawing.Size(1328, 88);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // Opções
            // 
            this.Opções.CustomizationFormText = "Opções";
            this.Opções.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.emptySpaceItem2,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.Opções.Location = new System.Drawing.Point(0, 445);
            this.Opções.Name = "Opções";
            this.Opções.Size = new System.Drawing.Size(1334, 155);
            this.Opções.Text = "Opções";
            this.Opções.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtNumeroProtocolo;
            this.layoutControlItem2.CustomizationFormText = "Nº Protocolo";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1310, 42);
            this.layoutControlItem2.Text = "Nº Protocolo";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(70, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 94);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1310, 18);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnAdicionarProtocolo;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1310, 26);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnSolicitarDemonstrativo;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1310, 26);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CaptionImage = global::APCONTA_.Properties.Resources.pesquisar;
            this.layoutControlGroup1.CustomizationFormText = "Pesquisar";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1334, 85);
            this.layoutControlGroup1.Text = "Pesquisar";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Filtros";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.emptySpaceItem3});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1173, 54);
            this.layoutControlGroup3.Text = "Filtros";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cbGuiaProcedimentos;
            this.layoutControlItem12.CustomizationFormText = "Guias e Proc.";
            this.layoutControlItem12.Location = new System.Drawing.Point(453, 0);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(132, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(286, 29);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.layoutControlItem12.Text = "Situação Glosa";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(70, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.dteDataFinal;
            this.layoutControlItem8.CustomizationFormText = "Data Final";
            this.layoutControlItem8.Location = new System.Drawing.Point(244, 0);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(132, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(209, 29);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.layoutControlItem8.Text = "Data Final";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(70, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.dteDataInicial;
            this.layoutControlItem7.CustomizationFormText = "Data Inicial";
            this.layoutControlItem7.Location = new System.Drawing.Point(30, 0);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(132, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(214, 29);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.layoutControlItem7.Text = "Data Inicial";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(70, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ckeDataInicial;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(29, 29);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem6.Size = new System.Drawing.Size(30, 29);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(739, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(428, 29);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Opções";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.layoutControlGroup4.Location = new System.Drawing.Point(1173, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(155, 54);
            this.layoutControlGroup4.Text = "Opções";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnFiltrarInformacoes;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(149, 26);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(149, 26);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(149, 29);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // cmsDemonstrativoAnalise
            // 
            this.cmsDemonstrativoAnalise.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsImprimir,
            this.cmsDetalhar});
            this.cmsDemonstrativoAnalise.Name = "cmsDemonstrativoAnalise";
            this.cmsDemonstrativoAnalise.Size = new System.Drawing.Size(121, 48);
            this.cmsDemonstrativoAnalise.Text = "Acões";
            // 
            // cmsImprimir
            // 
            this.cmsImprimir.Image = null;
            this.cmsImprimir.Name = "cmsImprimir";
            this.cmsImprimir.Size = new System.Drawing.Size(120, 22);
            this.cmsImprimir.Text = "Imprimir";
            this.cmsImprimir.Click += new System.EventHandler(this.cmsImprimir_Click);
            // 
            // cmsDetalhar
            // 
            this.cmsDetalhar.Image = null;
            this.cmsDetalhar.Name = "cmsDetalhar";
            this.cmsDetalhar.Size = new System.Drawing.Size(120, 22);
            this.cmsDetalhar.Text = "Detalhar";
            this.cmsDetalhar.Click += new System.EventHandler(this.cmsDetalhar_Click);
            // 
            // SolicitacaoDemonstrativoAnaliseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1354, 733);
            this.Controls.Add(this.layoutControl1);
            this.Name = "SolicitacaoDemonstrativoAnaliseForm";
            this.Text = "Solicitação Demonstrativo - Análise";
            this.Load += new System.EventHandler(this.SolicitacaoDemonstrativoAnaliseForm_Load);
            this.Shown += new System.EventHandler(this.SolicitacaoDemonstrativoAnaliseForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistorico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteImprimirHistorico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvProtocolosSolicitados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_ProtocolosSolicitados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProtocolosSolicitados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteImprimir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGuias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedimentos_Glosas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGlosasGuia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDemonstrativo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mpConsulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGuiaProcedimentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvProtocolosSelecionados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProtocolosSelecionados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroProtocolo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lcGridProtocolosSolicitados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Opções)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.cmsDemonstrativoAnalise.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup _Layout;
        private DevExpress.XtraGrid.GridControl grvProtocolosSolicitados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProtocolosSolicitados;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup _lcGridProtocolosSolicitados;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ButtonEdit txtNumeroProtocolo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton btnAdicionarProtocolo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.GridControl grvProtocolosSelecionados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup Opções;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.SimpleButton btnSolicitarDemonstrativo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private System.Windows.Forms.BindingSource DM_ProtocolosSolicitados;
        private DevExpress.XtraGrid.Columns.GridColumn colsSituacaoProtocolo;
        private DevExpress.XtraGrid.Columns.GridColumn colnValorInformadoProtocolo;
        private DevExpress.XtraGrid.Columns.GridColumn colnValorProcessadoProtocolo;
        private DevExpress.XtraGrid.Columns.GridColumn colnValorLiberadoProtocolo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDemonstrativo;
        private DevExpress.XtraGrid.Columns.GridColumn colsNumeroDemonstrativo;
        private DevExpress.XtraGrid.Columns.GridColumn coldDataEmissao;
        private DevExpress.XtraGrid.Columns.GridColumn colnValorInformadoBruto;
        private DevExpress.XtraGrid.Columns.GridColumn colnValorProcessadoBruto;
        private DevExpress.XtraGrid.Columns.GridColumn colnValorLiberadoBruto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.BindingSource bsProtocolosSelecionados;
        private DevExpress.XtraGrid.Columns.GridColumn colsNumeroProtocolo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGuias;
        private DevExpress.XtraGrid.Columns.GridColumn colsNumeroGuiaPrestador;
        private DevExpress.XtraGrid.Columns.GridColumn colsNumeroGuiaOperadora;
        private DevExpress.XtraGrid.Columns.GridColumn colsSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colsNomeBeneficiario;
        private DevExpress.XtraGrid.Columns.GridColumn colsNumeroCarteira;
        private DevExpress.XtraGrid.Columns.GridColumn colsSituacaoGuia;
        private DevExpress.XtraGrid.Columns.GridColumn colnValorInformadoGuia;
        private DevExpress.XtraGrid.Columns.GridColumn colnValorProcessadoGuia;
        private DevExpress.XtraGrid.Columns.GridColumn colnValorLiberadoGuia;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.ImageList lstImagens;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProcedimentos;
        private DevExpress.XtraGrid.Columns.GridColumn coldDataRealizacao;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimento;
        private DevExpress.XtraGrid.Columns.GridColumn colsGrauParticipacao;
        private DevExpress.XtraGrid.Columns.GridColumn colnValorInformado;
        private DevExpress.XtraGrid.Columns.GridColumn colnQtdExecutada;
        private DevExpress.XtraGrid.Columns.GridColumn colnValorProcessado;
        private DevExpress.XtraGrid.Columns.GridColumn colnValorLiberado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGlosasGuia;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoGlosa1;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoGlosa1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProcedimentos_Glosas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.DateEdit dteDataFinal;
        private DevExpress.XtraEditors.DateEdit dteDataInicial;
        private DevExpress.XtraEditors.CheckEdit ckeDataInicial;
        private DevExpress.XtraEditors.SimpleButton btnFiltrarInformacoes;
        private DevExpress.XtraEditors.SimpleButton btnSolicitarDemonstrativoAnalise;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bteImprimir;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbGuiaProcedimentos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.SimpleButton btnLimparNaoLocalizado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private System.Windows.Forms.ContextMenuStrip cmsDemonstrativoAnalise;
        private System.Windows.Forms.ToolStripMenuItem cmsImprimir;
        private System.Windows.Forms.ToolStripMenuItem cmsDetalhar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHistorico;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bteImprimirHistorico;
        private DevExpress.XtraEditors.MarqueeProgressBarControl mpConsulta;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
