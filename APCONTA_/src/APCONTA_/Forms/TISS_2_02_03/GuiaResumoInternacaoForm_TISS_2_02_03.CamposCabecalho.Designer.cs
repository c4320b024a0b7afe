namespace APCONTA_.Forms.TISS_2_02_03
{
	public partial class GuiaResumoInternacaoForm_TISS_2_02_03 : MasterFormManterEntity
	{
		private void InitializeComponentPart3()
		{
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule8 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule9 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule10 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule11 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule12 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule13 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule14 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule15 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule16 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			this.chkComplicacao.Properties.Appearance.Options.UseBackColor = true;
			this.chkComplicacao.Properties.Caption = "Complic. Puerpério";
			this.chkComplicacao.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.chkComplicacao.Properties.ValueChecked = "true";
			this.chkComplicacao.Properties.ValueGrayed = "false";
			this.chkComplicacao.Properties.ValueUnchecked = "false";
			this.chkComplicacao.Size = new System.Drawing.Size(151, 19);
			this.chkComplicacao.StyleController = this._layoutControl;
			this.chkComplicacao.TabIndex = 22;
			// 
			// chkBaixoPeso
			// 
			this.chkBaixoPeso.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sBaixoPeso", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkBaixoPeso.EditValue = "false";
			this.chkBaixoPeso.Location = new System.Drawing.Point(262, 99);
			this.chkBaixoPeso.Name = "chkBaixoPeso";
			this.chkBaixoPeso.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.chkBaixoPeso.Properties.Appearance.Options.UseBackColor = true;
			this.chkBaixoPeso.Properties.Caption = "Bx. Peso<2,5Kg";
			this.chkBaixoPeso.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.chkBaixoPeso.Properties.ValueChecked = "true";
			this.chkBaixoPeso.Properties.ValueGrayed = "false";
			this.chkBaixoPeso.Properties.ValueUnchecked = "false";
			this.chkBaixoPeso.Size = new System.Drawing.Size(144, 19);
			this.chkBaixoPeso.StyleController = this._layoutControl;
			this.chkBaixoPeso.TabIndex = 25;
			// 
			// txtNumGuiaPrestador
			// 
			this.txtNumGuiaPrestador.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sNumeroGuiaPrestador", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtNumGuiaPrestador.Enabled = false;
			this.txtNumGuiaPrestador.Location = new System.Drawing.Point(396, -119);
			this.txtNumGuiaPrestador.Name = "txtNumGuiaPrestador";
			this.txtNumGuiaPrestador.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.txtNumGuiaPrestador.Properties.Appearance.Options.UseBackColor = true;
			this.txtNumGuiaPrestador.Properties.Mask.EditMask = "[0-9a-zA-Z]{0,20}";
			this.txtNumGuiaPrestador.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtNumGuiaPrestador.Properties.MaxLength = 20;
			this.txtNumGuiaPrestador.Properties.ReadOnly = true;
			this.txtNumGuiaPrestador.Size = new System.Drawing.Size(365, 20);
			this.txtNumGuiaPrestador.StyleController = this._layoutControl;
			this.txtNumGuiaPrestador.TabIndex = 8;
			this.txtNumGuiaPrestador.TabStop = false;
			this.txtNumGuiaPrestador.Tag = "1";
			// 
			// iControleGRISpinEdit
			// 
			this.iControleGRISpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.iControleGRISpinEdit.Location = new System.Drawing.Point(7, 593);
			this.iControleGRISpinEdit.Name = "iControleGRISpinEdit";
			this.iControleGRISpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.iControleGRISpinEdit.Size = new System.Drawing.Size(801, 20);
			this.iControleGRISpinEdit.StyleController = this._layoutControl;
			this.iControleGRISpinEdit.TabIndex = 94;
			// 
			// bteNumCarteiraBeneficiario
			// 
			this.bteNumCarteiraBeneficiario.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sNumeroCarteira", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.bteNumCarteiraBeneficiario.Location = new System.Drawing.Point(9, -58);
			this.bteNumCarteiraBeneficiario.MaximumSize = new System.Drawing.Size(0, 20);
			this.bteNumCarteiraBeneficiario.MinimumSize = new System.Drawing.Size(0, 20);
			this.bteNumCarteiraBeneficiario.Name = "bteNumCarteiraBeneficiario";
			this.bteNumCarteiraBeneficiario.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.bteNumCarteiraBeneficiario.Properties.Appearance.Options.UseBackColor = true;
			serializableAppearanceObject1.Options.UseImage = true;
			this.bteNumCarteiraBeneficiario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::APCONTA_.Properties.Resources.RibbonPrintPreview_ShowNextPage, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
			this.bteNumCarteiraBeneficiario.Properties.Mask.EditMask = "[0-9]{1,20}";
			this.bteNumCarteiraBeneficiario.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.bteNumCarteiraBeneficiario.Properties.MaxLength = 20;
			this.bteNumCarteiraBeneficiario.Size = new System.Drawing.Size(135, 20);
			this.bteNumCarteiraBeneficiario.StyleController = this._layoutControl;
			this.bteNumCarteiraBeneficiario.TabIndex = 8;
			conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule5.ErrorText = "Campo obrigatório não preenchido.";
			conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.vpGuiaResumoInternacao.SetValidationRule(this.bteNumCarteiraBeneficiario, conditionValidationRule5);
			this.bteNumCarteiraBeneficiario.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteNumCarteiraBeneficiario_ButtonClick);
			this.bteNumCarteiraBeneficiario.Leave += new System.EventHandler(this.bteNumCarteiraBeneficiario_Leave);
			// 
			// chkAtendimento
			// 
			this.chkAtendimento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sAtendimentoRNSalaParto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkAtendimento.EditValue = "false";
			this.chkAtendimento.Location = new System.Drawing.Point(262, 69);
			this.chkAtendimento.Name = "chkAtendimento";
			this.chkAtendimento.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.chkAtendimento.Properties.Appearance.Options.UseBackColor = true;
			this.chkAtendimento.Properties.Appearance.Options.UseTextOptions = true;
			this.chkAtendimento.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.chkAtendimento.Properties.Caption = "Atend. ao RN na sala de Parto";
			this.chkAtendimento.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.chkAtendimento.Properties.ValueChecked = "true";
			this.chkAtendimento.Properties.ValueGrayed = "false";
			this.chkAtendimento.Properties.ValueUnchecked = "false";
			this.chkAtendimento.Size = new System.Drawing.Size(144, 30);
			this.chkAtendimento.StyleController = this._layoutControl;
			this.chkAtendimento.TabIndex = 23;
			// 
			// lueCodigoObtoEmMulher
			// 
			this.lueCodigoObtoEmMulher.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sCodigoObtoEmMulher", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.lueCodigoObtoEmMulher.Location = new System.Drawing.Point(574, 18);
			this.lueCodigoObtoEmMulher.Name = "lueCodigoObtoEmMulher";
			this.lueCodigoObtoEmMulher.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.lueCodigoObtoEmMulher.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.lueCodigoObtoEmMulher.Properties.Appearance.Options.UseBackColor = true;
			this.lueCodigoObtoEmMulher.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueCodigoObtoEmMulher.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoObtoEmMulher", "Código", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoObtoEmMulher", "Descrição", 127, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.lueCodigoObtoEmMulher.Properties.DataSource = this.DM_ObitoMulher;
			this.lueCodigoObtoEmMulher.Properties.DisplayMember = "sDescricaoObtoEmMulher";
			this.lueCodigoObtoEmMulher.Properties.NullText = "";
			this.lueCodigoObtoEmMulher.Properties.PopupWidth = 200;
			this.lueCodigoObtoEmMulher.Properties.ValueMember = "sCodigoObtoEmMulher";
			this.lueCodigoObtoEmMulher.Size = new System.Drawing.Size(144, 20);
			this.lueCodigoObtoEmMulher.StyleController = this._layoutControl;
			this.lueCodigoObtoEmMulher.TabIndex = 28;
			this.lueCodigoObtoEmMulher.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCodigoObtoEmMulher_KeyDown);
			this.lueCodigoObtoEmMulher.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lueCodigoObtoEmMulher_KeyUp);
			// 
			// DM_ObitoMulher
			// 
			this.DM_ObitoMulher.DataSource = typeof(Dominio.Models.DM_OEM_ObtoEmMulher);
			// 
			// lueCodigoRegimeInternacao
			// 
			this.lueCodigoRegimeInternacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sCodigoRegimeInternacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.lueCodigoRegimeInternacao.Location = new System.Drawing.Point(138, 139);
			this.lueCodigoRegimeInternacao.Name = "lueCodigoRegimeInternacao";
			this.lueCodigoRegimeInternacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.lueCodigoRegimeInternacao.Properties.Appearance.Options.UseBackColor = true;
			this.lueCodigoRegimeInternacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueCodigoRegimeInternacao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoRegimeInternacao", "Código", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoRegimeInternacao", "Descrição", 145, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.lueCodigoRegimeInternacao.Properties.DataSource = this.DM_RegimeInternacao;
			this.lueCodigoRegimeInternacao.Properties.DisplayMember = "sDescricaoRegimeInternacao";
			this.lueCodigoRegimeInternacao.Properties.NullText = "";
			this.lueCodigoRegimeInternacao.Properties.ValueMember = "sCodigoRegimeInternacao";
			this.lueCodigoRegimeInternacao.Size = new System.Drawing.Size(114, 20);
			this.lueCodigoRegimeInternacao.StyleController = this._layoutControl;
			this.lueCodigoRegimeInternacao.TabIndex = 18;
			conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule6.ErrorText = "Campo obrigatório não preenchido.";
			conditionValidationRule6.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.vpGuiaResumoInternacao.SetValidationRule(this.lueCodigoRegimeInternacao, conditionValidationRule6);
			// 
			// DM_RegimeInternacao
			// 
			this.DM_RegimeInternacao.DataSource = typeof(Dominio.Models.DM_RIN_RegimeInternacao);
			// 
			// dteDataHoraSaida
			// 
			this.dteDataHoraSaida.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "dDataHoraSaidaInternacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.dteDataHoraSaida.EditValue = null;
			this.dteDataHoraSaida.Location = new System.Drawing.Point(138, 81);
			this.dteDataHoraSaida.Name = "dteDataHoraSaida";
			this.dteDataHoraSaida.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dteDataHoraSaida.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.dteDataHoraSaida.Properties.Appearance.Options.UseBackColor = true;
			this.dteDataHoraSaida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteDataHoraSaida.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dteDataHoraSaida.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
			this.dteDataHoraSaida.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
			this.dteDataHoraSaida.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dteDataHoraSaida.Size = new System.Drawing.Size(114, 20);
			this.dteDataHoraSaida.StyleController = this._layoutControl;
			this.dteDataHoraSaida.TabIndex = 16;
			// 
			// lueCodigoTipoInternacao
			// 
			this.lueCodigoTipoInternacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sCodigoTipoInternacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.lueCodigoTipoInternacao.Location = new System.Drawing.Point(138, 110);
			this.lueCodigoTipoInternacao.Name = "lueCodigoTipoInternacao";
			this.lueCodigoTipoInternacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.lueCodigoTipoInternacao.Properties.Appearance.Options.UseBackColor = true;
			this.lueCodigoTipoInternacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueCodigoTipoInternacao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoTipoInternacao", "Código", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoTipoInternacao", "Descrição", 130, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.lueCodigoTipoInternacao.Properties.DataSource = this.DM_TipoInternacao;
			this.lueCodigoTipoInternacao.Properties.DisplayMember = "sDescricaoTipoInternacao";
			this.lueCodigoTipoInternacao.Properties.MaxLength = 3;
			this.lueCodigoTipoInternacao.Properties.NullText = "";
			this.lueCodigoTipoInternacao.Properties.ValueMember = "sCodigoTipoInternacao";
			this.lueCodigoTipoInternacao.Size = new System.Drawing.Size(114, 20);
			this.lueCodigoTipoInternacao.StyleController = this._layoutControl;
			this.lueCodigoTipoInternacao.TabIndex = 17;
			conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule7.ErrorText = "Campo obrigatório não preenchido.";
			conditionValidationRule7.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.vpGuiaResumoInternacao.SetValidationRule(this.lueCodigoTipoInternacao, conditionValidationRule7);
			// 
			// DM_TipoInternacao
			// 
			this.DM_TipoInternacao.DataSource = typeof(Dominio.Models.DM_TIN_TipoInternacao);
			// 
			// dteDataHoraInternacao
			// 
			this.dteDataHoraInternacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "dDataHoraInternacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.dteDataHoraInternacao.EditValue = null;
			this.dteDataHoraInternacao.Location = new System.Drawing.Point(138, 52);
			this.dteDataHoraInternacao.Name = "dteDataHoraInternacao";
			this.dteDataHoraInternacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.dteDataHoraInternacao.Properties.Appearance.Options.UseBackColor = true;
			this.dteDataHoraInternacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteDataHoraInternacao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dteDataHoraInternacao.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
			this.dteDataHoraInternacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
			this.dteDataHoraInternacao.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dteDataHoraInternacao.Size = new System.Drawing.Size(114, 20);
			this.dteDataHoraInternacao.StyleController = this._layoutControl;
			this.dteDataHoraInternacao.TabIndex = 15;
			conditionValidationRule8.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule8.ErrorText = "Campo obrigatório não preenchido.";
			conditionValidationRule8.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.vpGuiaResumoInternacao.SetValidationRule(this.dteDataHoraInternacao, conditionValidationRule8);
			// 
			// lueCodTipoAcomodacao
			// 
			this.lueCodTipoAcomodacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sCodigoTipoAcomodacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.lueCodTipoAcomodacao.Location = new System.Drawing.Point(138, 24);
			this.lueCodTipoAcomodacao.Name = "lueCodTipoAcomodacao";
			this.lueCodTipoAcomodacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.lueCodTipoAcomodacao.Properties.Appearance.Options.UseBackColor = true;
			this.lueCodTipoAcomodacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueCodTipoAcomodacao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoTipoAcomodacao", "Código", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoTipoAcomodacao", "Descrição", 138, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.lueCodTipoAcomodacao.Properties.DataSource = this.DM_TipoAcomodacao;
			this.lueCodTipoAcomodacao.Properties.DisplayMember = "sDescricaoTipoAcomodacao";
			this.lueCodTipoAcomodacao.Properties.MaxLength = 5;
			this.lueCodTipoAcomodacao.Properties.NullText = "";
			this.lueCodTipoAcomodacao.Properties.ValueMember = "sCodigoTipoAcomodacao";
			this.lueCodTipoAcomodacao.Size = new System.Drawing.Size(114, 20);
			this.lueCodTipoAcomodacao.StyleController = this._layoutControl;
			this.lueCodTipoAcomodacao.TabIndex = 14;
			conditionValidationRule9.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule9.ErrorText = "Campo obrigatório não preenchido.";
			conditionValidationRule9.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.vpGuiaResumoInternacao.SetValidationRule(this.lueCodTipoAcomodacao, conditionValidationRule9);
			// 
			// DM_TipoAcomodacao
			// 
			this.DM_TipoAcomodacao.DataSource = typeof(Dominio.Models.DM_TAC_TipoAcomodacao);
			// 
			// lueCodCaraterInternacao
			// 
			this.lueCodCaraterInternacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sCodigoCaraterAtendimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.lueCodCaraterInternacao.Location = new System.Drawing.Point(138, -5);
			this.lueCodCaraterInternacao.Name = "lueCodCaraterInternacao";
			this.lueCodCaraterInternacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.lueCodCaraterInternacao.Properties.Appearance.Options.UseBackColor = true;
			this.lueCodCaraterInternacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueCodCaraterInternacao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoCaraterAtendimento", "Código", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoCaraterAtendimento", "Descrição", 155, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.lueCodCaraterInternacao.Properties.DataSource = this.DM_TSW_CaraterAtendimento;
			this.lueCodCaraterInternacao.Properties.DisplayMember = "sDescricaoCaraterAtendimento";
			this.lueCodCaraterInternacao.Properties.NullText = "";
			this.lueCodCaraterInternacao.Properties.ValueMember = "sCodigoCaraterAtendimento";
			this.lueCodCaraterInternacao.Size = new System.Drawing.Size(114, 20);
			this.lueCodCaraterInternacao.StyleController = this._layoutControl;
			this.lueCodCaraterInternacao.TabIndex = 13;
			conditionValidationRule10.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule10.ErrorText = "Campo obrigatório não preenchido.";
			conditionValidationRule10.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.vpGuiaResumoInternacao.SetValidationRule(this.lueCodCaraterInternacao, conditionValidationRule10);
			// 
			// DM_TSW_CaraterAtendimento
			// 
			this.DM_TSW_CaraterAtendimento.DataSource = typeof(Dominio.Models.TSW_CTA_CaraterAtendimento);
			// 
			// dteDataValidadeSenha
			// 
			this.dteDataValidadeSenha.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "dDataValidadeSenha", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.dteDataValidadeSenha.EditValue = null;
			this.dteDataValidadeSenha.Location = new System.Drawing.Point(631, -156);
			this.dteDataValidadeSenha.Name = "dteDataValidadeSenha";
			this.dteDataValidadeSenha.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dteDataValidadeSenha.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.dteDataValidadeSenha.Properties.Appearance.Options.UseBackColor = true;
			this.dteDataValidadeSenha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteDataValidadeSenha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dteDataValidadeSenha.Properties.Mask.EditMask = "dd/MM/yyyy";
			this.dteDataValidadeSenha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
			this.dteDataValidadeSenha.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dteDataValidadeSenha.Size = new System.Drawing.Size(130, 20);
			this.dteDataValidadeSenha.StyleController = this._layoutControl;
			this.dteDataValidadeSenha.TabIndex = 5;
			// 
			// txtSenhaAutorizacao
			// 
			this.txtSenhaAutorizacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sSenhaAutorizacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtSenhaAutorizacao.Location = new System.Drawing.Point(435, -156);
			this.txtSenhaAutorizacao.Name = "txtSenhaAutorizacao";
			this.txtSenhaAutorizacao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.txtSenhaAutorizacao.Properties.Mask.EditMask = "[0-9a-zA-Z]{0,20}";
			this.txtSenhaAutorizacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtSenhaAutorizacao.Properties.MaxLength = 20;
			this.txtSenhaAutorizacao.Size = new System.Drawing.Size(192, 20);
			this.txtSenhaAutorizacao.StyleController = this._layoutControl;
			this.txtSenhaAutorizacao.TabIndex = 4;
			conditionValidationRule11.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule11.ErrorText = "Campo obrigatório não preenchido.";
			conditionValidationRule11.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.vpGuiaResumoInternacao.SetValidationRule(this.txtSenhaAutorizacao, conditionValidationRule11);
			// 
			// dteDataAutorizacao
			// 
			this.dteDataAutorizacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "dDataAutorizacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.dteDataAutorizacao.EditValue = null;
			this.dteDataAutorizacao.Location = new System.Drawing.Point(297, -156);
			this.dteDataAutorizacao.Name = "dteDataAutorizacao";
			this.dteDataAutorizacao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dteDataAutorizacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteDataAutorizacao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dteDataAutorizacao.Properties.Mask.EditMask = "dd/MM/yyyy";
			this.dteDataAutorizacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
			this.dteDataAutorizacao.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dteDataAutorizacao.Size = new System.Drawing.Size(134, 20);
			this.dteDataAutorizacao.StyleController = this._layoutControl;
			this.dteDataAutorizacao.TabIndex = 3;
			conditionValidationRule12.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule12.ErrorText = "Campo obrigatório não preenchido.";
			conditionValidationRule12.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.vpGuiaResumoInternacao.SetValidationRule(this.dteDataAutorizacao, conditionValidationRule12);
			// 
			// sNumeroGuiaOperadoraTextEdit
			// 
			this.sNumeroGuiaOperadoraTextEdit.Location = new System.Drawing.Point(134, 27);
			this.sNumeroGuiaOperadoraTextEdit.Name = "sNumeroGuiaOperadoraTextEdit";
			this.sNumeroGuiaOperadoraTextEdit.Size = new System.Drawing.Size(331, 20);
			this.sNumeroGuiaOperadoraTextEdit.StyleController = this._layoutControl;
			this.sNumeroGuiaOperadoraTextEdit.TabIndex = 9;
			// 
			// sNumeroGuiaPrestadorTextEdit
			// 
			this.sNumeroGuiaPrestadorTextEdit.Location = new System.Drawing.Point(407, 27);
			this.sNumeroGuiaPrestadorTextEdit.Name = "sNumeroGuiaPrestadorTextEdit";
			this.sNumeroGuiaPrestadorTextEdit.Size = new System.Drawing.Size(50, 20);
			this.sNumeroGuiaPrestadorTextEdit.StyleController = this._layoutControl;
			this.sNumeroGuiaPrestadorTextEdit.TabIndex = 8;
			// 
			// dteValidadeCarteira
			// 
			this.dteValidadeCarteira.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "dValidadeCarteira", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.dteValidadeCarteira.EditValue = null;
			this.dteValidadeCarteira.Location = new System.Drawing.Point(347, -58);
			this.dteValidadeCarteira.Name = "dteValidadeCarteira";
			this.dteValidadeCarteira.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dteValidadeCarteira.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.dteValidadeCarteira.Properties.Appearance.Options.UseBackColor = true;
			this.dteValidadeCarteira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteValidadeCarteira.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dteValidadeCarteira.Properties.Mask.EditMask = "dd/MM/yyyy";
			this.dteValidadeCarteira.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
			this.dteValidadeCarteira.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dteValidadeCarteira.Size = new System.Drawing.Size(126, 20);
			this.dteValidadeCarteira.StyleController = this._layoutControl;
			this.dteValidadeCarteira.TabIndex = 10;
			// 
			// txtNumeroCNS
			// 
			this.txtNumeroCNS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sNumeroCNS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtNumeroCNS.Location = new System.Drawing.Point(766, -58);
			this.txtNumeroCNS.Name = "txtNumeroCNS";
			this.txtNumeroCNS.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.txtNumeroCNS.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.txtNumeroCNS.Properties.Appearance.Options.UseBackColor = true;
			this.txtNumeroCNS.Properties.Mask.EditMask = "[0-9a-zA-Z]{0,15}";
			this.txtNumeroCNS.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtNumeroCNS.Properties.MaxLength = 15;
			this.txtNumeroCNS.Size = new System.Drawing.Size(157, 20);
			this.txtNumeroCNS.StyleController = this._layoutControl;
			this.txtNumeroCNS.TabIndex = 12;
			// 
			// txtNomeBeneficiario
			// 
			this.txtNomeBeneficiario.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sNomeBeneficiario", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtNomeBeneficiario.Location = new System.Drawing.Point(477, -58);
			this.txtNomeBeneficiario.Name = "txtNomeBeneficiario";
			this.txtNomeBeneficiario.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtNomeBeneficiario.Properties.Appearance.Options.UseBackColor = true;
			this.txtNomeBeneficiario.Properties.Mask.EditMask = "[0-9a-zA-Z ]{1,70}";
			this.txtNomeBeneficiario.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtNomeBeneficiario.Properties.MaxLength = 70;
			this.txtNomeBeneficiario.Size = new System.Drawing.Size(285, 20);
			this.txtNomeBeneficiario.StyleController = this._layoutControl;
			this.txtNomeBeneficiario.TabIndex = 11;
			conditionValidationRule13.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule13.ErrorText = "Campo obrigatório não preenchido.";
			conditionValidationRule13.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.vpGuiaResumoInternacao.SetValidationRule(this.txtNomeBeneficiario, conditionValidationRule13);
			// 
			// dteDataEmissaoGuia
			// 
			this.dteDataEmissaoGuia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "dDataEmissaoGuia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.dteDataEmissaoGuia.EditValue = null;
			this.dteDataEmissaoGuia.Location = new System.Drawing.Point(9, -119);
			this.dteDataEmissaoGuia.Name = "dteDataEmissaoGuia";
			this.dteDataEmissaoGuia.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dteDataEmissaoGuia.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.dteDataEmissaoGuia.Properties.Appearance.Options.UseBackColor = true;
			this.dteDataEmissaoGuia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteDataEmissaoGuia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dteDataEmissaoGuia.Properties.Mask.EditMask = "dd/MM/yyyy";
			this.dteDataEmissaoGuia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
			this.dteDataEmissaoGuia.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dteDataEmissaoGuia.Size = new System.Drawing.Size(134, 20);
			this.dteDataEmissaoGuia.StyleController = this._layoutControl;
			this.dteDataEmissaoGuia.TabIndex = 6;
			conditionValidationRule14.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule14.ErrorText = "Campo obrigatório não preenchido.";
			conditionValidationRule14.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.vpGuiaResumoInternacao.SetValidationRule(this.dteDataEmissaoGuia, conditionValidationRule14);
			// 
			// txtRegistroANS
			// 
			this.txtRegistroANS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sRegistroANS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtRegistroANS.Enabled = false;
			this.txtRegistroANS.Location = new System.Drawing.Point(9, -156);
			this.txtRegistroANS.Name = "txtRegistroANS";
			this.txtRegistroANS.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.txtRegistroANS.Properties.Appearance.Options.UseBackColor = true;
			this.txtRegistroANS.Properties.MaxLength = 6;
			this.txtRegistroANS.Properties.ReadOnly = true;
			this.txtRegistroANS.Size = new System.Drawing.Size(134, 20);
			this.txtRegistroANS.StyleController = this._layoutControl;
			this.txtRegistroANS.TabIndex = 1;
			this.txtRegistroANS.TabStop = false;
			this.txtRegistroANS.Tag = "1";
			// 
			// lueCodigoTipoFaturamento
			// 
			this.lueCodigoTipoFaturamento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sCodigoTipoFaturamento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.lueCodigoTipoFaturamento.Location = new System.Drawing.Point(9, 508);
			this.lueCodigoTipoFaturamento.Name = "lueCodigoTipoFaturamento";
			this.lueCodigoTipoFaturamento.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.lueCodigoTipoFaturamento.Properties.Appearance.Options.UseBackColor = true;
			this.lueCodigoTipoFaturamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueCodigoTipoFaturamento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoTipoFaturamento", "Código", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoTipoFaturamento", "Descrição", 139, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.lueCodigoTipoFaturamento.Properties.DataSource = this.DM_TipoFaturamento;
			this.lueCodigoTipoFaturamento.Properties.DisplayMember = "sDescricaoTipoFaturamento";
			this.lueCodigoTipoFaturamento.Properties.NullText = "";
			this.lueCodigoTipoFaturamento.Properties.ValueMember = "sCodigoTipoFaturamento";
			this.lueCodigoTipoFaturamento.Size = new System.Drawing.Size(155, 20);
			this.lueCodigoTipoFaturamento.StyleController = this._layoutControl;
			this.lueCodigoTipoFaturamento.TabIndex = 41;
			conditionValidationRule15.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule15.ErrorText = "Campo obrigatório não preenchido.";
			conditionValidationRule15.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.vpGuiaResumoInternacao.SetValidationRule(this.lueCodigoTipoFaturamento, conditionValidationRule15);
			// 
			// DM_TipoFaturamento
			// 
			this.DM_TipoFaturamento.DataSource = typeof(Dominio.Models.DM_TFT_TipoFaturamento);
			// 
			// txtTabelaProcedimentoAbaEquipe
			// 
			this.txtTabelaProcedimentoAbaEquipe.BackColor = System.Drawing.SystemColors.Control;
			this.txtTabelaProcedimentoAbaEquipe.Enabled = false;
			this.txtTabelaProcedimentoAbaEquipe.Location = new System.Drawing.Point(311, 225);
			this.txtTabelaProcedimentoAbaEquipe.Name = "txtTabelaProcedimentoAbaEquipe";
			this.txtTabelaProcedimentoAbaEquipe.Size = new System.Drawing.Size(80, 37);
			this.txtTabelaProcedimentoAbaEquipe.TabIndex = 101;
			this.txtTabelaProcedimentoAbaEquipe.TabStop = false;
			// 
			// txtCodProcedimentoAbaEquipe
			// 
			this.txtCodProcedimentoAbaEquipe.BackColor = System.Drawing.SystemColors.Control;
			this.txtCodProcedimentoAbaEquipe.Enabled = false;
			this.txtCodProcedimentoAbaEquipe.Location = new System.Drawing.Point(174, 225);
			this.txtCodProcedimentoAbaEquipe.Name = "txtCodProcedimentoAbaEquipe";
			this.txtCodProcedimentoAbaEquipe.ReadOnly = true;
			this.txtCodProcedimentoAbaEquipe.Size = new System.Drawing.Size(133, 37);
			this.txtCodProcedimentoAbaEquipe.TabIndex = 100;
			this.txtCodProcedimentoAbaEquipe.TabStop = false;
			// 
			// txtDescricaoProcedimentoAbaEquipe
			// 
			this.txtDescricaoProcedimentoAbaEquipe.Enabled = false;
			this.txtDescricaoProcedimentoAbaEquipe.Location = new System.Drawing.Point(395, 225);
			this.txtDescricaoProcedimentoAbaEquipe.Name = "txtDescricaoProcedimentoAbaEquipe";
			this.txtDescricaoProcedimentoAbaEquipe.ReadOnly = true;
			this.txtDescricaoProcedimentoAbaEquipe.Size = new System.Drawing.Size(522, 37);
			this.txtDescricaoProcedimentoAbaEquipe.TabIndex = 57;
			this.txtDescricaoProcedimentoAbaEquipe.TabStop = false;
			this.txtDescricaoProcedimentoAbaEquipe.Tag = "1";
			// 
			// lueCodMotivoSaida
			// 
			this.lueCodMotivoSaida.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sCodigoMotivoSaida", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.lueCodMotivoSaida.Location = new System.Drawing.Point(233, 343);
			this.lueCodMotivoSaida.Name = "lueCodMotivoSaida";
			this.lueCodMotivoSaida.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.lueCodMotivoSaida.Properties.Appearance.Options.UseBackColor = true;
			this.lueCodMotivoSaida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueCodMotivoSaida.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoMotivoSaida", "Código", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoMotivoSaida", "Descrição", 115, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.lueCodMotivoSaida.Properties.DataSource = this.DM_MotivoSaidaInternacao;
			this.lueCodMotivoSaida.Properties.DisplayMember = "sDescricaoMotivoSaida";
			this.lueCodMotivoSaida.Properties.NullText = "";
			this.lueCodMotivoSaida.Properties.ValueMember = "sCodigoMotivoSaida";
			this.lueCodMotivoSaida.Size = new System.Drawing.Size(579, 20);
			this.lueCodMotivoSaida.StyleController = this._layoutControl;
			this.lueCodMotivoSaida.TabIndex = 34;
			conditionValidationRule16.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule16.ErrorText = "Campo obrigatório não preenchido.";
			conditionValidationRule16.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.vpGuiaResumoInternacao.SetValidationRule(this.lueCodMotivoSaida, conditionValidationRule16);
			// 
			// DM_MotivoSaidaInternacao
			// 
			this.DM_MotivoSaidaInternacao.DataSource = typeof(Dominio.Models.DM_MSI_MotivoSaida_Internacao);
			// 
			// gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl
			// 
			this.gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl.DataSource = this.bsGuiaResumoInternacao_OutrasDespesas;
			this.gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl.EmbeddedNavigator.TextStringFormat = "Item {0} de {1}";
			this.gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl.Location = new System.Drawing.Point(9, 206);
			this.gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl.MainView = this.gridViewOutrasDespesas;
		}
	}
}
