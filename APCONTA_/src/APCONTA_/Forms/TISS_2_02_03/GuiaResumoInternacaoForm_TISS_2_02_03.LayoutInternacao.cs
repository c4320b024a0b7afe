/*
 * Sets the layout items for the admission, death, birth and totals fields, hooks the form's Load
 * handler, then ends batch initialization of its controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;


namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaResumoInternacaoForm_TISS_2_02_03 : MasterFormManterEntity
    {
        /// <summary>
        /// EndInit and ResumeLayout come last, so each control applies its settings once, after
        /// every property is assigned.
        /// </summary>
        private void InitializeComponentPart8()
        {
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem63,
            this.layoutControlItem64,
            this.layoutControlItem40});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(250, 186);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.AllowHotTrack = false;
            this.layoutControlItem27.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem27.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem27.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem27.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem27.Control = this.lueCodCaraterInternacao;
            this.layoutControlItem27.CustomizationFormText = "Carater Internação";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(180, 24);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(244, 29);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem27.Text = "Caráter Internação";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(126, 13);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.AllowHotTrack = false;
            this.layoutControlItem28.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem28.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem28.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem28.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem28.Control = this.lueCodTipoAcomodacao;
            this.layoutControlItem28.CustomizationFormText = "Tipo de Acomodação";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(180, 24);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(244, 28);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "Tipo de Acomodação";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(126, 13);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.AllowHotTrack = false;
            this.layoutControlItem29.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem29.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem29.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem29.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem29.Control = this.dteDataHoraInternacao;
            this.layoutControlItem29.CustomizationFormText = "Data/Hora Internação";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 57);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(180, 24);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(244, 29);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Text = "Data/Hora Internação";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(126, 13);
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.AllowHotTrack = false;
            this.layoutControlItem63.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem63.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem63.Control = this.dteDataHoraSaida;
            this.layoutControlItem63.CustomizationFormText = "Data/Hora Saida";
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 86);
            this.layoutControlItem63.MinSize = new System.Drawing.Size(180, 24);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(244, 29);
            this.layoutControlItem63.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem63.Text = "Data/Hora Saida";
            this.layoutControlItem63.TextSize = new System.Drawing.Size(126, 13);
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.AllowHotTrack = false;
            this.layoutControlItem64.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem64.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem64.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem64.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem64.Control = this.lueCodigoTipoInternacao;
            this.layoutControlItem64.CustomizationFormText = "Tipo Internação";
            this.layoutControlItem64.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItem64.MinSize = new System.Drawing.Size(180, 24);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(244, 29);
            this.layoutControlItem64.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem64.Text = "Tipo Internação";
            this.layoutControlItem64.TextSize = new System.Drawing.Size(126, 13);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.AllowHotTrack = false;
            this.layoutControlItem40.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem40.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem40.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem40.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem40.Control = this.lueCodigoRegimeInternacao;
            this.layoutControlItem40.CustomizationFormText = "Regime de Internacao";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem40.MinSize = new System.Drawing.Size(180, 24);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(244, 36);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.Text = "Regime de Internação";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(126, 13);
            //
            // layoutControlGroup20
            // 
            this.layoutControlGroup20.CustomizationFormText = "layoutControlGroup20";
            this.layoutControlGroup20.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlGroup5,
            this.layoutControlGroup11});
            this.layoutControlGroup20.Location = new System.Drawing.Point(559, 0);
            this.layoutControlGroup20.Name = "layoutControlGroup20";
            this.layoutControlGroup20.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup20.Size = new System.Drawing.Size(359, 186);
            this.layoutControlGroup20.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(154, 79);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(199, 101);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem51,
            this.layoutControlGroup10});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(154, 180);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.AllowHotTrack = false;
            this.layoutControlItem51.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem51.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.layoutControlItem51.Control = this.lueCodigoObtoEmMulher;
            this.layoutControlItem51.CustomizationFormText = "Se Óbito em Mulher";
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem51.MinSize = new System.Drawing.Size(143, 44);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(148, 52);
            this.layoutControlItem51.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem51.Text = "Se Óbito em Mulher";
            this.layoutControlItem51.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem51.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(139, 20);
            this.layoutControlItem51.TextToControlDistance = 0;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "Se Óbito Neonatal";
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem70,
            this.layoutControlItem41});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 52);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup10.Size = new System.Drawing.Size(148, 122);
            this.layoutControlGroup10.Text = "Se Óbito Neonatal";
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.cbTipoObitoNeonatal;
            this.layoutControlItem70.CustomizationFormText = "Tipo Óbito Neonatal";
            this.layoutControlItem70.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem70.MinSize = new System.Drawing.Size(130, 37);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(142, 37);
            this.layoutControlItem70.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem70.Text = "Tipo Óbito Neonatal";
            this.layoutControlItem70.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem70.TextSize = new System.Drawing.Size(126, 13);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.txtQtdObito;
            this.layoutControlItem41.CustomizationFormText = "Qtde. Óbito";
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 37);
            this.layoutControlItem41.MinSize = new System.Drawing.Size(130, 37);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(142, 61);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem41.Text = "Qtde. Óbito";
            this.layoutControlItem41.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(126, 13);
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.CustomizationFormText = "layoutControlGroup11";
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem33});
            this.layoutControlGroup11.Location = new System.Drawing.Point(154, 0);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup11.Size = new System.Drawing.Size(199, 79);
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.txtNascidosVivos;
            this.layoutControlItem42.CustomizationFormText = "Qtde. Nasc. Vivos a Termo";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem42.MaxSize = new System.Drawing.Size(193, 24);
            this.layoutControlItem42.MinSize = new System.Drawing.Size(193, 24);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(193, 24);
            this.layoutControlItem42.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem42.Text = "Qtde. Nasc. Vivos a Termo";
            this.layoutControlItem42.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem42.TextSize = new System.Drawing.Size(139, 20);
            this.layoutControlItem42.TextToControlDistance = 0;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.iQtdNascidosMortosTextEdit;
            this.layoutControlItem43.CustomizationFormText = "Qtde. Nasc. Mortos";
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem43.MaxSize = new System.Drawing.Size(193, 24);
            this.layoutControlItem43.MinSize = new System.Drawing.Size(193, 24);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(193, 24);
            this.layoutControlItem43.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem43.Text = "Qtde. Nasc. Mortos";
            this.layoutControlItem43.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(139, 20);
            this.layoutControlItem43.TextToControlDistance = 0;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.txtQtdVivosPrematuros;
            this.layoutControlItem33.CustomizationFormText = "Qtde. Nasc. Vivos Prematuro";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(193, 25);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(193, 25);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(193, 25);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.Text = "Qtde. Nasc. Vivos Prematuro";
            this.layoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(139, 20);
            this.layoutControlItem33.TextToControlDistance = 0;
            // 
            // layoutControlGroup19
            // 
            this.layoutControlGroup19.CustomizationFormText = "Totais";
            this.layoutControlGroup19.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem69,
            this.emptySpaceItem4,
            this.layoutControlItem79,
            this.layoutControlItem47,
            this.layoutControlItem65,
            this.layoutControlItem66,
            this.layoutControlItem73,
            this.layoutControlItem74,
            this.layoutControlItem75,
            this.layoutControlItem77});
            this.layoutControlGroup19.Location = new System.Drawing.Point(0, 664);
            this.layoutControlGroup19.Name = "layoutControlGroup19";
            this.layoutControlGroup19.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup19.Size = new System.Drawing.Size(924, 98);
            this.layoutControlGroup19.Text = "Totais";
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.AllowHotTrack = false;
            this.layoutControlItem69.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem69.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem69.Control = this.lueCodigoTipoFaturamento;
            this.layoutControlItem69.CustomizationFormText = "Tipo de Faturamento";
            this.layoutControlItem69.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem69.MaxSize = new System.Drawing.Size(159, 37);
            this.layoutControlItem69.MinSize = new System.Drawing.Size(159, 37);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(159, 37);
            this.layoutControlItem69.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem69.Text = "Tipo de Faturamento";
            this.layoutControlItem69.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem69.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem69.TextSize = new System.Drawing.Size(118, 13);
            this.layoutControlItem69.TextToControlDistance = 0;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(640, 37);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(278, 37);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem79
            // 
            this.layoutControlItem79.Control = this.txtTotalProcedimentos;
            this.layoutControlItem79.CustomizationFormText = "Total Procedimentos";
            this.layoutControlItem79.Location = new System.Drawing.Point(159, 0);
            this.layoutControlItem79.MaxSize = new System.Drawing.Size(160, 37);
            this.layoutControlItem79.MinSize = new System.Drawing.Size(160, 37);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(160, 37);
            this.layoutControlItem79.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem79.Text = "Total Procedimentos";
            this.layoutControlItem79.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem79.TextSize = new System.Drawing.Size(126, 13);
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.txtTotalDiarias;
            this.layoutControlItem47.CustomizationFormText = "Total Diárias";
            this.layoutControlItem47.Location = new System.Drawing.Point(319, 0);
            this.layoutControlItem47.MaxSize = new System.Drawing.Size(160, 37);
            this.layoutControlItem47.MinSize = new System.Drawing.Size(160, 37);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(160, 37);
            this.layoutControlItem47.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem47.Text = "Total Diárias";
            this.layoutControlItem47.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem47.TextSize = new System.Drawing.Size(126, 13);
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.txtTotalTaxasAlugueis;
            this.layoutControlItem65.CustomizationFormText = "Total Taxas e Aluguéis";
            this.layoutControlItem65.Location = new System.Drawing.Point(479, 0);
            this.layoutControlItem65.MaxSize = new System.Drawing.Size(161, 37);
            this.layoutControlItem65.MinSize = new System.Drawing.Size(161, 37);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(161, 37);
            this.layoutControlItem65.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem65.Text = "Total Taxas e Aluguéis";
            this.layoutControlItem65.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem65.TextSize = new System.Drawing.Size(126, 13);
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.txtTotalMateriais;
            this.layoutControlItem66.CustomizationFormText = "Total Materiais";
            this.layoutControlItem66.Location = new System.Drawing.Point(640, 0);
            this.layoutControlItem66.MaxSize = new System.Drawing.Size(225, 37);
            this.layoutControlItem66.MinSize = new System.Drawing.Size(225, 37);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(278, 37);
            this.layoutControlItem66.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem66.Text = "Total Materiais";
            this.layoutControlItem66.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem66.TextSize = new System.Drawing.Size(126, 13);
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.Control = this.txtTotalMedicamentos;
            this.layoutControlItem73.CustomizationFormText = "Total Medicamentos";
            this.layoutControlItem73.Location = new System.Drawing.Point(0, 37);
            this.layoutControlItem73.MaxSize = new System.Drawing.Size(159, 37);
            this.layoutControlItem73.MinSize = new System.Drawing.Size(159, 37);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(159, 37);
            this.layoutControlItem73.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem73.Text = "Total Medicamentos";
            this.layoutControlItem73.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem73.TextSize = new System.Drawing.Size(126, 13);
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.txtTotalGasesMedicinais;
            this.layoutControlItem74.CustomizationFormText = "Total Gases Medicinais";
            this.layoutControlItem74.Location = new System.Drawing.Point(159, 37);
            this.layoutControlItem74.MaxSize = new System.Drawing.Size(160, 37);
            this.layoutControlItem74.MinSize = new System.Drawing.Size(160, 37);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(160, 37);
            this.layoutControlItem74.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem74.Text = "Total Gases Medicinais";
            this.layoutControlItem74.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem74.TextSize = new System.Drawing.Size(126, 13);
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.txtTotalOrtesesProteses;
            this.layoutControlItem75.CustomizationFormText = "Total Orteses Proteses";
            this.layoutControlItem75.Location = new System.Drawing.Point(319, 37);
            this.layoutControlItem75.MaxSize = new System.Drawing.Size(160, 37);
            this.layoutControlItem75.MinSize = new System.Drawing.Size(160, 37);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(160, 37);
            this.layoutControlItem75.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem75.Text = "Total Orteses Proteses";
            this.layoutControlItem75.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem75.TextSize = new System.Drawing.Size(126, 13);
            // 
            // layoutControlItem77
            // 
            this.layoutControlItem77.Control = this.txtTotalGeralGuia;
            this.layoutControlItem77.CustomizationFormText = "Total Geral";
            this.layoutControlItem77.Location = new System.Drawing.Point(479, 37);
            this.layoutControlItem77.MaxSize = new System.Drawing.Size(161, 37);
            this.layoutControlItem77.MinSize = new System.Drawing.Size(161, 37);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(161, 37);
            this.layoutControlItem77.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem77.Text = "Total Geral";
            this.layoutControlItem77.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem77.TextSize = new System.Drawing.Size(126, 13);
            // 
            // GuiaResumoInternacaoForm_TISS_2_02_03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 604);
            this.Controls.Add(this._layoutControl);
            this.Name = "GuiaResumoInternacaoForm_TISS_2_02_03";
            this.Text = "Guia de Resumo de Internação";
            this.Load += new System.EventHandler(this.GuiaResumoInternacaoForm_TISS_2_02_03_Load);
            this.Controls.SetChildIndex(this._layoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this._layoutControl)).EndInit();
            this._layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdVivosPrematuros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuiaResumoInternacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iQtdNascidosMortosTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNascidosVivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdObito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gUIA_GRIOB_GuiaResumoInternacao_ObitoGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuiaResumoInternacao_Obitos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDeclaracaoObito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluCodDiagnosticoObito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TSW_Diagnostico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodigoDiagnostico_GridLookUpEdit_View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoObitoNeonatal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gUIA_GRIN_GuiaResumoInternacao_NascimentoGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuiaResumoInternacao_Nascimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumDeclaracaoNascidoVivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumGuiaOperadora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalGeralGuia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalOrtesesProteses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalGasesMedicinais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalMedicamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalMateriais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTaxasAlugueis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalDiarias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalProcedimentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndicadorAcidente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_IndicacaoAcidente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGestacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTranstorno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAborto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNeoNatal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNormal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCesareo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkComplicacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBaixoPeso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumGuiaPrestador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iControleGRISpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteNumCarteiraBeneficiario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtendimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCodigoObtoEmMulher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_ObitoMulher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCodigoRegimeInternacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_RegimeInternacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataHoraSaida.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataHoraSaida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCodigoTipoInternacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TipoInternacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataHoraInternacao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataHoraInternacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCodTipoAcomodacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TipoAcomodacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCodCaraterInternacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TSW_CaraterAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataValidadeSenha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataValidadeSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaAutorizacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataAutorizacao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataAutorizacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNumeroGuiaOperadoraTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNumeroGuiaPrestadorTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteValidadeCarteira.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteValidadeCarteira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCNS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeBeneficiario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataEmissaoGuia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataEmissaoGuia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistroANS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCodigoTipoFaturamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TipoFaturamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCodMotivoSaida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_MotivoSaidaInternacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuiaResumoInternacao_OutrasDespesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOutrasDespesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluCodigoProcedimentoOutrasDespesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TSW_Despesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDespesas_LookUp_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTipoDespesa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TSW_TipoDespesa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCID_OP3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_CID_OP3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCID_OP2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_CID_OP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCID_OP1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_CID_OP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiagnostico_Descricao_OP3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiagnostico_tabela_OP3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiagnostico_Descricao_OP2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiagnostico_tabela_OP2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiagnostico_Descricao_OP1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiagnostico_tabela_OP1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluCIDPrincipal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodigoDiagnosticoGridLookUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiagnostico_tabelaPrincipal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiagnostico_DescricaoPrincipal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuiaResumoInternacao_Procedimentos)).EndInit();
        }
    }
}
