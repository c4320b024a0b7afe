/*
 * Sets up columns, masked editors and lookups for a procedures grid and a professionals grid, and
 * wires the professional grid's row validation, update and editor-selection events to handlers.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using APCONTA_.Utils;
using Dominio.Models;
using Microsoft.SqlServer.Management.Smo;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaHonorarioIndividualForm_TISS_3_01_00 : MasterFormManterEntity
    {
        /// <summary>
        /// Both hour columns share repositoryItemTextEdit3, whose mask accepts 0:00 to 23:59, so
        /// "7:05" passes and "24:00" does not.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DM_ViaAcesso.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // colsCodigoTecnicaUtilizada
            // 
            this.colsCodigoTecnicaUtilizada.Caption = "Téc.Utilizada";
            this.colsCodigoTecnicaUtilizada.ColumnEdit = this.repositoryItemLookUpEdit5;
            this.colsCodigoTecnicaUtilizada.FieldName = "sCodigoTecnicaUtilizada";
            this.colsCodigoTecnicaUtilizada.Name = "colsCodigoTecnicaUtilizada";
            this.colsCodigoTecnicaUtilizada.Visible = true;
            this.colsCodigoTecnicaUtilizada.VisibleIndex = 6;
            this.colsCodigoTecnicaUtilizada.Width = 160;
            //
            // repositoryItemLookUpEdit5
            //
            this.repositoryItemLookUpEdit5.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemLookUpEdit5.AutoHeight = false;
            this.repositoryItemLookUpEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemLookUpEdit5.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.",56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição",56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit5.DataSource = this.DM_TecnicaUtilizada;
            this.repositoryItemLookUpEdit5.DisplayMember = "Descricao";
            this.repositoryItemLookUpEdit5.ImmediatePopup = true;
            this.repositoryItemLookUpEdit5.MaxLength = 20;
            this.repositoryItemLookUpEdit5.Name = "repositoryItemLookUpEdit5";
            this.repositoryItemLookUpEdit5.NullText = "";
            this.repositoryItemLookUpEdit5.ValueMember = "Codigo";
            DM_TecnicaUtilizada.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // colcPercentualRedAcresc
            // 
            this.colcPercentualRedAcresc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colcPercentualRedAcresc.AppearanceHeader.Options.UseFont = true;
            this.colcPercentualRedAcresc.Caption = "Fator Red/Acrésc.";
            this.colcPercentualRedAcresc.ColumnEdit = this.repositoryItemTextEdit4;
            this.colcPercentualRedAcresc.FieldName = "cPercentualRedAcresc";
            this.colcPercentualRedAcresc.Name = "colcPercentualRedAcresc";
            this.colcPercentualRedAcresc.Visible = true;
            this.colcPercentualRedAcresc.VisibleIndex = 7;
            this.colcPercentualRedAcresc.Width = 110;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Mask.EditMask = "\\d{0,1},\\d{0,2}";
            this.repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // colcValorUnitario
            // 
            this.colcValorUnitario.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colcValorUnitario.AppearanceHeader.Options.UseFont = true;
            this.colcValorUnitario.Caption = "Valor Unitário";
            this.colcValorUnitario.ColumnEdit = this.txtValorUnitario;
            this.colcValorUnitario.FieldName = "cValorUnitario";
            this.colcValorUnitario.Name = "colcValorUnitario";
            this.colcValorUnitario.Visible = true;
            this.colcValorUnitario.VisibleIndex = 8;
            this.colcValorUnitario.Width = 120;
            // 
            // txtValorUnitario
            // 
            this.txtValorUnitario.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtValorUnitario.AutoHeight = false;
            this.txtValorUnitario.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorUnitario.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValorUnitario.Mask.EditMask = "\\d{1,6},\\d{0,2}";
            this.txtValorUnitario.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtValorUnitario.Name = "txtValorUnitario";
            // 
            // colcValorTotal
            // 
            this.colcValorTotal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colcValorTotal.AppearanceHeader.Options.UseFont = true;
            this.colcValorTotal.Caption = "Valor Total";
            this.colcValorTotal.ColumnEdit = this.repositoryItemTextEdit7;
            this.colcValorTotal.FieldName = "cValorTotal";
            this.colcValorTotal.Name = "colcValorTotal";
            this.colcValorTotal.Visible = true;
            this.colcValorTotal.VisibleIndex = 9;
            // 
            // repositoryItemTextEdit7
            // 
            this.repositoryItemTextEdit7.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit7.AutoHeight = false;
            this.repositoryItemTextEdit7.Mask.EditMask = "\\d{1,6},\\d{0,2}";
            this.repositoryItemTextEdit7.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // coldDataProcedimento
            // 
            this.coldDataProcedimento.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.coldDataProcedimento.AppearanceHeader.Options.UseFont = true;
            this.coldDataProcedimento.Caption = "Data";
            this.coldDataProcedimento.ColumnEdit = this.repositoryItemDateEdit1;
            this.coldDataProcedimento.FieldName = "dDataExecucao";
            this.coldDataProcedimento.Name = "coldDataProcedimento";
            this.coldDataProcedimento.Visible = true;
            this.coldDataProcedimento.VisibleIndex = 5;
            this.coldDataProcedimento.Width = 140;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repositoryItemDateEdit1.Mask.EditMask = "dd/MM/yyyy";
            this.repositoryItemDateEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit1.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // coldHoraInicioProcedimento
            // 
            this.coldHoraInicioProcedimento.Caption = "Hora Inicial";
            this.coldHoraInicioProcedimento.ColumnEdit = this.repositoryItemTextEdit3;
            this.coldHoraInicioProcedimento.FieldName = "sHoraInicioProcedimento";
            this.coldHoraInicioProcedimento.Name = "coldHoraInicioProcedimento";
            this.coldHoraInicioProcedimento.Visible = true;
            this.coldHoraInicioProcedimento.VisibleIndex = 10;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Mask.EditMask = "([0-9]|0[0-9]|1[0-9]|2[0-3]):[0-5][0-9]";
            this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit3.Mask.ShowPlaceHolders = false;
            this.repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // coldHoraFinalProcedimento
            // 
            this.coldHoraFinalProcedimento.Caption = "Hora Final";
            this.coldHoraFinalProcedimento.ColumnEdit = this.repositoryItemTextEdit3;
            this.coldHoraFinalProcedimento.FieldName = "sHoraFinalProcedimento";
            this.coldHoraFinalProcedimento.Name = "coldHoraFinalProcedimento";
            this.coldHoraFinalProcedimento.Visible = true;
            this.coldHoraFinalProcedimento.VisibleIndex = 11;
            // 
            // repositoryItemTimeEdit3
            // 
            this.repositoryItemTimeEdit3.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTimeEdit3.AutoHeight = false;
            this.repositoryItemTimeEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repositoryItemTimeEdit3.Mask.EditMask = "HH:mm";
            this.repositoryItemTimeEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.repositoryItemTimeEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit3.Name = "repositoryItemTimeEdit3";
            // 
            // repositoryItemTimeEdit4
            // 
            this.repositoryItemTimeEdit4.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTimeEdit4.AutoHeight = false;
            this.repositoryItemTimeEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repositoryItemTimeEdit4.Mask.EditMask = "HH:mm";
            this.repositoryItemTimeEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.repositoryItemTimeEdit4.Mask.ShowPlaceHolders = false;
            this.repositoryItemTimeEdit4.Name = "repositoryItemTimeEdit4";
            // 
            // repositoryItemCalcEdit2
            // 
            this.repositoryItemCalcEdit2.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemCalcEdit2.Mask.EditMask = "\\d{0,5},\\d{0,2}";
            this.repositoryItemCalcEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemCalcEdit2.Mask.ShowPlaceHolders = false;
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            this.repositoryItemCalcEdit2.ShowCloseButton = true;
            // 
            // repositoryItemCalcEdit3
            // 
            this.repositoryItemCalcEdit3.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemCalcEdit3.AutoHeight = false;
            this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemCalcEdit3.Mask.EditMask = "\\d{0,5},\\d{0,2}";
            this.repositoryItemCalcEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemCalcEdit3.Mask.ShowPlaceHolders = false;
            this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            this.repositoryItemCalcEdit3.ShowCloseButton = true;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repositoryItemSpinEdit1.Mask.EditMask = "\\d{0,3}";
            this.repositoryItemSpinEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemSpinEdit1.MaxLength = 3;
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.Mask.EditMask = "\\d{0,5},\\d{0,2}";
            this.repositoryItemTextEdit6.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit6.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false) });
            this.repositoryItemCalcEdit1.Mask.EditMask = "\\d{0,5},\\d{0,2}";
            this.repositoryItemCalcEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemCalcEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            this.repositoryItemCalcEdit1.Precision = 2;
            this.repositoryItemCalcEdit1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            // 
            // repositoryItemGridLookUpEdit1
            // 
            this.repositoryItemGridLookUpEdit1.AutoHeight = false;
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.ValueMember = "sCodigoGrauParticipacao";
            this.repositoryItemGridLookUpEdit1.View = this.gridView2;
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoGrauParticipacao", "Código", 151, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoGrauParticipacao", "Descricao", 151, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit2.DisplayMember = "sDescricaoGrauParticipacao";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
            this.repositoryItemLookUpEdit2.ValueMember = "sCodigoGrauParticipacao";
            // 
            // txtQuantidadeProcedimento
            // 
            this.txtQuantidadeProcedimento.AutoHeight = false;
            this.txtQuantidadeProcedimento.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtQuantidadeProcedimento.MaxLength = 3;
            this.txtQuantidadeProcedimento.Name = "txtQuantidadeProcedimento";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repositoryItemSpinEdit2.Mask.EditMask = "\\d{1,8},\\d{0,4}";
            this.repositoryItemSpinEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemSpinEdit2.MaxLength = 13;
            this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit2.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.MaxLength = 3;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.CustomizationFormText = "layoutControlGroup12";
            this.layoutControlGroup12.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10});
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(1100, 244);
            this.layoutControlGroup12.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(1080, 224);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            this.TabProfissionais.Controls.Add(this.lcProcedimentosProfissionais);
            this.TabProfissionais.Name = "TabProfissionais";
            this.TabProfissionais.Size = new System.Drawing.Size(1100, 244);
            this.TabProfissionais.Text = "Profissionais";
            // 
            // lcProcedimentosProfissionais
            // 
            this.lcProcedimentosProfissionais.Controls.Add(this.grvProcedimentosProfissionais);
            this.lcProcedimentosProfissionais.Controls.Add(this.txtDescricaoProcedimentoAbaProfissionais);
            this.lcProcedimentosProfissionais.Controls.Add(this.txtTabelaProcedimentoAbaProfissionais);
            this.lcProcedimentosProfissionais.Controls.Add(this.txtCodigoProcedimentoAbaProfissionais);
            this.lcProcedimentosProfissionais.Controls.Add(this.dnProcedimentos);
            this.lcProcedimentosProfissionais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcProcedimentosProfissionais.Location = new System.Drawing.Point(0, 0);
            this.lcProcedimentosProfissionais.Name = "lcProcedimentosProfissionais";
            this.lcProcedimentosProfissionais.Root = this.layoutControlGroup11;
            this.lcProcedimentosProfissionais.Size = new System.Drawing.Size(1100, 244);
            this.lcProcedimentosProfissionais.TabIndex = 0;
            this.lcProcedimentosProfissionais.Text = "layoutControl1";
            // 
            // grvProcedimentosProfissionais
            // 
            this.grvProcedimentosProfissionais.CausesValidation = false;
            this.grvProcedimentosProfissionais.DataSource = this.bsProfissionais;
            this.grvProcedimentosProfissionais.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControl1_EmbeddedNavigator_ButtonClick);
            this.grvProcedimentosProfissionais.Location = new System.Drawing.Point(15, 79);
            this.grvProcedimentosProfissionais.MainView = this.grvListaProfissionais;
            this.grvProcedimentosProfissionais.Name = "grvProcedimentosProfissionais";
            this.grvProcedimentosProfissionais.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit3,
            this.repositoryItemButtonEdit1,
            this.repositoryItemTextEdit8,
            this.repositoryItemLookUpEdit6,
            this.repositoryItemTextEdit9,
            this.repositoryItemLookUpEdit7,
            this.repositoryItemComboBox1,
            this.lueCBOS,
            this.gluProfissionais,
            this.lueUF,
            this.gluCBOS,
            this.bteNomeProfissional,
            this.repositoryItemComboBox2});
            this.grvProcedimentosProfissionais.Size = new System.Drawing.Size(1070, 150);
            this.grvProcedimentosProfissionais.TabIndex = 3;
            this.grvProcedimentosProfissionais.UseEmbeddedNavigator = true;
            this.grvProcedimentosProfissionais.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvListaProfissionais});
            // 
            // bsProfissionais
            // 
            this.bsProfissionais.DataSource = typeof(Dominio.Models.GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00);
            // 
            // grvListaProfissionais
            // 
            this.grvListaProfissionais.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsGrauPart,
            this.colsCodigoProfissional,
            this.colsNomeProfissional,
            this.colsConselhoProfissional,
            this.colsNumeroConselhoProfissional,
            this.colsUF,
            this.colsCBOS,
            this.gridColumn7});
            this.grvListaProfissionais.GridControl = this.grvProcedimentosProfissionais;
            this.grvListaProfissionais.Name = "grvListaProfissionais";
            this.grvListaProfissionais.NewItemRowText = "Clique aqui para adicionar um novo item";
            this.grvListaProfissionais.OptionsCustomization.AllowColumnMoving = false;
            this.grvListaProfissionais.OptionsCustomization.AllowColumnResizing = false;
            this.grvListaProfissionais.OptionsMenu.EnableColumnMenu = false;
            this.grvListaProfissionais.OptionsNavigation.AutoFocusNewRow = true;
            this.grvListaProfissionais.OptionsView.ColumnAutoWidth = false;
            this.grvListaProfissionais.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.grvListaProfissionais.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.grvListaProfissionais.OptionsView.ShowGroupPanel = false;
            this.grvListaProfissionais.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grvListaProfissionais_CustomRowCellEdit);
            this.grvListaProfissionais.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.grvListaProfissionais_InvalidRowException);
            this.grvListaProfissionais.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.grvListaProfissionais_ValidateRow);
            this.grvListaProfissionais.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.grvListaProfissionais_RowUpdated);
            // 
            // colsGrauPart
            // 
            this.colsGrauPart.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsGrauPart.AppearanceHeader.Options.UseFont = true;
            this.colsGrauPart.Caption = "Grau Part.";
            this.colsGrauPart.ColumnEdit = this.repositoryItemLookUpEdit3;
            this.colsGrauPart.FieldName = "sGrauPart";
            this.colsGrauPart.Name = "colsGrauPart";
            this.colsGrauPart.Visible = true;
            this.colsGrauPart.VisibleIndex = 1;
            this.colsGrauPart.Width = 179;
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemLookUpEdit3.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.",56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição",56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit3.DataSource = this.DM_GrauPart;
            this.repositoryItemLookUpEdit3.DisplayMember = "Descricao";
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            this.repositoryItemLookUpEdit3.NullText = "";
            this.repositoryItemLookUpEdit3.ValueMember = "Codigo";
            DM_GrauPart.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // colsCodigoProfissional
            // 
            this.colsCodigoProfissional.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodigoProfissional.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoProfissional.Caption = "Cód. Contratado";
            this.colsCodigoProfissional.ColumnEdit = this.repositoryItemTextEdit8;
            this.colsCodigoProfissional.FieldName = "sCodigoContratado";
            this.colsCodigoProfissional.Name = "colsCodigoProfissional";
            this.colsCodigoProfissional.Visible = true;
            this.colsCodigoProfissional.VisibleIndex = 3;
            this.colsCodigoProfissional.Width = 179;
            // 
            // repositoryItemTextEdit8
            // 
            this.repositoryItemTextEdit8.AutoHeight = false;
            this.repositoryItemTextEdit8.Mask.EditMask = "[0-9]+";
            this.repositoryItemTextEdit8.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit8.MaxLength = 14;
            this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            // 
            // colsNomeProfissional
            // 
            this.colsNomeProfissional.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsNomeProfissional.AppearanceHeader.Options.UseFont = true;
            this.colsNomeProfissional.Caption = "Nome";
            this.colsNomeProfissional.ColumnEdit = this.bteNomeProfissional;
            this.colsNomeProfissional.FieldName = "sNomeProfissional";
            this.colsNomeProfissional.Name = "colsNomeProfissional";
            this.colsNomeProfissional.Visible = true;
            this.colsNomeProfissional.VisibleIndex = 0;
            this.colsNomeProfissional.Width = 250;
            // 
            // bteNomeProfissional
            // 
            this.bteNomeProfissional.AutoHeight = false;
            this.bteNomeProfissional.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::APCONTA_.Properties.Resources.RibbonPrintPreview_Zoom, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true) });
            this.bteNomeProfissional.MaxLength = 70;
            this.bteNomeProfissional.Name = "bteNomeProfissional";
            this.bteNomeProfissional.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteNomeProfissional_ButtonClick);
            // 
            // colsConselhoProfissional
            // 
            this.colsConselhoProfissional.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsConselhoProfissional.AppearanceHeader.Options.UseFont = true;
            this.colsConselhoProfissional.Caption = "Conselho Profissional";
            this.colsConselhoProfissional.ColumnEdit = this.repositoryItemLookUpEdit6;
            this.colsConselhoProfissional.FieldName = "sConselhoProfissional";
            this.colsConselhoProfissional.Name = "colsConselhoProfissional";
            this.colsConselhoProfissional.Visible = true;
            this.colsConselhoProfissional.VisibleIndex = 4;
            this.colsConselhoProfissional.Width = 243;
            // 
            // repositoryItemLookUpEdit6
            // 
            this.repositoryItemLookUpEdit6.AutoHeight = false;
            this.repositoryItemLookUpEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemLookUpEdit6.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.", 10, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Termo", "Sigla"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit6.DataSource = this.DM_ConselhoProfissional;
            this.repositoryItemLookUpEdit6.DisplayMember = "Termo";
            this.repositoryItemLookUpEdit6.Name = "repositoryItemLookUpEdit6";
            this.repositoryItemLookUpEdit6.NullText = "";
            this.repositoryItemLookUpEdit6.PopupWidth = 400;
            this.repositoryItemLookUpEdit6.ValueMember = "Codigo";
            DM_ConselhoProfissional.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // colsNumeroConselhoProfissional
            // 
            this.colsNumeroConselhoProfissional.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsNumeroConselhoProfissional.AppearanceHeader.Options.UseFont = true;
            this.colsNumeroConselhoProfissional.Caption = "Número Conselho";
            this.colsNumeroConselhoProfissional.ColumnEdit = this.repositoryItemTextEdit9;
            this.colsNumeroConselhoProfissional.FieldName = "sNumeroConselhoProfissional";
            this.colsNumeroConselhoProfissional.Name = "colsNumeroConselhoProfissional";
            this.colsNumeroConselhoProfissional.Visible = true;
            this.colsNumeroConselhoProfissional.VisibleIndex = 5;
            this.colsNumeroConselhoProfissional.Width = 128;
            // 
            // repositoryItemTextEdit9
            // 
            this.repositoryItemTextEdit9.AutoHeight = false;
            this.repositoryItemTextEdit9.Mask.EditMask = "[A-Za-z0-9]+";
            this.repositoryItemTextEdit9.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit9.MaxLength = 14;
            this.repositoryItemTextEdit9.Name = "repositoryItemTextEdit9";
            // 
            // colsUF
            // 
            this.colsUF.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsUF.AppearanceHeader.Options.UseFont = true;
            this.colsUF.Caption = "UF";
            this.colsUF.ColumnEdit = this.lueUF;
            this.colsUF.FieldName = "sUF";
            this.colsUF.Name = "colsUF";
            this.colsUF.Visible = true;
            this.colsUF.VisibleIndex = 6;
            this.colsUF.Width = 63;
            // 
            // lueUF
            // 
            this.lueUF.AutoHeight = false;
            this.lueUF.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueUF.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód."),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Termo", "Sigla"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "UF",56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueUF.DataSource = this.DM_UF;
            this.lueUF.DisplayMember = "Termo";
            this.lueUF.Name = "lueUF";
            this.lueUF.NullText = "";
            this.lueUF.ValueMember = "Codigo";
            DM_UF.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // colsCBOS
            // 
            this.colsCBOS.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCBOS.AppearanceHeader.Options.UseFont = true;
            this.colsCBOS.Caption = "CBO";
            this.colsCBOS.ColumnEdit = this.gluCBOS;
            this.colsCBOS.FieldName = "sCBO";
            this.colsCBOS.Name = "colsCBOS";
            this.colsCBOS.Visible = true;
            this.colsCBOS.VisibleIndex = 7;
            this.colsCBOS.Width = 200;
            // 
            // gluCBOS
            // 
            this.gluCBOS.AutoHeight = false;
            this.gluCBOS.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gluCBOS.DataSource = DM_CBOS;
            this.gluCBOS.DisplayMember = "Codigo";
            this.gluCBOS.Name = "gluCBOS";
            this.gluCBOS.NullText = "";
            this.gluCBOS.ValueMember = "Codigo";
            this.gluCBOS.View = this.repositoryItemGridLookUpEdit2View;
            DM_CBOS.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // repositoryItemGridLookUpEdit2View
            // 
            this.repositoryItemGridLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoCBOS,
            this.colsDescricaoCBOS});
            this.repositoryItemGridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit2View.Name = "repositoryItemGridLookUpEdit2View";
            this.repositoryItemGridLookUpEdit2View.OptionsCustomization.AllowFilter = false;
            this.repositoryItemGridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit2View.OptionsView.AutoCalcPreviewLineCount = true;
            this.repositoryItemGridLookUpEdit2View.OptionsView.ShowAutoFilterRow = true;
            this.repositoryItemGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // colsCodigoCBOS
            // 
            this.colsCodigoCBOS.Caption = "Cód.";
            this.colsCodigoCBOS.FieldName = "Codigo";
            this.colsCodigoCBOS.Name = "colsCodigoCBOS";
            this.colsCodigoCBOS.Visible = true;
            this.colsCodigoCBOS.VisibleIndex = 0;
            this.colsCodigoCBOS.Width = 70;
            // 
            // colsDescricaoCBOS
            // 
            this.colsDescricaoCBOS.Caption = "Descrição";
            this.colsDescricaoCBOS.FieldName = "Descricao";
            this.colsDescricaoCBOS.Name = "colsDescricaoCBOS";
            this.colsDescricaoCBOS.Visible = true;
            this.colsDescricaoCBOS.VisibleIndex = 1;
            this.colsDescricaoCBOS.Width = 200;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn7.AppearanceHeader.Options.UseFont = true;
            this.gridColumn7.Caption = "Tipo Documento";
            this.gridColumn7.ColumnEdit = this.repositoryItemComboBox2;
            this.gridColumn7.FieldName = "sTipoDocumentoProfissional";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 120;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemComboBox2.Items.AddRange(new object[] { "CPF", "Codigo" });
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemComboBox2.EditValueChanged += new System.EventHandler(this.repositoryItemComboBox2_EditValueChanged);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repositoryItemButtonEdit1.MaxLength = 70;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemLookUpEdit7
            // 
            this.repositoryItemLookUpEdit7.AutoHeight = false;
            this.repositoryItemLookUpEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemLookUpEdit7.Name = "repositoryItemLookUpEdit7";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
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
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // lueCBOS
            // 
            this.lueCBOS.AutoHeight = false;
            this.lueCBOS.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueCBOS.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição",56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueCBOS.DataSource = DM_CBOS;
            this.lueCBOS.DisplayMember = "Codigo";
            this.lueCBOS.Name = "lueCBOS";
            this.lueCBOS.NullText = "";
            this.lueCBOS.ValueMember = "sCodigoCBOS";
            // 
            // gluProfissionais
            // 
            this.gluProfissionais.AutoHeight = false;
            this.gluProfissionais.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gluProfissionais.DataSource = DM_TSW_Profissionais;
            this.gluProfissionais.DisplayMember = "sNomeProfissionais";
            this.gluProfissionais.Name = "gluProfissionais";
            this.gluProfissionais.NullText = "";
            this.gluProfissionais.PopupFormSize = new System.Drawing.Size(400, 200);
            this.gluProfissionais.ValueMember = "sNomeProfissionais";
            this.gluProfissionais.View = this.repositoryItemGridLookUpEdit3View;
            this.gluProfissionais.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gluProfissionais_Closed);
            //
            // DM_TSW_Profissionais
            //
            DM_TSW_Profissionais.DataSource = typeof(Dominio.Models.TSW_PRF_Profissionais);
            // repositoryItemGridLookUpEdit3View
            // 
            this.repositoryItemGridLookUpEdit3View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.colsNumeroConselho1,
            this.colsUFConselhoSigla1,
            this.colsCodigoCBOS2});
            this.repositoryItemGridLookUpEdit3View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit3View.Name = "repositoryItemGridLookUpEdit3View";
            this.repositoryItemGridLookUpEdit3View.OptionsBehavior.Editable = false;
            this.repositoryItemGridLookUpEdit3View.OptionsCustomization.AllowFilter = false;
            this.repositoryItemGridLookUpEdit3View.OptionsCustomization.AllowGroup = false;
            this.repositoryItemGridLookUpEdit3View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit3View.OptionsView.ColumnAutoWidth = false;
            this.repositoryItemGridLookUpEdit3View.OptionsView.ShowAutoFilterRow = true;
            this.repositoryItemGridLookUpEdit3View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Nome";
            this.gridColumn5.FieldName = "sNomeProfissionais";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 164;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Sigla Conselho";
            this.gridColumn6.FieldName = "sConselhoSigla";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 120;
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
            // txtDescricaoProcedimentoAbaProfissionais
            // 
            this.txtDescricaoProcedimentoAbaProfissionais.Enabled = false;
            this.txtDescricaoProcedimentoAbaProfissionais.Location = new System.Drawing.Point(473, 31);
            this.txtDescricaoProcedimentoAbaProfissionais.Name = "txtDescricaoProcedimentoAbaProfissionais";
            this.txtDescricaoProcedimentoAbaProfissionais.Size = new System.Drawing.Size(612, 20);
            this.txtDescricaoProcedimentoAbaProfissionais.StyleController = this.lcProcedimentosProfissionais;
            this.txtDescricaoProcedimentoAbaProfissionais.TabIndex = 2;
            this.txtDescricaoProcedimentoAbaProfissionais.Tag = "1";
            // 
            // txtTabelaProcedimentoAbaProfissionais
            // 
            this.txtTabelaProcedimentoAbaProfissionais.Enabled = false;
            this.txtTabelaProcedimentoAbaProfissionais.Location = new System.Drawing.Point(304, 31);
            this.txtTabelaProcedimentoAbaProfissionais.Name = "txtTabelaProcedimentoAbaProfissionais";
            this.txtTabelaProcedimentoAbaProfissionais.Size = new System.Drawing.Size(165, 20);
            this.txtTabelaProcedimentoAbaProfissionais.StyleController = this.lcProcedimentosProfissionais;
            this.txtTabelaProcedimentoAbaProfissionais.TabIndex = 1;
            this.txtTabelaProcedimentoAbaProfissionais.Tag = "1";
            // 
            // txtCodigoProcedimentoAbaProfissionais
            // 
            this.txtCodigoProcedimentoAbaProfissionais.Enabled = false;
            this.txtCodigoProcedimentoAbaProfissionais.Location = new System.Drawing.Point(146, 31);
            this.txtCodigoProcedimentoAbaProfissionais.Name = "txtCodigoProcedimentoAbaProfissionais";
            this.txtCodigoProcedimentoAbaProfissionais.Size = new System.Drawing.Size(154, 20);
            this.txtCodigoProcedimentoAbaProfissionais.StyleController = this.lcProcedimentosProfissionais;
            this.txtCodigoProcedimentoAbaProfissionais.TabIndex = 0;
            this.txtCodigoProcedimentoAbaProfissionais.Tag = "1";
            // 
            // dnProcedimentos
            // 
            this.dnProcedimentos.Appearance.Options.UseTextOptions = true;
            this.dnProcedimentos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dnProcedimentos.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dnProcedimentos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dnProcedimentos.Buttons.Append.Visible = false;
            this.dnProcedimentos.Buttons.CancelEdit.Visible = false;
            this.dnProcedimentos.Buttons.EndEdit.Visible = false;
            this.dnProcedimentos.Buttons.NextPage.Visible = false;
            this.dnProcedimentos.Buttons.PrevPage.Visible = false;
            this.dnProcedimentos.Buttons.Remove.Visible = false;
            this.dnProcedimentos.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.dnProcedimentos.DataSource = this.bsProcedimentos;
            this.dnProcedimentos.Location = new System.Drawing.Point(12, 28);
            this.dnProcedimentos.Name = "dnProcedimentos";
            this.dnProcedimentos.Size = new System.Drawing.Size(127, 26);
            this.dnProcedimentos.StyleController = this.lcProcedimentosProfissionais;
            this.dnProcedimentos.TabIndex = 154;
            this.dnProcedimentos.Text = "dataNavigator1";
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.CustomizationFormText = "layoutControlGroup11";
            this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.lcgProcedimentos_Profissionais,
            this.lcgProfissionais});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(1100, 244);
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem17.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem17.Control = this.dnProcedimentos;
            this.layoutControlItem17.CustomizationFormText = "Navegar ( procedimentos )";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(103, 38);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(131, 46);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "Navegar ( procedimentos )";
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Left;
        }
    }
}
