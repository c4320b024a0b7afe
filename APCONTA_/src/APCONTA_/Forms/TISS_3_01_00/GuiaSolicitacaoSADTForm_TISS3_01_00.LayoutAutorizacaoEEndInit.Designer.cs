using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors.DXErrorProvider;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaSolicitacaoSADTForm_TISS3_01_00 : Form
    {
        private void InitializeComponentPart5()
        {
            this.simpleButton11.Location = new System.Drawing.Point(148, 6);
            this.simpleButton11.Name = "simpleButton11";
            this.simpleButton11.Size = new System.Drawing.Size(67, 30);
            this.simpleButton11.StyleController = this.layoutControl4;
            this.simpleButton11.TabIndex = 76;
            this.simpleButton11.Text = "03";
            this.simpleButton11.ToolTip = "Resultado da Autorização";

            this.btnImprimirSolicitacao.Enabled = false;
            this.btnImprimirSolicitacao.Image = global::APCONTA_.Properties.Resources.RibbonPrintPreview_PrintDirect;
            this.btnImprimirSolicitacao.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnImprimirSolicitacao.Location = new System.Drawing.Point(874, 6);
            this.btnImprimirSolicitacao.Name = "btnImprimirSolicitacao";
            this.btnImprimirSolicitacao.Size = new System.Drawing.Size(98, 30);
            this.btnImprimirSolicitacao.StyleController = this.layoutControl4;
            this.btnImprimirSolicitacao.TabIndex = 75;
            this.btnImprimirSolicitacao.Text = "Imprimir";
            this.btnImprimirSolicitacao.Click += new System.EventHandler(this.btnImprimirSolicitacao_Click);
            // 
            // simpleButton13
            // 
            this.simpleButton13.AllowFocus = false;
            this.simpleButton13.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButton13.Appearance.Options.UseFont = true;
            this.simpleButton13.Enabled = false;
            this.simpleButton13.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButton13.Location = new System.Drawing.Point(77, 6);
            this.simpleButton13.Name = "simpleButton13";
            this.simpleButton13.Size = new System.Drawing.Size(67, 30);
            this.simpleButton13.StyleController = this.layoutControl4;
            this.simpleButton13.TabIndex = 73;
            this.simpleButton13.Text = "02";
            this.simpleButton13.ToolTip = "Dados dos Procedimentos";
            // 
            // simpleButton14
            // 
            this.simpleButton14.AllowFocus = false;
            this.simpleButton14.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButton14.Appearance.Options.UseFont = true;
            this.simpleButton14.Enabled = false;
            this.simpleButton14.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButton14.Location = new System.Drawing.Point(6, 6);
            this.simpleButton14.Name = "simpleButton14";
            this.simpleButton14.Size = new System.Drawing.Size(67, 30);
            this.simpleButton14.StyleController = this.layoutControl4;
            this.simpleButton14.TabIndex = 72;
            this.simpleButton14.Text = "01";
            this.simpleButton14.ToolTip = "Dados da Guia de Autorização";

            this.layoutControlGroup24.CustomizationFormText = "Órteses, Próteses e Materiais";
            this.layoutControlGroup24.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem69});
            this.layoutControlGroup24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup24.Name = "layoutControlGroup24";
            this.layoutControlGroup24.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup24.Size = new System.Drawing.Size(964, 171);
            this.layoutControlGroup24.Text = "Órteses, Próteses e Materiais";
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.gridControl3;
            this.layoutControlItem69.CustomizationFormText = "layoutControlItem69";
            this.layoutControlItem69.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(964, 171);
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextVisible = false;

            this.layoutControlGroup5.CustomizationFormText = "Root";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem45,
            this.layoutControlItem49,
            this.layoutControlItem48,
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlGroup1,
            this.layoutControlGroup6,
            this.layoutControlGroup10,
            this.layoutControlGroup20,
            this.emptySpaceItem1,
            this.layoutControlGroup21,
            this.emptySpaceItem4,
            this.simpleLabelItem4,
            this.layoutControlItem64,
            this.layoutControlItem67,
            this.tabbedControlGroupProcedimentos_e_OPMs,
            this.layoutControlItem15});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup5.Size = new System.Drawing.Size(978, 554);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.btnNovaSolicitacao;
            this.layoutControlItem45.CustomizationFormText = "layoutControlItem45";
            this.layoutControlItem45.Location = new System.Drawing.Point(502, 0);
            this.layoutControlItem45.MaxSize = new System.Drawing.Size(120, 34);
            this.layoutControlItem45.MinSize = new System.Drawing.Size(120, 34);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(120, 34);
            this.layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;

            this.layoutControlItem49.Control = this.simpleButton14;
            this.layoutControlItem49.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem49.MaxSize = new System.Drawing.Size(71, 34);
            this.layoutControlItem49.MinSize = new System.Drawing.Size(71, 34);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(71, 34);
            this.layoutControlItem49.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;

            this.layoutControlItem48.Control = this.simpleButton13;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem48.Location = new System.Drawing.Point(71, 0);
            this.layoutControlItem48.MaxSize = new System.Drawing.Size(71, 34);
            this.layoutControlItem48.MinSize = new System.Drawing.Size(71, 34);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(71, 34);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;

            this.layoutControlItem46.Control = this.simpleButton11;
            this.layoutControlItem46.CustomizationFormText = "layoutControlItem46";
            this.layoutControlItem46.Location = new System.Drawing.Point(142, 0);
            this.layoutControlItem46.MaxSize = new System.Drawing.Size(71, 34);
            this.layoutControlItem46.MinSize = new System.Drawing.Size(71, 34);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(71, 34);
            this.layoutControlItem46.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;

            this.layoutControlItem47.Control = this.btnImprimirSolicitacao;
            this.layoutControlItem47.CustomizationFormText = "layoutControlItem47";
            this.layoutControlItem47.Location = new System.Drawing.Point(868, 0);
            this.layoutControlItem47.MaxSize = new System.Drawing.Size(102, 34);
            this.layoutControlItem47.MinSize = new System.Drawing.Size(102, 34);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(102, 34);
            this.layoutControlItem47.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Dados da Guia";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlItem7,
            this.layoutControlItem62});
            this.layoutControlGroup1.Location = new System.Drawing.Point(147, 34);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(823, 65);
            this.layoutControlGroup1.Text = "Dados da Guia";

            this.layoutControlItem53.Control = this.sNumeroCarteiraTextEdit;
            this.layoutControlItem53.CustomizationFormText = "Número da Carteira:";
            this.layoutControlItem53.Location = new System.Drawing.Point(126, 0);
            this.layoutControlItem53.MaxSize = new System.Drawing.Size(121, 40);
            this.layoutControlItem53.MinSize = new System.Drawing.Size(121, 40);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(121, 41);
            this.layoutControlItem53.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem53.Text = "Número da Carteira";
            this.layoutControlItem53.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(145, 13);

            this.layoutControlItem54.Control = this.sNomeBeneficiarioTextEdit;
            this.layoutControlItem54.CustomizationFormText = "Nome do Beneficiário:";
            this.layoutControlItem54.Location = new System.Drawing.Point(247, 0);
            this.layoutControlItem54.MinSize = new System.Drawing.Size(80, 40);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(426, 41);
            this.layoutControlItem54.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem54.Text = "Nome do Beneficiário";
            this.layoutControlItem54.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(145, 13);

            this.layoutControlItem7.Control = this.dDataHoraSolicitacaoTextEdit;
            this.layoutControlItem7.CustomizationFormText = "Data e Hora da Solicitação:";
            this.layoutControlItem7.Location = new System.Drawing.Point(673, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(144, 40);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(144, 40);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(144, 41);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Data e Hora da Solicitação";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(145, 13);

            this.layoutControlItem62.Control = this.sCodFontePagadoraTextEdit;
            this.layoutControlItem62.CustomizationFormText = "Registro ANS";
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem62.MinSize = new System.Drawing.Size(123, 41);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(126, 41);
            this.layoutControlItem62.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem62.Text = "Registro ANS";
            this.layoutControlItem62.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem62.TextSize = new System.Drawing.Size(145, 13);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "Dados do Prestador";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlItem57});
            this.layoutControlGroup6.Location = new System.Drawing.Point(147, 99);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup6.Size = new System.Drawing.Size(823, 64);
            this.layoutControlGroup6.Text = "Dados do Prestador Solicitante";
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.sTipoDocumentoExecTextEdit;
            this.layoutControlItem55.CustomizationFormText = "Tipo Documento:";
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem55.MaxSize = new System.Drawing.Size(123, 40);
            this.layoutControlItem55.MinSize = new System.Drawing.Size(123, 40);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(123, 40);
            this.layoutControlItem55.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem55.Text = "Tipo Documento";
            this.layoutControlItem55.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(145, 13);
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.sNumeroDocumentoExecTextEdit;
            this.layoutControlItem56.CustomizationFormText = "Número Documento:";
            this.layoutControlItem56.Location = new System.Drawing.Point(123, 0);
            this.layoutControlItem56.MaxSize = new System.Drawing.Size(119, 40);
            this.layoutControlItem56.MinSize = new System.Drawing.Size(119, 40);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(119, 40);
            this.layoutControlItem56.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem56.Text = "Número Documento";
            this.layoutControlItem56.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem56.TextSize = new System.Drawing.Size(145, 13);

            this.layoutControlItem57.Control = this.sNomeContratadoExecTextEdit;
            this.layoutControlItem57.CustomizationFormText = "Nome Contratado:";
            this.layoutControlItem57.Location = new System.Drawing.Point(242, 0);
            this.layoutControlItem57.MinSize = new System.Drawing.Size(80, 40);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(575, 40);
            this.layoutControlItem57.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem57.Text = "Nome Contratado";
            this.layoutControlItem57.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem57.TextSize = new System.Drawing.Size(145, 13);

            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "Glosas da Guia";
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem61});
            this.layoutControlGroup10.Location = new System.Drawing.Point(147, 163);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup10.Size = new System.Drawing.Size(823, 144);
            this.layoutControlGroup10.Text = "Glosas da Guia";
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.grvMotivosNegativa;
            this.layoutControlItem61.CustomizationFormText = "layoutControlItem61";
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem61.MaxSize = new System.Drawing.Size(0, 120);
            this.layoutControlItem61.MinSize = new System.Drawing.Size(104, 120);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(817, 120);
            this.layoutControlItem61.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            // 
            // layoutControlGroup20
            // 
            this.layoutControlGroup20.CustomizationFormText = "Situação da Autorização";
            this.layoutControlGroup20.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem52});
            this.layoutControlGroup20.Location = new System.Drawing.Point(0, 34);
            this.layoutControlGroup20.Name = "layoutControlGroup20";
            this.layoutControlGroup20.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup20.Size = new System.Drawing.Size(147, 129);
            this.layoutControlGroup20.Text = "Situação da Autorização";
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.lblStatusSolicitacao;
            this.layoutControlItem52.CustomizationFormText = "layoutControlItem52";
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem52.MinSize = new System.Drawing.Size(87, 66);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(141, 105);
            this.layoutControlItem52.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(374, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(34, 34);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup21
            // 
            this.layoutControlGroup21.CustomizationFormText = "Dados da Autorização";
            this.layoutControlGroup21.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                        this.layoutControlItem60,
                        this.layoutControlItem6,
                        this.layoutControlItem66});
            this.layoutControlGroup21.Location = new System.Drawing.Point(0, 163);
            this.layoutControlGroup21.Name = "layoutControlGroup21";
            this.layoutControlGroup21.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup21.Size = new System.Drawing.Size(147, 144);
            this.layoutControlGroup21.Text = "Dados da Autorização";
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            this.layoutControlItem60.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem60.Control = this.txtSenhaAutorizacao;
            this.layoutControlItem60.CustomizationFormText = "Senha Autorização:";
            this.layoutControlItem60.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem60.MaxSize = new System.Drawing.Size(141, 40);
            this.layoutControlItem60.MinSize = new System.Drawing.Size(141, 40);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(141, 40);
            this.layoutControlItem60.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem60.Text = "Senha Autorização";
            this.layoutControlItem60.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem60.TextSize = new System.Drawing.Size(145, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.txtValidadeSenha;
            this.layoutControlItem6.CustomizationFormText = "Validade Senha:";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(141, 40);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(141, 40);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(141, 40);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Validade Senha";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(145, 13);
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            this.layoutControlItem66.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem66.Control = this.txtNumGuiaPrestadorAbaAutorizacao;
            this.layoutControlItem66.CustomizationFormText = "Numero Guia Prestador:";
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem66.MaxSize = new System.Drawing.Size(141, 40);
            this.layoutControlItem66.MinSize = new System.Drawing.Size(141, 40);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(141, 40);
            this.layoutControlItem66.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem66.Text = "Nº Guia Prestador";
            this.layoutControlItem66.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem66.TextSize = new System.Drawing.Size(145, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 508);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(970, 38);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem4
            // 
            this.simpleLabelItem4.AllowHotTrack = false;
            this.simpleLabelItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem4.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem4.CustomizationFormText = "Resultado da Autorização";
            this.simpleLabelItem4.Location = new System.Drawing.Point(213, 0);
            this.simpleLabelItem4.Name = "simpleLabelItem4";
            this.simpleLabelItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.simpleLabelItem4.Size = new System.Drawing.Size(161, 34);
            this.simpleLabelItem4.Text = "Resultado da Autorização";
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(145, 13);
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.btnComplementarGuia;
            this.layoutControlItem64.CustomizationFormText = "layoutControlItem64";
            this.layoutControlItem64.Location = new System.Drawing.Point(760, 0);
            this.layoutControlItem64.MaxSize = new System.Drawing.Size(108, 34);
            this.layoutControlItem64.MinSize = new System.Drawing.Size(108, 34);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(108, 34);
            this.layoutControlItem64.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem64.TextVisible = false;
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.btnConsultarStatus;
            this.layoutControlItem67.CustomizationFormText = "layoutControlItem67";
            this.layoutControlItem67.Location = new System.Drawing.Point(622, 0);
            this.layoutControlItem67.MaxSize = new System.Drawing.Size(138, 34);
            this.layoutControlItem67.MinSize = new System.Drawing.Size(138, 34);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(138, 34);
            this.layoutControlItem67.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem67.TextVisible = false;
            // 
            // tabbedControlGroupProcedimentos_e_OPMs
            // 
            this.tabbedControlGroupProcedimentos_e_OPMs.CustomizationFormText = "tabbedControlGroupProcedimentos_e_OPMs";
            this.tabbedControlGroupProcedimentos_e_OPMs.Location = new System.Drawing.Point(0, 307);
            this.tabbedControlGroupProcedimentos_e_OPMs.Name = "tabbedControlGroupProcedimentos_e_OPMs";
            this.tabbedControlGroupProcedimentos_e_OPMs.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroupProcedimentos_e_OPMs.SelectedTabPage = this.layoutControlGroup11;
            this.tabbedControlGroupProcedimentos_e_OPMs.SelectedTabPageIndex = 0;
            this.tabbedControlGroupProcedimentos_e_OPMs.Size = new System.Drawing.Size(970, 201);
            this.tabbedControlGroupProcedimentos_e_OPMs.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup11});
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.CustomizationFormText = "Procedimentos e Glosas por Procedimentos";
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem51});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup11.Size = new System.Drawing.Size(964, 173);
            this.layoutControlGroup11.Text = "Procedimentos e Glosas por Procedimentos";
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.grvProcedimentos;
            this.layoutControlItem51.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem51.MinSize = new System.Drawing.Size(111, 170);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(964, 173);
            this.layoutControlItem51.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnCancelar;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(408, 0);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(98, 34);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(82, 34);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(94, 34);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 560);
            this.Controls.Add(this.TabControlPrincipal);
            this.Name = "GuiaSolicitacaoSADTForm_TISS3_01_00";
            this.Text = "Guia de Solicitação de Procedimentos";
            this.Load += new System.EventHandler(this.GuiaSolicitacaoSADT_TISS3_01_00_Load);
            this.Enter += new System.EventHandler(this.GuiaSolicitacaoSADTForm_TISS3_01_00_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvProcedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProcedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCmb_procStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.situacao_GlozaImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_VALIDADE_CARTEIRA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpGuiaSADT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAtendimentoRN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuiaSolicitacaoProcedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_SIM_NAO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodCNESContratadoExec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodOperadoraContratadoExec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumeroCarteira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeProfissionalSolicitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistroANS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroGuiaPrincipal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroGuiaPrestador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCaraterAtendimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CARATER_ATENDIMENTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeBeneficiario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeneficiarioCNS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataSolicitacao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataSolicitacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoDocumentoContratadoSol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumDocumentoContratadoSol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeContratadoSol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluSiglaConselhoProfissional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CONSELHO_PROFISSIONAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumConselhoProfissionalSol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluCBOSProfissionalSol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CODIGO_CBOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodigoCBOSSolGridLookUpEditView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUFProfissionaSolicitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_UF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteNomeContratadoExec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAtendimentoRN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlPrincipal)).EndInit();
            this.TabControlPrincipal.ResumeLayout(false);
            this.tab_DadosGuia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sNomeProfissionalSolGridLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TSW_Profissionais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_prof)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomePlanoGridLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_plano)).EndInit();
            this.tab_Procedimentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGridLookUpEdit_OPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizarBiometria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridLookUpEdit_procedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_Procedimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_procedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBiometria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup_ProcOPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            this.tab_SituacaoAutorizacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodFontePagadoraTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumGuiaPrestadorAbaAutorizacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDataHoraSolicitacaoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaAutorizacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMotivosNegativa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGlosasGuia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValidadeSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomeContratadoExecTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNumeroDocumentoExecTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sTipoDocumentoExecTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomeBeneficiarioTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNumeroCarteiraTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupProcedimentos_e_OPMs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
