namespace APCONTA_.Forms
{
    partial class ParametrosSIstemaForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.checkProc = new DevExpress.XtraEditors.CheckEdit();
            this.ckeLoginAutomatico = new DevExpress.XtraEditors.CheckEdit();
            this.ckeUtilizarAutenticacao = new DevExpress.XtraEditors.CheckEdit();
            this.cbePadraoBiometrico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSenhawebservice = new DevExpress.XtraEditors.TextEdit();
            this.txtLoginWebservice = new DevExpress.XtraEditors.TextEdit();
            this.txtSenhaProxy = new DevExpress.XtraEditors.TextEdit();
            this.BS_Proxy = new System.Windows.Forms.BindingSource(this.components);
            this.txtUsuarioProxy = new DevExpress.XtraEditors.TextEdit();
            this.txtDominioServidor = new DevExpress.XtraEditors.TextEdit();
            this.txtPortaAcesso = new DevExpress.XtraEditors.TextEdit();
            this.txtIPServidor = new DevExpress.XtraEditors.TextEdit();
            this.chkVerificaAtualizacao = new DevExpress.XtraEditors.CheckEdit();
            this.cbAtivarProxy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.grvListaParametros = new DevExpress.XtraGrid.GridControl();
            this.gridViewPrestadoresParametros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtValor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryTipoLeitorComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.senhaProxyTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnSalvarParametrosSistema = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtSenhaUsuario = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPadraoBiometrico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.vpProxy = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.vpAutenticacaoWebservice = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkProc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeLoginAutomatico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeUtilizarAutenticacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePadraoBiometrico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhawebservice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginWebservice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaProxy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_Proxy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuarioProxy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDominioServidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaAcesso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPServidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerificaAtualizacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAtivarProxy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvListaParametros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrestadoresParametros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTipoLeitorComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.senhaProxyTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadraoBiometrico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpProxy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpAutenticacaoWebservice)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.checkProc);
            this.layoutControl1.Controls.Add(this.ckeLoginAutomatico);
            this.layoutControl1.Controls.Add(this.ckeUtilizarAutenticacao);
            this.layoutControl1.Controls.Add(this.cbePadraoBiometrico);
            this.layoutControl1.Controls.Add(this.txtSenhawebservice);
            this.layoutControl1.Controls.Add(this.txtLoginWebservice);
            this.layoutControl1.Controls.Add(this.txtSenhaProxy);
            this.layoutControl1.Controls.Add(this.txtUsuarioProxy);
            this.layoutControl1.Controls.Add(this.txtDominioServidor);
            this.layoutControl1.Controls.Add(this.txtPortaAcesso);
            this.layoutControl1.Controls.Add(this.txtIPServidor);
            this.layoutControl1.Controls.Add(this.chkVerificaAtualizacao);
            this.layoutControl1.Controls.Add(this.cbAtivarProxy);
            this.layoutControl1.Controls.Add(this.btnCancelar);
            this.layoutControl1.Controls.Add(this.grvListaParametros);
            this.layoutControl1.Controls.Add(this.btnSalvarParametrosSistema);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(895, 547);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // checkProc
            // 
            this.checkProc.Location = new System.Drawing.Point(670, 472);
            this.checkProc.Name = "checkProc";
            this.checkProc.Properties.Caption = "Pemitir guia com Proc. com Data Futura ";
            this.checkProc.Size = new System.Drawing.Size(219, 19);
            this.checkProc.StyleController = this.layoutControl1;
            this.checkProc.TabIndex = 17;
            // 
            // ckeLoginAutomatico
            // 
            this.ckeLoginAutomatico.Location = new System.Drawing.Point(448, 472);
            this.ckeLoginAutomatico.Name = "ckeLoginAutomatico";
            this.ckeLoginAutomatico.Properties.Caption = "Login Automático";
            this.ckeLoginAutomatico.Size = new System.Drawing.Size(218, 19);
            this.ckeLoginAutomatico.StyleController = this.layoutControl1;
            this.ckeLoginAutomatico.TabIndex = 16;
            // 
            // ckeUtilizarAutenticacao
            // 
            this.ckeUtilizarAutenticacao.Location = new System.Drawing.Point(757, 372);
            this.ckeUtilizarAutenticacao.Name = "ckeUtilizarAutenticacao";
            this.ckeUtilizarAutenticacao.Properties.Caption = "Utilizar Autenticação";
            this.ckeUtilizarAutenticacao.Size = new System.Drawing.Size(127, 19);
            this.ckeUtilizarAutenticacao.StyleController = this.layoutControl1;
            this.ckeUtilizarAutenticacao.TabIndex = 15;
            // 
            // cbePadraoBiometrico
            // 
            this.cbePadraoBiometrico.Location = new System.Drawing.Point(11, 443);
            this.cbePadraoBiometrico.Name = "cbePadraoBiometrico";
            this.cbePadraoBiometrico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbePadraoBiometrico.Properties.Items.AddRange(new object[] {
            "MINCONV_TYPE_FDP",
            "MINCONV_TYPE_FDA",
            "MINCONV_TYPE_OLD_FDA",
            "MINCONV_TYPE_FDAC",
            "MINCONV_TYPE_FIM10_HV",
            "MINCONV_TYPE_FIM10_LV",
            "MINCONV_TYPE_FIM01_HV",
            "MINCONV_TYPE_FIM01_HD",
            "MINCONV_TYPE_FELICA",
            "MINCONV_TYPE_EXTENSION",
            "MINCONV_TYPE_TEMPLATESIZE_32",
            "MINCONV_TYPE_TEMPLATESIZE_48",
            "MINCONV_TYPE_TEMPLATESIZE_64",
            "MINCONV_TYPE_TEMPLATESIZE_80",
            "MINCONV_TYPE_TEMPLATESIZE_96",
            "MINCONV_TYPE_TEMPLATESIZE_112 ",
            "MINCONV_TYPE_TEMPLATESIZE_128 ",
            "MINCONV_TYPE_TEMPLATESIZE_144 ",
            "MINCONV_TYPE_TEMPLATESIZE_160 ",
            "MINCONV_TYPE_TEMPLATESIZE_176 ",
            "MINCONV_TYPE_TEMPLATESIZE_192 ",
            "MINCONV_TYPE_TEMPLATESIZE_208 ",
            "MINCONV_TYPE_TEMPLATESIZE_224",
            "MINCONV_TYPE_TEMPLATESIZE_240",
            "MINCONV_TYPE_TEMPLATESIZE_256",
            "MINCONV_TYPE_TEMPLATESIZE_272",
            "MINCONV_TYPE_TEMPLATESIZE_288",
            "MINCONV_TYPE_TEMPLATESIZE_304",
            "MINCONV_TYPE_TEMPLATESIZE_320",
            "MINCONV_TYPE_TEMPLATESIZE_336",
            "MINCONV_TYPE_TEMPLATESIZE_352",
            "MINCONV_TYPE_TEMPLATESIZE_368",
            "MINCONV_TYPE_TEMPLATESIZE_384",
            "MINCONV_TYPE_TEMPLATESIZE_400",
            "MINCONV_TYPE_ANSI",
            "MINCONV_TYPE_ISO",
            "MINCONV_TYPE_MAX"});
            this.cbePadraoBiometrico.Size = new System.Drawing.Size(873, 20);
            this.cbePadraoBiometrico.StyleController = this.layoutControl1;
            this.cbePadraoBiometrico.TabIndex = 14;
            // 
            // txtSenhawebservice
            // 
            this.txtSenhawebservice.Location = new System.Drawing.Point(447, 375);
            this.txtSenhawebservice.Name = "txtSenhawebservice";
            this.txtSenhawebservice.Properties.MaxLength = 20;
            this.txtSenhawebservice.Properties.PasswordChar = '*';
            this.txtSenhawebservice.Size = new System.Drawing.Size(306, 20);
            this.txtSenhawebservice.StyleController = this.layoutControl1;
            this.txtSenhawebservice.TabIndex = 13;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Campo obrigatório.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpAutenticacaoWebservice.SetValidationRule(this.txtSenhawebservice, conditionValidationRule1);
            // 
            // txtLoginWebservice
            // 
            this.txtLoginWebservice.Location = new System.Drawing.Point(11, 375);
            this.txtLoginWebservice.Name = "txtLoginWebservice";
            this.txtLoginWebservice.Properties.MaxLength = 20;
            this.txtLoginWebservice.Size = new System.Drawing.Size(432, 20);
            this.txtLoginWebservice.StyleController = this.layoutControl1;
            this.txtLoginWebservice.TabIndex = 12;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Campo obrigatório.";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpAutenticacaoWebservice.SetValidationRule(this.txtLoginWebservice, conditionValidationRule2);
            // 
            // txtSenhaProxy
            // 
            this.txtSenhaProxy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BS_Proxy, "PROXY_PASSWORD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSenhaProxy.Location = new System.Drawing.Point(449, 245);
            this.txtSenhaProxy.Name = "txtSenhaProxy";
            this.txtSenhaProxy.Properties.MaxLength = 200;
            this.txtSenhaProxy.Properties.PasswordChar = '*';
            this.txtSenhaProxy.Size = new System.Drawing.Size(437, 20);
            this.txtSenhaProxy.StyleController = this.layoutControl1;
            this.txtSenhaProxy.TabIndex = 11;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Campo obrigatório.";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpProxy.SetValidationRule(this.txtSenhaProxy, conditionValidationRule3);
            // 
            // BS_Proxy
            // 
            this.BS_Proxy.DataSource = typeof(APCONTA_.ObjetosBind.ProxyPrestador);
            // 
            // txtUsuarioProxy
            // 
            this.txtUsuarioProxy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BS_Proxy, "PROXY_USER", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtUsuarioProxy.Location = new System.Drawing.Point(449, 205);
            this.txtUsuarioProxy.Name = "txtUsuarioProxy";
            this.txtUsuarioProxy.Properties.MaxLength = 200;
            this.txtUsuarioProxy.Size = new System.Drawing.Size(437, 20);
            this.txtUsuarioProxy.StyleController = this.layoutControl1;
            this.txtUsuarioProxy.TabIndex = 10;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "Campo obrigatório.";
            conditionValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpProxy.SetValidationRule(this.txtUsuarioProxy, conditionValidationRule4);
            // 
            // txtDominioServidor
            // 
            this.txtDominioServidor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BS_Proxy, "PROXY_DOMAIN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDominioServidor.Location = new System.Drawing.Point(9, 285);
            this.txtDominioServidor.Name = "txtDominioServidor";
            this.txtDominioServidor.Properties.MaxLength = 200;
            this.txtDominioServidor.Size = new System.Drawing.Size(877, 20);
            this.txtDominioServidor.StyleController = this.layoutControl1;
            this.txtDominioServidor.TabIndex = 9;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "Campo obrigatório.";
            conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpProxy.SetValidationRule(this.txtDominioServidor, conditionValidationRule5);
            // 
            // txtPortaAcesso
            // 
            this.txtPortaAcesso.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BS_Proxy, "PROXY_PORT", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPortaAcesso.Location = new System.Drawing.Point(9, 245);
            this.txtPortaAcesso.Name = "txtPortaAcesso";
            this.txtPortaAcesso.Properties.MaxLength = 200;
            this.txtPortaAcesso.Size = new System.Drawing.Size(436, 20);
            this.txtPortaAcesso.StyleController = this.layoutControl1;
            this.txtPortaAcesso.TabIndex = 8;
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule6.ErrorText = "Campo obrigatório.";
            conditionValidationRule6.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpProxy.SetValidationRule(this.txtPortaAcesso, conditionValidationRule6);
            // 
            // txtIPServidor
            // 
            this.txtIPServidor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BS_Proxy, "PROXY_IP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtIPServidor.Location = new System.Drawing.Point(9, 205);
            this.txtIPServidor.Name = "txtIPServidor";
            this.txtIPServidor.Properties.MaxLength = 200;
            this.txtIPServidor.Size = new System.Drawing.Size(436, 20);
            this.txtIPServidor.StyleController = this.layoutControl1;
            this.txtIPServidor.TabIndex = 7;
            conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule7.ErrorText = "Campo obrigatório.";
            conditionValidationRule7.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpProxy.SetValidationRule(this.txtIPServidor, conditionValidationRule7);
            // 
            // chkVerificaAtualizacao
            // 
            this.chkVerificaAtualizacao.EditValue = true;
            this.chkVerificaAtualizacao.Location = new System.Drawing.Point(6, 472);
            this.chkVerificaAtualizacao.Name = "chkVerificaAtualizacao";
            this.chkVerificaAtualizacao.Properties.Caption = "Verificar atualização ao iniciar aplicativo.";
            this.chkVerificaAtualizacao.Size = new System.Drawing.Size(438, 19);
            this.chkVerificaAtualizacao.StyleController = this.layoutControl1;
            this.chkVerificaAtualizacao.TabIndex = 6;
            // 
            // cbAtivarProxy
            // 
            this.cbAtivarProxy.Location = new System.Drawing.Point(179, 309);
            this.cbAtivarProxy.Name = "cbAtivarProxy";
            this.cbAtivarProxy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAtivarProxy.Properties.Items.AddRange(new object[] {
            "NAO",
            "SIM"});
            this.cbAtivarProxy.Size = new System.Drawing.Size(68, 20);
            this.cbAtivarProxy.StyleController = this.layoutControl1;
            this.cbAtivarProxy.TabIndex = 5;
            this.cbAtivarProxy.SelectedIndexChanged += new System.EventHandler(this.cbAtivarProxy_SelectedIndexChanged);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Image = global::APCONTA_.Properties.Resources.cancelar;
            this.btnCancelar.Location = new System.Drawing.Point(150, 516);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(131, 22);
            this.btnCancelar.StyleController = this.layoutControl1;
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // grvListaParametros
            // 
            this.grvListaParametros.Location = new System.Drawing.Point(9, 27);
            this.grvListaParametros.MainView = this.gridViewPrestadoresParametros;
            this.grvListaParametros.Name = "grvListaParametros";
            this.grvListaParametros.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBox2,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryTipoLeitorComboBox,
            this.senhaProxyTextEdit,
            this.txtValor});
            this.grvListaParametros.Size = new System.Drawing.Size(877, 134);
            this.grvListaParametros.TabIndex = 2;
            this.grvListaParametros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPrestadoresParametros});
            // 
            // gridViewPrestadoresParametros
            // 
            this.gridViewPrestadoresParametros.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5});
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Tag = "";
            styleFormatCondition1.Value1 = "ENDERECOWEBSERVICE";
            this.gridViewPrestadoresParametros.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridViewPrestadoresParametros.GridControl = this.grvListaParametros;
            this.gridViewPrestadoresParametros.Name = "gridViewPrestadoresParametros";
            this.gridViewPrestadoresParametros.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewPrestadoresParametros.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewPrestadoresParametros.OptionsCustomization.AllowFilter = false;
            this.gridViewPrestadoresParametros.OptionsCustomization.AllowGroup = false;
            this.gridViewPrestadoresParametros.OptionsCustomization.AllowSort = false;
            this.gridViewPrestadoresParametros.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPrestadoresParametros.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPrestadoresParametros.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPrestadoresParametros.OptionsView.ColumnAutoWidth = false;
            this.gridViewPrestadoresParametros.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewPrestadoresParametros.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Nome";
            this.gridColumn4.FieldName = "DescricaoCampo";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 350;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Valor";
            this.gridColumn5.ColumnEdit = this.txtValor;
            this.gridColumn5.FieldName = "Valor";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 580;
            // 
            // txtValor
            // 
            this.txtValor.AutoHeight = false;
            this.txtValor.MaxLength = 200;
            this.txtValor.Name = "txtValor";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "WEBSERVICE",
            "BACKUP DIR"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DescricaoParametro", "Descrição"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("valorParametro", "Valor")});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.DisplayMember = "sDescricaoParametro";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
            this.repositoryItemLookUpEdit2.ValueMember = "sNomeParametro";
            // 
            // repositoryTipoLeitorComboBox
            // 
            this.repositoryTipoLeitorComboBox.AutoHeight = false;
            this.repositoryTipoLeitorComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryTipoLeitorComboBox.Items.AddRange(new object[] {
            "NITGEN",
            "MICROSOFT"});
            this.repositoryTipoLeitorComboBox.Name = "repositoryTipoLeitorComboBox";
            this.repositoryTipoLeitorComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // senhaProxyTextEdit
            // 
            this.senhaProxyTextEdit.AutoHeight = false;
            this.senhaProxyTextEdit.Name = "senhaProxyTextEdit";
            this.senhaProxyTextEdit.PasswordChar = '*';
            // 
            // btnSalvarParametrosSistema
            // 
            this.btnSalvarParametrosSistema.Image = global::APCONTA_.Properties.Resources.RibbonPrintPreview_ShowNextPage;
            this.btnSalvarParametrosSistema.Location = new System.Drawing.Point(9, 516);
            this.btnSalvarParametrosSistema.Name = "btnSalvarParametrosSistema";
            this.btnSalvarParametrosSistema.Size = new System.Drawing.Size(137, 22);
            this.btnSalvarParametrosSistema.StyleController = this.layoutControl1;
            this.btnSalvarParametrosSistema.TabIndex = 3;
            this.btnSalvarParametrosSistema.Text = "Salvar";
            this.btnSalvarParametrosSistema.Click += new System.EventHandler(this.btnSalvarParametrosSistema_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.layoutControlItem6,
            this.layoutControlGroup5,
            this.lciPadraoBiometrico,
            this.layoutControlItem14,
            this.layoutControlItem15});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(895, 547);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Gravar ou Cancelar as informações alteradas";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 489);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(887, 50);
            this.layoutControlGroup2.Text = "Gravar ou Cancelar informações alteradas";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnSalvarParametrosSistema;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(141, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(141, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(141, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnCancelar;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(141, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(135, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(135, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(740, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Lista de Parametros do Prestador";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(887, 162);
            this.layoutControlGroup3.Text = "Lista de Parâmetros do Prestador";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.grvListaParametros;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(881, 138);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Lista de Parâmetros do Sistema";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.txtSenhaUsuario});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 162);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(887, 168);
            this.layoutControlGroup4.Text = "Habilitar Proxy no Sistema (Campos obrigatórios quando a rede necessitar de proxy)";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cbAtivarProxy;
            this.layoutControlItem5.CustomizationFormText = "A rede necessita de proxy ";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(242, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(242, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(242, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "A rede necessita de proxy ";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(167, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(242, 120);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(639, 24);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtIPServidor;
            this.layoutControlItem7.CustomizationFormText = "IP do Servidor";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(440, 40);
            this.layoutControlItem7.Text = "IP do Servidor";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtPortaAcesso;
            this.layoutControlItem8.CustomizationFormText = "Porta de Acesso do Servidor Proxy";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(440, 40);
            this.layoutControlItem8.Text = "Porta de Acesso do Servidor Proxy";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtDominioServidor;
            this.layoutControlItem9.CustomizationFormText = "Domínio do Servidor Proxy";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(881, 40);
            this.layoutControlItem9.Text = "Domínio do Servidor Proxy";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtUsuarioProxy;
            this.layoutControlItem10.CustomizationFormText = "Usuário Habilitado no Servidor";
            this.layoutControlItem10.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(441, 40);
            this.layoutControlItem10.Text = "Usuário Habilitado no Servidor";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(167, 13);
            // 
            // txtSenhaUsuario
            // 
            this.txtSenhaUsuario.Control = this.txtSenhaProxy;
            this.txtSenhaUsuario.CustomizationFormText = "Senha do Usuário Habilitado";
            this.txtSenhaUsuario.Location = new System.Drawing.Point(440, 40);
            this.txtSenhaUsuario.Name = "txtSenhaUsuario";
            this.txtSenhaUsuario.Size = new System.Drawing.Size(441, 40);
            this.txtSenhaUsuario.Text = "Senha do Usuário Habilitado";
            this.txtSenhaUsuario.TextLocation = DevExpress.Utils.Locations.Top;
            this.txtSenhaUsuario.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.chkVerificaAtualizacao;
            this.layoutControlItem6.CustomizationFormText = "Verificar atualizações ao iniciar o aplicativo.";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 466);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(442, 23);
            this.layoutControlItem6.Text = "Verificar atualizações ao iniciar o aplicativo.";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Autenticação webservice";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem11,
            this.layoutControlItem13});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 330);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup5.Size = new System.Drawing.Size(887, 68);
            this.layoutControlGroup5.Text = "Autenticação webservice";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtLoginWebservice;
            this.layoutControlItem4.CustomizationFormText = "Login webservice";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(171, 40);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(436, 40);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Login webservice";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtSenhawebservice;
            this.layoutControlItem11.CustomizationFormText = "Senha webservice";
            this.layoutControlItem11.Location = new System.Drawing.Point(436, 0);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(171, 40);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(310, 40);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Senha webservice";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.ckeUtilizarAutenticacao;
            this.layoutControlItem13.CustomizationFormText = "Utilizar Autenticação";
            this.layoutControlItem13.Location = new System.Drawing.Point(746, 0);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(131, 40);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(131, 40);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 15, 2);
            this.layoutControlItem13.Size = new System.Drawing.Size(131, 40);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Utilizar Autenticação";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // lciPadraoBiometrico
            // 
            this.lciPadraoBiometrico.CustomizationFormText = "Biometria";
            this.lciPadraoBiometrico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12});
            this.lciPadraoBiometrico.Location = new System.Drawing.Point(0, 398);
            this.lciPadraoBiometrico.Name = "lciPadraoBiometrico";
            this.lciPadraoBiometrico.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lciPadraoBiometrico.Size = new System.Drawing.Size(887, 68);
            this.lciPadraoBiometrico.Text = "Biometria";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cbePadraoBiometrico;
            this.layoutControlItem12.CustomizationFormText = "Padrão Biométrico";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(877, 40);
            this.layoutControlItem12.Text = "Padrão Biométrico";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.ckeLoginAutomatico;
            this.layoutControlItem14.Location = new System.Drawing.Point(442, 466);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(222, 23);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            this.layoutControlItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.checkProc;
            this.layoutControlItem15.Location = new System.Drawing.Point(664, 466);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(223, 23);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // ParametrosSIstemaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 547);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ParametrosSIstemaForm";
            this.Text = "Parâmetros do Sistema";
            this.Load += new System.EventHandler(this.ParametrosSIstemaForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkProc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeLoginAutomatico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeUtilizarAutenticacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePadraoBiometrico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhawebservice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginWebservice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaProxy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_Proxy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuarioProxy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDominioServidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaAcesso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPServidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerificaAtualizacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAtivarProxy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvListaParametros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrestadoresParametros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTipoLeitorComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.senhaProxyTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadraoBiometrico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpProxy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpAutenticacaoWebservice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        public DevExpress.XtraGrid.GridControl grvListaParametros;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPrestadoresParametros;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryTipoLeitorComboBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit senhaProxyTextEdit;
        private DevExpress.XtraEditors.SimpleButton btnSalvarParametrosSistema;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtValor;
        private DevExpress.XtraEditors.ComboBoxEdit cbAtivarProxy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.CheckEdit chkVerificaAtualizacao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txtIPServidor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit txtDominioServidor;
        private DevExpress.XtraEditors.TextEdit txtPortaAcesso;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit txtSenhaProxy;
        private DevExpress.XtraEditors.TextEdit txtUsuarioProxy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem txtSenhaUsuario;
        private System.Windows.Forms.BindingSource BS_Proxy;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpProxy;
        private DevExpress.XtraEditors.TextEdit txtSenhawebservice;
        private DevExpress.XtraEditors.TextEdit txtLoginWebservice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpAutenticacaoWebservice;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.ComboBoxEdit cbePadraoBiometrico;
        private DevExpress.XtraLayout.LayoutControlGroup lciPadraoBiometrico;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.CheckEdit ckeUtilizarAutenticacao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.CheckEdit ckeLoginAutomatico;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.CheckEdit checkProc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    }
}
