/*
 * Wires the form's editors into the layout and binds birth, death and total fields to the guide's
 * data source.
 */
namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaResumoInternacaoForm_TISS_2_02_03 : MasterFormManterEntity
    {
        /// <summary>
        /// Birth and death count editors accept at most two digits, capped at 99.
        /// </summary>
        void InitializeComponentPart2()
        {
            this._layoutControl.Controls.Add(this.txtTotalGasesMedicinais);
            this._layoutControl.Controls.Add(this.txtTotalMedicamentos);
            this._layoutControl.Controls.Add(this.txtTotalMateriais);
            this._layoutControl.Controls.Add(this.txtTotalTaxasAlugueis);
            this._layoutControl.Controls.Add(this.txtTotalDiarias);
            this._layoutControl.Controls.Add(this.txtTotalProcedimentos);
            this._layoutControl.Controls.Add(this.lueIndicadorAcidente);
            this._layoutControl.Controls.Add(this.chkGestacao);
            this._layoutControl.Controls.Add(this.chkTranstorno);
            this._layoutControl.Controls.Add(this.chkAborto);
            this._layoutControl.Controls.Add(this.txtNumLote);
            this._layoutControl.Controls.Add(this.chkNeoNatal);
            this._layoutControl.Controls.Add(this.chkNormal);
            this._layoutControl.Controls.Add(this.chkCesareo);
            this._layoutControl.Controls.Add(this.chkComplicacao);
            this._layoutControl.Controls.Add(this.chkBaixoPeso);
            this._layoutControl.Controls.Add(this.txtNumGuiaPrestador);
            this._layoutControl.Controls.Add(this.iControleGRISpinEdit);
            this._layoutControl.Controls.Add(this.bteNumCarteiraBeneficiario);
            this._layoutControl.Controls.Add(this.chkAtendimento);
            this._layoutControl.Controls.Add(this.lueCodigoObtoEmMulher);
            this._layoutControl.Controls.Add(this.lueCodigoRegimeInternacao);
            this._layoutControl.Controls.Add(this.dteDataHoraSaida);
            this._layoutControl.Controls.Add(this.lueCodigoTipoInternacao);
            this._layoutControl.Controls.Add(this.dteDataHoraInternacao);
            this._layoutControl.Controls.Add(this.lueCodTipoAcomodacao);
            this._layoutControl.Controls.Add(this.lueCodCaraterInternacao);
            this._layoutControl.Controls.Add(this.dteDataValidadeSenha);
            this._layoutControl.Controls.Add(this.txtSenhaAutorizacao);
            this._layoutControl.Controls.Add(this.dteDataAutorizacao);
            this._layoutControl.Controls.Add(this.sNumeroGuiaOperadoraTextEdit);
            this._layoutControl.Controls.Add(this.sNumeroGuiaPrestadorTextEdit);
            this._layoutControl.Controls.Add(this.dteValidadeCarteira);
            this._layoutControl.Controls.Add(this.txtNumeroCNS);
            this._layoutControl.Controls.Add(this.txtNomeBeneficiario);
            this._layoutControl.Controls.Add(this.dteDataEmissaoGuia);
            this._layoutControl.Controls.Add(this.txtRegistroANS);
            this._layoutControl.Controls.Add(this.lueCodigoTipoFaturamento);
            this._layoutControl.Controls.Add(this.txtTabelaProcedimentoAbaEquipe);
            this._layoutControl.Controls.Add(this.txtCodProcedimentoAbaEquipe);
            this._layoutControl.Controls.Add(this.txtDescricaoProcedimentoAbaEquipe);
            this._layoutControl.Controls.Add(this.lueCodMotivoSaida);
            this._layoutControl.Controls.Add(this.gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl);
            this._layoutControl.Controls.Add(this.lueCID_OP3);
            this._layoutControl.Controls.Add(this.lueCID_OP2);
            this._layoutControl.Controls.Add(this.lueCID_OP1);
            this._layoutControl.Controls.Add(this.txtDiagnostico_Descricao_OP3);
            this._layoutControl.Controls.Add(this.txtDiagnostico_tabela_OP3);
            this._layoutControl.Controls.Add(this.txtDiagnostico_Descricao_OP2);
            this._layoutControl.Controls.Add(this.txtDiagnostico_tabela_OP2);
            this._layoutControl.Controls.Add(this.txtDiagnostico_Descricao_OP1);
            this._layoutControl.Controls.Add(this.txtDiagnostico_tabela_OP1);
            this._layoutControl.Controls.Add(this.gluCIDPrincipal);
            this._layoutControl.Controls.Add(this.txtDiagnostico_tabelaPrincipal);
            this._layoutControl.Controls.Add(this.txtDiagnostico_DescricaoPrincipal);
            this._layoutControl.Controls.Add(this.dataNavigator1);
            this._layoutControl.Controls.Add(this.grvProcedimentoEquipe);
            this._layoutControl.Controls.Add(this.grvOrtesesProteses);
            this._layoutControl.Controls.Add(this.gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl);
            this._layoutControl.Controls.Add(this.txtObservacao);
            this._layoutControl.Controls.Add(this.txtNumGuiaSolicitacao);
            this._layoutControl.Controls.Add(this.txtNomePlano);
            this._layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._layoutControl.OptionsCustomizationForm.ShowLoadButton = false;
            this._layoutControl.OptionsCustomizationForm.ShowSaveButton = false;
            this._layoutControl.OptionsView.AllowItemSkinning = false;
            this._layoutControl.OptionsView.DrawItemBorders = true;
            this._layoutControl.OptionsView.HighlightFocusedItem = true;
            this._layoutControl.Root = this.layoutControlGroup1;
            this._layoutControl.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem6, this.layoutControlItem55, this.layoutControlItem5, this.layoutControlItem56 });
            this._layoutControl.Location = new System.Drawing.Point(0, 30);
            this._layoutControl.Margin = new System.Windows.Forms.Padding(0);
            this._layoutControl.Name = "_layoutControl";
            this._layoutControl.Size = new System.Drawing.Size(949, 574);
            this._layoutControl.TabIndex = 152;
            this._layoutControl.Text = "Prestadores";
            // 
            // txtQtdVivosPrematuros
            // 
            this.txtQtdVivosPrematuros.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "iQtdVivosPrematuros", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtQtdVivosPrematuros.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtQtdVivosPrematuros.Location = new System.Drawing.Point(867, 46);
            this.txtQtdVivosPrematuros.Name = "txtQtdVivosPrematuros";
            this.txtQtdVivosPrematuros.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtQtdVivosPrematuros.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtQtdVivosPrematuros.Properties.Appearance.Options.UseBackColor = true;
            this.txtQtdVivosPrematuros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.txtQtdVivosPrematuros.Properties.IsFloatValue = false;
            this.txtQtdVivosPrematuros.Properties.Mask.EditMask = "\\d{0,2}";
            this.txtQtdVivosPrematuros.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtQtdVivosPrematuros.Properties.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
            this.txtQtdVivosPrematuros.Size = new System.Drawing.Size(50, 20);
            this.txtQtdVivosPrematuros.StyleController = this._layoutControl;
            this.txtQtdVivosPrematuros.TabIndex = 162;
            // 
            // bsGuiaResumoInternacao
            // 
            this.bsGuiaResumoInternacao.DataSource = typeof(Dominio.Models.GUIA_GRI_GuiaResumoInternacao);
            // 
            // iQtdNascidosMortosTextEdit
            // 
            this.iQtdNascidosMortosTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "iQtdNascidosMortos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.iQtdNascidosMortosTextEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.iQtdNascidosMortosTextEdit.Location = new System.Drawing.Point(867, 22);
            this.iQtdNascidosMortosTextEdit.Name = "iQtdNascidosMortosTextEdit";
            this.iQtdNascidosMortosTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.iQtdNascidosMortosTextEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.iQtdNascidosMortosTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.iQtdNascidosMortosTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.iQtdNascidosMortosTextEdit.Properties.IsFloatValue = false;
            this.iQtdNascidosMortosTextEdit.Properties.Mask.EditMask = "\\d{0,2}";
            this.iQtdNascidosMortosTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.iQtdNascidosMortosTextEdit.Properties.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
            this.iQtdNascidosMortosTextEdit.Size = new System.Drawing.Size(50, 20);
            this.iQtdNascidosMortosTextEdit.StyleController = this._layoutControl;
            this.iQtdNascidosMortosTextEdit.TabIndex = 32;
            // 
            // txtNascidosVivos
            // 
            this.txtNascidosVivos.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "iQtdNascidosVivosTermo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNascidosVivos.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNascidosVivos.Location = new System.Drawing.Point(867, -2);
            this.txtNascidosVivos.Name = "txtNascidosVivos";
            this.txtNascidosVivos.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtNascidosVivos.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNascidosVivos.Properties.Appearance.Options.UseBackColor = true;
            this.txtNascidosVivos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.txtNascidosVivos.Properties.IsFloatValue = false;
            this.txtNascidosVivos.Properties.Mask.EditMask = "\\d{0,2}";
            this.txtNascidosVivos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNascidosVivos.Properties.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
            this.txtNascidosVivos.Size = new System.Drawing.Size(50, 20);
            this.txtNascidosVivos.StyleController = this._layoutControl;
            this.txtNascidosVivos.TabIndex = 31;
            // 
            // txtQtdObito
            // 
            this.txtQtdObito.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "iQtdObito", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtQtdObito.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtQtdObito.Location = new System.Drawing.Point(577, 121);
            this.txtQtdObito.Name = "txtQtdObito";
            this.txtQtdObito.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtQtdObito.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtQtdObito.Properties.Appearance.Options.UseBackColor = true;
            this.txtQtdObito.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.txtQtdObito.Properties.IsFloatValue = false;
            this.txtQtdObito.Properties.Mask.EditMask = "\\d{0,2}";
            this.txtQtdObito.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtQtdObito.Properties.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
            this.txtQtdObito.Size = new System.Drawing.Size(138, 20);
            this.txtQtdObito.StyleController = this._layoutControl;
            this.txtQtdObito.TabIndex = 30;
            // 
            // gUIA_GRIOB_GuiaResumoInternacao_ObitoGridControl
            // 
            this.gUIA_GRIOB_GuiaResumoInternacao_ObitoGridControl.DataSource = this.bsGuiaResumoInternacao_Obitos;
            this.gUIA_GRIOB_GuiaResumoInternacao_ObitoGridControl.EmbeddedNavigator.TextStringFormat = "Item {0} de {1}";
            this.gUIA_GRIOB_GuiaResumoInternacao_ObitoGridControl.Location = new System.Drawing.Point(9, 206);
            this.gUIA_GRIOB_GuiaResumoInternacao_ObitoGridControl.MainView = this.gridViewDeclaracaoObito;
            this.gUIA_GRIOB_GuiaResumoInternacao_ObitoGridControl.Name = "gUIA_GRIOB_GuiaResumoInternacao_ObitoGridControl";
            this.gUIA_GRIOB_GuiaResumoInternacao_ObitoGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemTextEdit15, this.gluCodDiagnosticoObito, this.repositoryItemTextEdit16 });
            this.gUIA_GRIOB_GuiaResumoInternacao_ObitoGridControl.Size = new System.Drawing.Size(914, 261);
            this.gUIA_GRIOB_GuiaResumoInternacao_ObitoGridControl.TabIndex = 161;
            this.gUIA_GRIOB_GuiaResumoInternacao_ObitoGridControl.UseEmbeddedNavigator = true;
            this.gUIA_GRIOB_GuiaResumoInternacao_ObitoGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewDeclaracaoObito });
            // 
            // bsGuiaResumoInternacao_Obitos
            // 
            this.bsGuiaResumoInternacao_Obitos.DataSource = typeof(Dominio.Models.GUIA_GRIOB_GuiaResumoInternacao_Obito);
            // 
            // gridViewDeclaracaoObito
            // 
            this.gridViewDeclaracaoObito.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.coliControleGRIO, this.coliControleGRI2, this.colsNumeroDeclaracaoObito, this.colsCodigoDiagnostico, this.colsTabelasDiagnostico, this.colmDescricaoDiagnostico });
            this.gridViewDeclaracaoObito.GridControl = this.gUIA_GRIOB_GuiaResumoInternacao_ObitoGridControl;
            this.gridViewDeclaracaoObito.Name = "gridViewDeclaracaoObito";
            this.gridViewDeclaracaoObito.NewItemRowText = "Clique aqui para adicionar um novo item";
            this.gridViewDeclaracaoObito.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDeclaracaoObito.OptionsCustomization.AllowFilter = false;
            this.gridViewDeclaracaoObito.OptionsCustomization.AllowGroup = false;
            this.gridViewDeclaracaoObito.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDeclaracaoObito.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridViewDeclaracaoObito.OptionsView.ShowGroupPanel = false;
            // 
            // coliControleGRIO
            // 
            this.coliControleGRIO.Caption = "iControleGRIO";
            this.coliControleGRIO.FieldName = "iControleGRIO";
            this.coliControleGRIO.Name = "coliControleGRIO";
            this.coliControleGRIO.OptionsColumn.ReadOnly = true;
            // 
            // coliControleGRI2
            // 
            this.coliControleGRI2.Caption = "iControleGRI";
            this.coliControleGRI2.FieldName = "iControleGRI";
            this.coliControleGRI2.Name = "coliControleGRI2";
            // 
            // colsNumeroDeclaracaoObito
            // 
            this.colsNumeroDeclaracaoObito.Caption = "Nº Declaracao de Óbito";
            this.colsNumeroDeclaracaoObito.ColumnEdit = this.repositoryItemTextEdit15;
            this.colsNumeroDeclaracaoObito.FieldName = "sNumeroDeclaracaoObito";
            this.colsNumeroDeclaracaoObito.Name = "colsNumeroDeclaracaoObito";
            this.colsNumeroDeclaracaoObito.OptionsColumn.AllowSize = false;
            this.colsNumeroDeclaracaoObito.Visible = true;
            this.colsNumeroDeclaracaoObito.VisibleIndex = 0;
            this.colsNumeroDeclaracaoObito.Width = 138;
            // 
            // repositoryItemTextEdit15
            // 
            this.repositoryItemTextEdit15.AutoHeight = false;
            this.repositoryItemTextEdit15.MaxLength = 12;
            this.repositoryItemTextEdit15.Name = "repositoryItemTextEdit15";
            // 
            // colsCodigoDiagnostico
            // 
            this.colsCodigoDiagnostico.Caption = "Código Diagnostico";
            this.colsCodigoDiagnostico.ColumnEdit = this.gluCodDiagnosticoObito;
            this.colsCodigoDiagnostico.FieldName = "sCodigoDiagnostico";
            this.colsCodigoDiagnostico.Name = "colsCodigoDiagnostico";
            this.colsCodigoDiagnostico.OptionsColumn.AllowSize = false;
            this.colsCodigoDiagnostico.Visible = true;
            this.colsCodigoDiagnostico.VisibleIndex = 1;
            this.colsCodigoDiagnostico.Width = 113;
            // 
            // gluCodDiagnosticoObito
            // 
            this.gluCodDiagnosticoObito.AutoHeight = false;
            this.gluCodDiagnosticoObito.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gluCodDiagnosticoObito.DataSource = this.TSW_Diagnostico;
            this.gluCodDiagnosticoObito.DisplayMember = "sCodigoDiagnostico";
            this.gluCodDiagnosticoObito.ImmediatePopup = true;
            this.gluCodDiagnosticoObito.MaxLength = 5;
            this.gluCodDiagnosticoObito.Name = "gluCodDiagnosticoObito";
            this.gluCodDiagnosticoObito.NullText = "";
            this.gluCodDiagnosticoObito.PopupFormMinSize = new System.Drawing.Size(600, 0);
            this.gluCodDiagnosticoObito.ValueMember = "sCodigoDiagnostico";
            this.gluCodDiagnosticoObito.View = this.sCodigoDiagnostico_GridLookUpEdit_View;
            this.gluCodDiagnosticoObito.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gluCodDiagnosticoObito_Closed);
            // 
            // TSW_Diagnostico
            // 
            this.TSW_Diagnostico.DataSource = typeof(Dominio.Models.TSW_DGT_Diagnostico);
            // 
            // sCodigoDiagnostico_GridLookUpEdit_View
            // 
            this.sCodigoDiagnostico_GridLookUpEdit_View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colsCodigoDiagnostico1, this.colsCodigoTabelasDiagnostico, this.colsDescricaoDiagnostico });
            this.sCodigoDiagnostico_GridLookUpEdit_View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.sCodigoDiagnostico_GridLookUpEdit_View.Name = "sCodigoDiagnostico_GridLookUpEdit_View";
            this.sCodigoDiagnostico_GridLookUpEdit_View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.sCodigoDiagnostico_GridLookUpEdit_View.OptionsView.ColumnAutoWidth = false;
            this.sCodigoDiagnostico_GridLookUpEdit_View.OptionsView.ShowAutoFilterRow = true;
            this.sCodigoDiagnostico_GridLookUpEdit_View.OptionsView.ShowGroupPanel = false;
            // 
            // colsCodigoDiagnostico1
            // 
            this.colsCodigoDiagnostico1.Caption = "Código";
            this.colsCodigoDiagnostico1.FieldName = "sCodigoDiagnostico";
            this.colsCodigoDiagnostico1.Name = "colsCodigoDiagnostico1";
            this.colsCodigoDiagnostico1.Visible = true;
            this.colsCodigoDiagnostico1.VisibleIndex = 0;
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
            this.colsDescricaoDiagnostico.Width = 300;
            // 
            // colsTabelasDiagnostico
            // 
            this.colsTabelasDiagnostico.Caption = "Tabela Diagnóstico";
            this.colsTabelasDiagnostico.FieldName = "sTabelasDiagnostico";
            this.colsTabelasDiagnostico.Name = "colsTabelasDiagnostico";
            this.colsTabelasDiagnostico.OptionsColumn.AllowEdit = false;
            this.colsTabelasDiagnostico.OptionsColumn.AllowFocus = false;
            this.colsTabelasDiagnostico.OptionsColumn.AllowSize = false;
            this.colsTabelasDiagnostico.OptionsColumn.ReadOnly = true;
            this.colsTabelasDiagnostico.Visible = true;
            this.colsTabelasDiagnostico.VisibleIndex = 2;
            this.colsTabelasDiagnostico.Width = 104;
            // 
            // colmDescricaoDiagnostico
            // 
            this.colmDescricaoDiagnostico.Caption = "Descrição Diagnóstico";
            this.colmDescricaoDiagnostico.ColumnEdit = this.repositoryItemTextEdit16;
            this.colmDescricaoDiagnostico.FieldName = "mDescricaoDiagnostico";
            this.colmDescricaoDiagnostico.Name = "colmDescricaoDiagnostico";
            this.colmDescricaoDiagnostico.OptionsColumn.AllowEdit = false;
            this.colmDescricaoDiagnostico.OptionsColumn.AllowFocus = false;
            this.colmDescricaoDiagnostico.OptionsColumn.AllowSize = false;
            this.colmDescricaoDiagnostico.OptionsColumn.ReadOnly = true;
            this.colmDescricaoDiagnostico.Visible = true;
            this.colmDescricaoDiagnostico.VisibleIndex = 3;
            this.colmDescricaoDiagnostico.Width = 562;
            // 
            // repositoryItemTextEdit16
            // 
            this.repositoryItemTextEdit16.AutoHeight = false;
            this.repositoryItemTextEdit16.MaxLength = 70;
            this.repositoryItemTextEdit16.Name = "repositoryItemTextEdit16";
            // 
            // cbTipoObitoNeonatal
            // 
            this.cbTipoObitoNeonatal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sTipoObito", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbTipoObitoNeonatal.Location = new System.Drawing.Point(577, 84);
            this.cbTipoObitoNeonatal.Name = "cbTipoObitoNeonatal";
            this.cbTipoObitoNeonatal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cbTipoObitoNeonatal.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.cbTipoObitoNeonatal.Properties.Appearance.Options.UseBackColor = true;
            this.cbTipoObitoNeonatal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbTipoObitoNeonatal.Properties.Items.AddRange(new object[] { "Precoce", "Tardio" });
            this.cbTipoObitoNeonatal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTipoObitoNeonatal.Size = new System.Drawing.Size(138, 20);
            this.cbTipoObitoNeonatal.StyleController = this._layoutControl;
            this.cbTipoObitoNeonatal.TabIndex = 29;
            this.cbTipoObitoNeonatal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbTipoObitoNeonatal_KeyDown);
            // 
            // gUIA_GRIN_GuiaResumoInternacao_NascimentoGridControl
            // 
            this.gUIA_GRIN_GuiaResumoInternacao_NascimentoGridControl.DataSource = this.bsGuiaResumoInternacao_Nascimento;
            this.gUIA_GRIN_GuiaResumoInternacao_NascimentoGridControl.EmbeddedNavigator.TextStringFormat = "Item {0} de {1}";
            this.gUIA_GRIN_GuiaResumoInternacao_NascimentoGridControl.Location = new System.Drawing.Point(9, 206);
            this.gUIA_GRIN_GuiaResumoInternacao_NascimentoGridControl.MainView = this.gridView4;
            this.gUIA_GRIN_GuiaResumoInternacao_NascimentoGridControl.Name = "gUIA_GRIN_GuiaResumoInternacao_NascimentoGridControl";
            this.gUIA_GRIN_GuiaResumoInternacao_NascimentoGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.txtNumDeclaracaoNascidoVivo });
            this.gUIA_GRIN_GuiaResumoInternacao_NascimentoGridControl.Size = new System.Drawing.Size(914, 261);
            this.gUIA_GRIN_GuiaResumoInternacao_NascimentoGridControl.TabIndex = 160;
            this.gUIA_GRIN_GuiaResumoInternacao_NascimentoGridControl.UseEmbeddedNavigator = true;
            this.gUIA_GRIN_GuiaResumoInternacao_NascimentoGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView4 });
            // 
            // bsGuiaResumoInternacao_Nascimento
            // 
            this.bsGuiaResumoInternacao_Nascimento.DataSource = typeof(Dominio.Models.GUIA_GRIN_GuiaResumoInternacao_Nascimento);
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.coliControleGRIDN, this.coliControleGRI1, this.colsNumeroDN });
            this.gridView4.GridControl = this.gUIA_GRIN_GuiaResumoInternacao_NascimentoGridControl;
            this.gridView4.Name = "gridView4";
            this.gridView4.NewItemRowText = "Clique aqui para adicionar um novo item";
            this.gridView4.OptionsCustomization.AllowFilter = false;
            this.gridView4.OptionsCustomization.AllowGroup = false;
            this.gridView4.OptionsMenu.EnableColumnMenu = false;
            this.gridView4.OptionsMenu.EnableFooterMenu = false;
            this.gridView4.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView4.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsNumeroDN, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // coliControleGRIDN
            // 
            this.coliControleGRIDN.Caption = "iControleGRIDN";
            this.coliControleGRIDN.FieldName = "iControleGRIDN";
            this.coliControleGRIDN.Name = "coliControleGRIDN";
            this.coliControleGRIDN.OptionsColumn.ReadOnly = true;
            // 
            // coliControleGRI1
            // 
            this.coliControleGRI1.Caption = "iControleGRI";
            this.coliControleGRI1.FieldName = "iControleGRI";
            this.coliControleGRI1.Name = "coliControleGRI1";
            // 
            // colsNumeroDN
            // 
            this.colsNumeroDN.Caption = "Numero de Declaração Nascido Vivo";
            this.colsNumeroDN.ColumnEdit = this.txtNumDeclaracaoNascidoVivo;
            this.colsNumeroDN.FieldName = "sNumeroDN";
            this.colsNumeroDN.Name = "colsNumeroDN";
            this.colsNumeroDN.Visible = true;
            this.colsNumeroDN.VisibleIndex = 0;
            // 
            // txtNumDeclaracaoNascidoVivo
            // 
            this.txtNumDeclaracaoNascidoVivo.AutoHeight = false;
            this.txtNumDeclaracaoNascidoVivo.MaxLength = 15;
            this.txtNumDeclaracaoNascidoVivo.Name = "txtNumDeclaracaoNascidoVivo";
            // 
            // txtNumGuiaOperadora
            // 
            this.txtNumGuiaOperadora.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sNumeroGuiaOperadora", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumGuiaOperadora.Location = new System.Drawing.Point(147, -119);
            this.txtNumGuiaOperadora.Name = "txtNumGuiaOperadora";
            this.txtNumGuiaOperadora.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumGuiaOperadora.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumGuiaOperadora.Properties.MaxLength = 20;
            this.txtNumGuiaOperadora.Size = new System.Drawing.Size(245, 20);
            this.txtNumGuiaOperadora.StyleController = this._layoutControl;
            this.txtNumGuiaOperadora.TabIndex = 7;
            // 
            // txtTotalGeralGuia
            // 
            this.txtTotalGeralGuia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "cValorTotal_Geral", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalGeralGuia.Location = new System.Drawing.Point(488, 545);
            this.txtTotalGeralGuia.Name = "txtTotalGeralGuia";
            this.txtTotalGeralGuia.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalGeralGuia.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalGeralGuia.Properties.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.txtTotalGeralGuia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTotalGeralGuia.Properties.ReadOnly = true;
            this.txtTotalGeralGuia.Size = new System.Drawing.Size(157, 20);
            this.txtTotalGeralGuia.StyleController = this._layoutControl;
            this.txtTotalGeralGuia.TabIndex = 160;
            // 
            // txtTotalOrtesesProteses
            // 
            this.txtTotalOrtesesProteses.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "cValorTotal_OrtesesProteses", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalOrtesesProteses.Location = new System.Drawing.Point(328, 545);
            this.txtTotalOrtesesProteses.Name = "txtTotalOrtesesProteses";
            this.txtTotalOrtesesProteses.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalOrtesesProteses.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalOrtesesProteses.Properties.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.txtTotalOrtesesProteses.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTotalOrtesesProteses.Properties.ReadOnly = true;
            this.txtTotalOrtesesProteses.Size = new System.Drawing.Size(156, 20);
            this.txtTotalOrtesesProteses.StyleController = this._layoutControl;
            this.txtTotalOrtesesProteses.TabIndex = 158;
            // 
            // txtTotalGasesMedicinais
            // 
            this.txtTotalGasesMedicinais.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "cValorTotal_Gases", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalGasesMedicinais.Location = new System.Drawing.Point(168, 545);
            this.txtTotalGasesMedicinais.Name = "txtTotalGasesMedicinais";
            this.txtTotalGasesMedicinais.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalGasesMedicinais.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalGasesMedicinais.Properties.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.txtTotalGasesMedicinais.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTotalGasesMedicinais.Properties.ReadOnly = true;
            this.txtTotalGasesMedicinais.Size = new System.Drawing.Size(156, 20);
            this.txtTotalGasesMedicinais.StyleController = this._layoutControl;
            this.txtTotalGasesMedicinais.TabIndex = 157;
            // 
            // txtTotalMedicamentos
            // 
            this.txtTotalMedicamentos.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "cValorTotal_Medicamentos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalMedicamentos.Location = new System.Drawing.Point(9, 545);
            this.txtTotalMedicamentos.Name = "txtTotalMedicamentos";
            this.txtTotalMedicamentos.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalMedicamentos.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalMedicamentos.Properties.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.txtTotalMedicamentos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTotalMedicamentos.Properties.ReadOnly = true;
            this.txtTotalMedicamentos.Size = new System.Drawing.Size(155, 20);
            this.txtTotalMedicamentos.StyleController = this._layoutControl;
            this.txtTotalMedicamentos.TabIndex = 156;
            // 
            // txtTotalMateriais
            // 
            this.txtTotalMateriais.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "cValorTotal_Materiais", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalMateriais.Location = new System.Drawing.Point(649, 508);
            this.txtTotalMateriais.Name = "txtTotalMateriais";
            this.txtTotalMateriais.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalMateriais.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalMateriais.Properties.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.txtTotalMateriais.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTotalMateriais.Properties.ReadOnly = true;
            this.txtTotalMateriais.Size = new System.Drawing.Size(221, 20);
            this.txtTotalMateriais.StyleController = this._layoutControl;
            this.txtTotalMateriais.TabIndex = 155;
            // 
            // txtTotalTaxasAlugueis
            // 
            this.txtTotalTaxasAlugueis.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "cValorTotal_Taxas", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalTaxasAlugueis.Location = new System.Drawing.Point(488, 508);
            this.txtTotalTaxasAlugueis.Name = "txtTotalTaxasAlugueis";
            this.txtTotalTaxasAlugueis.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalTaxasAlugueis.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalTaxasAlugueis.Properties.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.txtTotalTaxasAlugueis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTotalTaxasAlugueis.Properties.ReadOnly = true;
            this.txtTotalTaxasAlugueis.Size = new System.Drawing.Size(157, 20);
            this.txtTotalTaxasAlugueis.StyleController = this._layoutControl;
            this.txtTotalTaxasAlugueis.TabIndex = 154;
            // 
            // txtTotalDiarias
            // 
            this.txtTotalDiarias.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "cValorTotal_Diarias", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalDiarias.Location = new System.Drawing.Point(328, 508);
            this.txtTotalDiarias.Name = "txtTotalDiarias";
            this.txtTotalDiarias.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalDiarias.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalDiarias.Properties.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.txtTotalDiarias.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTotalDiarias.Properties.ReadOnly = true;
            this.txtTotalDiarias.Size = new System.Drawing.Size(156, 20);
            this.txtTotalDiarias.StyleController = this._layoutControl;
            this.txtTotalDiarias.TabIndex = 153;
            // 
            // txtTotalProcedimentos
            // 
            this.txtTotalProcedimentos.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "cValorTotal_Servicos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalProcedimentos.Location = new System.Drawing.Point(168, 508);
            this.txtTotalProcedimentos.Name = "txtTotalProcedimentos";
            this.txtTotalProcedimentos.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalProcedimentos.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalProcedimentos.Properties.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.txtTotalProcedimentos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTotalProcedimentos.Properties.ReadOnly = true;
            this.txtTotalProcedimentos.Size = new System.Drawing.Size(156, 20);
            this.txtTotalProcedimentos.StyleController = this._layoutControl;
            this.txtTotalProcedimentos.TabIndex = 152;
            // 
            // lueIndicadorAcidente
            // 
            this.lueIndicadorAcidente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sCodigoIndicacaoAcidente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueIndicadorAcidente.Location = new System.Drawing.Point(9, 343);
            this.lueIndicadorAcidente.Name = "lueIndicadorAcidente";
            this.lueIndicadorAcidente.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lueIndicadorAcidente.Properties.Appearance.Options.UseBackColor = true;
            this.lueIndicadorAcidente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueIndicadorAcidente.Properties.DataSource = this.DM_IndicacaoAcidente;
            this.lueIndicadorAcidente.Properties.DisplayMember = "sDescricaoIndicacaoAcidente";
            this.lueIndicadorAcidente.Properties.NullText = "";
            this.lueIndicadorAcidente.Properties.ValueMember = "sCodigoIndicacaoAcidente";
            this.lueIndicadorAcidente.Size = new System.Drawing.Size(220, 20);
            this.lueIndicadorAcidente.StyleController = this._layoutControl;
            this.lueIndicadorAcidente.TabIndex = 33;
            // 
            // DM_IndicacaoAcidente
            // 
            this.DM_IndicacaoAcidente.DataSource = typeof(Dominio.Models.DM_TIA_IndicadorAcidente);
            // 
            // chkGestacao
            // 
            this.chkGestacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sEmGestacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkGestacao.EditValue = "false";
            this.chkGestacao.Location = new System.Drawing.Point(262, 13);
            this.chkGestacao.Name = "chkGestacao";
            this.chkGestacao.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.chkGestacao.Properties.Appearance.Options.UseBackColor = true;
            this.chkGestacao.Properties.Caption = "Em Gestação";
            this.chkGestacao.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkGestacao.Properties.ValueChecked = "true";
            this.chkGestacao.Properties.ValueGrayed = "false";
            this.chkGestacao.Properties.ValueUnchecked = "false";
            this.chkGestacao.Size = new System.Drawing.Size(144, 19);
            this.chkGestacao.StyleController = this._layoutControl;
            this.chkGestacao.TabIndex = 19;
            // 
            // chkTranstorno
            // 
            this.chkTranstorno.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sTranstornoMarternoGravidez", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkTranstorno.EditValue = "false";
            this.chkTranstorno.Location = new System.Drawing.Point(262, 39);
            this.chkTranstorno.Name = "chkTranstorno";
            this.chkTranstorno.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.chkTranstorno.Properties.Appearance.Options.UseBackColor = true;
            this.chkTranstorno.Properties.Appearance.Options.UseTextOptions = true;
            this.chkTranstorno.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkTranstorno.Properties.Caption = "Transtorno Materno Rel. Gravidez";
            this.chkTranstorno.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkTranstorno.Properties.ValueChecked = "true";
            this.chkTranstorno.Properties.ValueGrayed = "false";
            this.chkTranstorno.Properties.ValueUnchecked = "false";
            this.chkTranstorno.Size = new System.Drawing.Size(144, 30);
            this.chkTranstorno.StyleController = this._layoutControl;
            this.chkTranstorno.TabIndex = 21;
            // 
            // chkAborto
            // 
            this.chkAborto.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sAborto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAborto.EditValue = "false";
            this.chkAborto.Location = new System.Drawing.Point(410, 13);
            this.chkAborto.Name = "chkAborto";
            this.chkAborto.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.chkAborto.Properties.Appearance.Options.UseBackColor = true;
            this.chkAborto.Properties.Caption = "Aborto";
            this.chkAborto.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkAborto.Properties.ValueChecked = "true";
            this.chkAborto.Properties.ValueGrayed = "false";
            this.chkAborto.Properties.ValueUnchecked = "false";
            this.chkAborto.Size = new System.Drawing.Size(151, 19);
            this.chkAborto.StyleController = this._layoutControl;
            this.chkAborto.TabIndex = 20;
            // 
            // txtNumLote
            // 
            this.txtNumLote.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "iNumeroLote", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumLote.Enabled = false;
            this.txtNumLote.Location = new System.Drawing.Point(768, -135);
            this.txtNumLote.Name = "txtNumLote";
            this.txtNumLote.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtNumLote.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtNumLote.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumLote.Size = new System.Drawing.Size(152, 20);
            this.txtNumLote.StyleController = this._layoutControl;
            this.txtNumLote.TabIndex = 98;
            this.txtNumLote.TabStop = false;
            this.txtNumLote.Tag = "1";
            // 
            // chkNeoNatal
            // 
            this.chkNeoNatal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sComplicacaoNeoNatal", true));
            this.chkNeoNatal.EditValue = "false";
            this.chkNeoNatal.Location = new System.Drawing.Point(410, 69);
            this.chkNeoNatal.Name = "chkNeoNatal";
            this.chkNeoNatal.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.chkNeoNatal.Properties.Appearance.Options.UseBackColor = true;
            this.chkNeoNatal.Properties.Caption = "Complicação Neonatal";
            this.chkNeoNatal.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkNeoNatal.Properties.ValueChecked = "true";
            this.chkNeoNatal.Properties.ValueGrayed = "false";
            this.chkNeoNatal.Properties.ValueUnchecked = "false";
            this.chkNeoNatal.Size = new System.Drawing.Size(151, 19);
            this.chkNeoNatal.StyleController = this._layoutControl;
            this.chkNeoNatal.TabIndex = 24;
            // 
            // chkNormal
            // 
            this.chkNormal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sPartoNormal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkNormal.EditValue = "false";
            this.chkNormal.Location = new System.Drawing.Point(262, 125);
            this.chkNormal.Name = "chkNormal";
            this.chkNormal.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.chkNormal.Properties.Appearance.Options.UseBackColor = true;
            this.chkNormal.Properties.Caption = "Parto Normal";
            this.chkNormal.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkNormal.Properties.ValueChecked = "true";
            this.chkNormal.Properties.ValueGrayed = "false";
            this.chkNormal.Properties.ValueUnchecked = "false";
            this.chkNormal.Size = new System.Drawing.Size(299, 19);
            this.chkNormal.StyleController = this._layoutControl;
            this.chkNormal.TabIndex = 27;
            // 
            // chkCesareo
            // 
            this.chkCesareo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sPartoCesareo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkCesareo.EditValue = "false";
            this.chkCesareo.Location = new System.Drawing.Point(410, 99);
            this.chkCesareo.Name = "chkCesareo";
            this.chkCesareo.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.chkCesareo.Properties.Appearance.Options.UseBackColor = true;
            this.chkCesareo.Properties.Caption = "Parto Cesáreo";
            this.chkCesareo.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkCesareo.Properties.ValueChecked = "true";
            this.chkCesareo.Properties.ValueGrayed = "false";
            this.chkCesareo.Properties.ValueUnchecked = "false";
            this.chkCesareo.Size = new System.Drawing.Size(151, 19);
            this.chkCesareo.StyleController = this._layoutControl;
            this.chkCesareo.TabIndex = 26;
            // 
            // chkComplicacao
            // 
            this.chkComplicacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sComplicacaoPeriodoPuerperio", true));
            this.chkComplicacao.EditValue = "false";
            this.chkComplicacao.Location = new System.Drawing.Point(410, 39);
            this.chkComplicacao.Name = "chkComplicacao";
            this.chkComplicacao.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
        }
    }
}
