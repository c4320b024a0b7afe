namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaSolicitacaoSADTForm_TISS_2_02_03
    {
        private void InitializeComponentPart5() {
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem46).Name = "layoutControlItem46";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem46).Size = new System.Drawing.Size(71, 34);
            ((DevExpress.XtraLayout.LayoutControlItem)this.layoutControlItem46).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem46).Text = "layoutControlItem46";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem46).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem46).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem46).TextVisible = false;
            this.layoutControlItem47.Control = this.btnImprimirSolicitacao;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem47).CustomizationFormText = "layoutControlItem47";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem47).Location = new System.Drawing.Point(868, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem47).MaxSize = new System.Drawing.Size(102, 34);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem47).MinSize = new System.Drawing.Size(102, 34);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem47).Name = "layoutControlItem47";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem47).Size = new System.Drawing.Size(102, 34);
            ((DevExpress.XtraLayout.LayoutControlItem)this.layoutControlItem47).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem47).Text = "layoutControlItem47";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem47).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem47).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem47).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup1).CustomizationFormText = "Dados da Guia";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)this.layoutControlGroup1.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlItem59,
            this.layoutControlItem7,
            this.layoutControlItem62});
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup1).Location = new System.Drawing.Point(147, 34);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup1).Name = "layoutControlGroup1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup1).Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup1).Size = new System.Drawing.Size(823, 66);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup1).Text = "Dados da Guia";
            this.layoutControlItem53.Control = this.sNumeroCarteiraTextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem53).CustomizationFormText = "Número da Carteira:";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem53).Location = new System.Drawing.Point(123, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem53).MaxSize = new System.Drawing.Size(121, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem53).MinSize = new System.Drawing.Size(121, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem53).Name = "layoutControlItem53";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem53).Size = new System.Drawing.Size(121, 41);
            ((DevExpress.XtraLayout.LayoutControlItem)this.layoutControlItem53).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem53).Text = "Número da Carteira";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem53).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem53).TextSize = new System.Drawing.Size(145, 13);
            this.layoutControlItem54.Control = this.sNomeBeneficiarioTextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem54).CustomizationFormText = "Nome do Beneficiário:";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem54).Location = new System.Drawing.Point(244, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem54).MinSize = new System.Drawing.Size(80, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem54).Name = "layoutControlItem54";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem54).Size = new System.Drawing.Size(236, 41);
            ((DevExpress.XtraLayout.LayoutControlItem)this.layoutControlItem54).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem54).Text = "Nome do Beneficiário";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem54).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem54).TextSize = new System.Drawing.Size(145, 13);
            this.layoutControlItem59.Control = this.sNomePlanoTextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem59).CustomizationFormText = "s Nome Plano:";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem59).Location = new System.Drawing.Point(480, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem59).MinSize = new System.Drawing.Size(80, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem59).Name = "layoutControlItem59";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem59).Size = new System.Drawing.Size(193, 41);
            ((DevExpress.XtraLayout.LayoutControlItem)this.layoutControlItem59).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem59).Text = "Nome do Plano";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem59).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem59).TextSize = new System.Drawing.Size(145, 13);
            this.layoutControlItem7.Control = this.dDataHoraSolicitacaoTextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).CustomizationFormText = "Data e Hora da Solicitação:";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).Location = new System.Drawing.Point(673, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).MaxSize = new System.Drawing.Size(144, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).MinSize = new System.Drawing.Size(144, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).Name = "layoutControlItem7";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).Size = new System.Drawing.Size(144, 41);
            ((DevExpress.XtraLayout.LayoutControlItem)this.layoutControlItem7).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).Text = "Data e Hora da Solicitação";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).TextSize = new System.Drawing.Size(145, 13);
            this.layoutControlItem62.Control = this.sCodFontePagadoraTextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem62).CustomizationFormText = "Registro ANS";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem62).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem62).MinSize = new System.Drawing.Size(123, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem62).Name = "layoutControlItem62";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem62).Size = new System.Drawing.Size(123, 41);
            ((DevExpress.XtraLayout.LayoutControlItem)this.layoutControlItem62).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem62).Text = "Registro ANS";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem62).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem62).TextSize = new System.Drawing.Size(145, 13);

            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup6).CustomizationFormText = "Dados do Prestador";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)this.layoutControlGroup6.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlItem57,
            this.layoutControlItem58});
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup6).Location = new System.Drawing.Point(147, 100);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup6).Name = "layoutControlGroup6";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup6).Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup6).Size = new System.Drawing.Size(823, 65);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup6).Text = "Dados do Prestador Solicitante";
            this.layoutControlItem55.Control = this.sTipoDocumentoExecTextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem55).CustomizationFormText = "Tipo Documento:";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem55).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem55).MaxSize = new System.Drawing.Size(123, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem55).MinSize = new System.Drawing.Size(123, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem55).Name = "layoutControlItem55";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem55).Size = new System.Drawing.Size(123, 40);
            ((DevExpress.XtraLayout.LayoutControlItem)this.layoutControlItem55).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem55).Text = "Tipo Documento";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem55).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem55).TextSize = new System.Drawing.Size(145, 13);
            this.layoutControlItem56.Control = this.sNumeroDocumentoExecTextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem56).CustomizationFormText = "Número Documento:";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem56).Location = new System.Drawing.Point(123, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem56).MaxSize = new System.Drawing.Size(119, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem56).MinSize = new System.Drawing.Size(119, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem56).Name = "layoutControlItem56";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem56).Size = new System.Drawing.Size(119, 40);
            ((DevExpress.XtraLayout.LayoutControlItem)this.layoutControlItem56).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem56).Text = "Número Documento";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem56).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem56).TextSize = new System.Drawing.Size(145, 13);
            this.layoutControlItem57.Control = this.sNomeContratadoExecTextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem57).CustomizationFormText = "Nome Contratado:";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem57).Location = new System.Drawing.Point(242, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem57).MinSize = new System.Drawing.Size(80, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem57).Name = "layoutControlItem57";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem57).Size = new System.Drawing.Size(432, 40);
            ((DevExpress.XtraLayout.LayoutControlItem)this.layoutControlItem57).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem57).Text = "Nome Contratado";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem57).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem57).TextSize = new System.Drawing.Size(145, 13);
            this.layoutControlItem58.Control = this.sCodigoCNESExecTextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem58).CustomizationFormText = "Código CNES:";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem58).Location = new System.Drawing.Point(674, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem58).MaxSize = new System.Drawing.Size(143, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem58).MinSize = new System.Drawing.Size(143, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem58).Name = "layoutControlItem58";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem58).Size = new System.Drawing.Size(143, 40);
            ((DevExpress.XtraLayout.LayoutControlItem)this.layoutControlItem58).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem58).Text = "Código CNES";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem58).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem58).TextSize = new System.Drawing.Size(145, 13);

            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup10).CustomizationFormText = "Glosas da Guia";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)this.layoutControlGroup10.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem61});
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup10).Location = new System.Drawing.Point(147, 165);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup10).Name = "layoutControlGroup10";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup10).Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup10).Size = new System.Drawing.Size(823, 145);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup10).Text = "Glosas da Guia";
            this.layoutControlItem61.Control = this.gUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativaGridControl;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem61).CustomizationFormText = "layoutControlItem61";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem61).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem61).MaxSize = new System.Drawing.Size(0, 120);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem61).MinSize = new System.Drawing.Size(104, 120);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem61).Name = "layoutControlItem61";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem61).Size = new System.Drawing.Size(817, 120);
            ((DevExpress.XtraLayout.LayoutControlItem)this.layoutControlItem61).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem61).Text = "layoutControlItem61";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem61).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem61).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem61).TextVisible = false;

            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup20).CustomizationFormText = "Situação da Autorização";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)this.layoutControlGroup20.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem52});
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup20).Location = new System.Drawing.Point(0, 34);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup20).Name = "layoutControlGroup20";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup20).Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup20).Size = new System.Drawing.Size(147, 131);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup20).Text = "Situação da Autorização";
            this.layoutControlItem52.Control = this.lblStatusSolicitacao;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem52).CustomizationFormText = "layoutControlItem52";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem52).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem52).MinSize = new System.Drawing.Size(87, 66);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem52).Name = "layoutControlItem52";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem52).Size = new System.Drawing.Size(141, 106);
            ((DevExpress.XtraLayout.LayoutControlItem)this.layoutControlItem52).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem52).Text = "layoutControlItem52";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem52).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem52).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem52).TextVisible = false;
            ((DevExpress.XtraLayout.LayoutControlItem)this.emptySpaceItem1).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).CustomizationFormText = "emptySpaceItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).Location = new System.Drawing.Point(412, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).MinSize = new System.Drawing.Size(10, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).Name = "emptySpaceItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).Size = new System.Drawing.Size(90, 34);
            ((DevExpress.XtraLayout.LayoutControlItem)this.emptySpaceItem1).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).Text = "emptySpaceItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).TextSize = new System.Drawing.Size(0, 0);

            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup21).CustomizationFormText = "Dados da Autorização";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)this.layoutControlGroup21.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem60,
            this.layoutControlItem6,
            this.layoutControlItem66});
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup21).Location = new System.Drawing.Point(0, 165);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup21).Name = "layoutControlGroup21";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup21).Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup21).Size = new System.Drawing.Size(147, 145);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup21).Text = "Dados da Autorização";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem60).AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem60).AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem60.Control = this.txtSenhaAutorizacao;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem60).CustomizationFormText = "Senha Autorização:";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem60).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem60).MaxSize = new System.Drawing.Size(141, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem60).MinSize = new System.Drawing.Size(141, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem60).Name = "layoutControlItem60";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem60).Size = new System.Drawing.Size(141, 40);
            ((DevExpress.XtraLayout.LayoutControlItem)this.layoutControlItem60).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem60).Text = "Senha Autorização";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem60).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem60).TextSize = new System.Drawing.Size(145, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.dteValidadeSenha;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).CustomizationFormText = "Validade Senha:";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).Location = new System.Drawing.Point(0, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).MaxSize = new System.Drawing.Size(141, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).MinSize = new System.Drawing.Size(141, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).Name = "layoutControlItem6";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).Size = new System.Drawing.Size(141, 40);
            ((DevExpress.XtraLayout.LayoutControlItem)this.layoutControlItem6).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).Text = "Validade Senha";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).TextSize = new System.Drawing.Size(145, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem66).AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem66).AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem66.Control = this.txtNumGuiaPrestador;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem66).CustomizationFormText = "Numero Guia Prestador:";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem66).Location = new System.Drawing.Point(0, 80);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem66).MaxSize = new System.Drawing.Size(141, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem66).MinSize = new System.Drawing.Size(141, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem66).Name = "layoutControlItem66";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem66).Size = new System.Drawing.Size(141, 40);
            ((DevExpress.XtraLayout.LayoutControlItem)this.layoutControlItem66).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem66).Text = "Nº Guia Prestador";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem66).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem66).TextSize = new System.Drawing.Size(145, 13);

            ((DevExpress.XtraLayout.LayoutControlItem)this.emptySpaceItem4).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem4).CustomizationFormText = "emptySpaceItem4";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem4).Location = new System.Drawing.Point(0, 510);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem4).MinSize = new System.Drawing.Size(104, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem4).Name = "emptySpaceItem4";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem4).Size = new System.Drawing.Size(970, 36);
            ((DevExpress.XtraLayout.LayoutControlItem)this.emptySpaceItem4).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem4).Text = "emptySpaceItem4";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem4).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.LayoutControlItem)this.simpleLabelItem4).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleLabelItem4).AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleLabelItem4).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleLabelItem4).CustomizationFormText = "Resultado da Autorização";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleLabelItem4).Location = new System.Drawing.Point(213, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleLabelItem4).Name = "simpleLabelItem4";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleLabelItem4).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleLabelItem4).Size = new System.Drawing.Size(199, 34);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleLabelItem4).Text = "Resultado da Autorização";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.simpleLabelItem4).TextSize = new System.Drawing.Size(145, 13);
            this.layoutControlItem64.Control = this.btnComplementarGuia;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem64).CustomizationFormText = "layoutControlItem64";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem64).Location = new System.Drawing.Point(760, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem64).MaxSize = new System.Drawing.Size(108, 34);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem64).MinSize = new System.Drawing.Size(108, 34);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem64).Name = "layoutControlItem64";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem64).Size = new System.Drawing.Size(108, 34);
            ((DevExpress.XtraLayout.LayoutControlItem)this.layoutControlItem64).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem64).Text = "layoutControlItem64";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem64).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem64).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem64).TextVisible = false;
            this.layoutControlItem67.Control = this.btnConsultarStatus;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).CustomizationFormText = "layoutControlItem67";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).Location = new System.Drawing.Point(622, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).MaxSize = new System.Drawing.Size(138, 34);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).MinSize = new System.Drawing.Size(138, 34);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).Name = "layoutControlItem67";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).Size = new System.Drawing.Size(138, 34);
            ((DevExpress.XtraLayout.LayoutControlItem)this.layoutControlItem67).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).Text = "layoutControlItem67";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.tabbedControlGroupProcedimentos_e_OPMs).CustomizationFormText = "tabbedControlGroupProcedimentos_e_OPMs";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.tabbedControlGroupProcedimentos_e_OPMs).Location = new System.Drawing.Point(0, 310);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.tabbedControlGroupProcedimentos_e_OPMs).Name = "tabbedControlGroupProcedimentos_e_OPMs";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.tabbedControlGroupProcedimentos_e_OPMs).Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            ((DevExpress.XtraLayout.TabbedGroup)this.tabbedControlGroupProcedimentos_e_OPMs).SelectedTabPage = this.layoutControlGroup11;
            ((DevExpress.XtraLayout.TabbedGroup)this.tabbedControlGroupProcedimentos_e_OPMs).SelectedTabPageIndex = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.tabbedControlGroupProcedimentos_e_OPMs).Size = new System.Drawing.Size(970, 200);
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)this.tabbedControlGroupProcedimentos_e_OPMs.TabPages).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup11});
            ((DevExpress.XtraLayout.BaseLayoutItem)this.tabbedControlGroupProcedimentos_e_OPMs).Text = "tabbedControlGroupProcedimentos_e_OPMs";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup11).CustomizationFormText = "Procedimentos e Glosas por Procedimentos";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)this.layoutControlGroup11.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem51});
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup11).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup11).Name = "layoutControlGroup11";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup11).Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup11).Size = new System.Drawing.Size(964, 172);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup11).Text = "Procedimentos e Glosas por Procedimentos";
            this.layoutControlItem51.Control = this.gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl1;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem51).CustomizationFormText = "layoutControlItem51";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem51).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem51).MinSize = new System.Drawing.Size(111, 170);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem51).Name = "layoutControlItem51";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem51).Size = new System.Drawing.Size(964, 172);
            ((DevExpress.XtraLayout.LayoutControlItem)this.layoutControlItem51).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem51).Text = "layoutControlItem51";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem51).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem51).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem51).TextVisible = false;
            // 
            // TabControlPrincipal
            // 
            ((System.Windows.Forms.Control)(this.TabControlPrincipal)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.TabControlPrincipal)).Location = new System.Drawing.Point(0, 0);
            this.TabControlPrincipal.Name = "TabControlPrincipal";
            this.TabControlPrincipal.SelectedTabPage = this.tab_DadosGuia;
            this.TabControlPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            ((System.Windows.Forms.Control)(this.TabControlPrincipal)).Size = new System.Drawing.Size(984, 560);
            ((System.Windows.Forms.Control)(this.TabControlPrincipal)).TabIndex = 67;
            this.TabControlPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab_DadosGuia,
            this.tab_Procedimentos,
            this.tab_SituacaoAutorizacao});

            ((System.Windows.Forms.Control)(this.tab_DadosGuia)).Controls.Add(this.layoutControl2);
            ((System.Windows.Forms.Control)(this.tab_DadosGuia)).Controls.Add(this.sNomeProfissionalSolGridLookUpEdit);
            ((System.Windows.Forms.Control)(this.tab_DadosGuia)).Controls.Add(this.sNomePlanoGridLookUpEdit);
            this.tab_DadosGuia.Name = "tab_DadosGuia";
            this.tab_DadosGuia.Size = new System.Drawing.Size(978, 554);
            ((System.Windows.Forms.Control)(this.tab_DadosGuia)).Text = "Dados da Guia";
            // 
            // sNomeProfissionalSolGridLookUpEdit
            // 
            ((System.Windows.Forms.Control)(this.sNomeProfissionalSolGridLookUpEdit)).Location = new System.Drawing.Point(11, 304);
            ((System.Windows.Forms.Control)(this.sNomeProfissionalSolGridLookUpEdit)).Name = "sNomeProfissionalSolGridLookUpEdit";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.sNomeProfissionalSolGridLookUpEdit.Properties)).Appearance.BackColor = System.Drawing.SystemColors.Info;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.sNomeProfissionalSolGridLookUpEdit.Properties)).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.sNomeProfissionalSolGridLookUpEdit.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.sNomeProfissionalSolGridLookUpEdit.Properties)).DataSource = this.TSW_Profissionais;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.sNomeProfissionalSolGridLookUpEdit.Properties)).DisplayMember = "sNomeProfissionais";
            ((DevExpress.XtraEditors.Repository.RepositoryItemPopupBaseAutoSearchEdit)(this.sNomeProfissionalSolGridLookUpEdit.Properties)).ImmediatePopup = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.sNomeProfissionalSolGridLookUpEdit.Properties)).MaxLength = 70;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.sNomeProfissionalSolGridLookUpEdit.Properties)).NullText = "";
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.sNomeProfissionalSolGridLookUpEdit.Properties)).ValueMember = "sNomeProfissionais";
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sNomeProfissionalSolGridLookUpEdit.Properties)).View = this.Grid_prof;
            ((System.Windows.Forms.Control)(this.sNomeProfissionalSolGridLookUpEdit)).Size = new System.Drawing.Size(465, 20);
            ((System.Windows.Forms.Control)(this.sNomeProfissionalSolGridLookUpEdit)).TabIndex = 70;
            // 
            // TSW_Profissionais
            // 
            this.TSW_Profissionais.DataSource = typeof(Dominio.Models.TSW_PRF_Profissionais);
            // 
            // Grid_prof
            // 
            ((DevExpress.XtraGrid.Views.Base.ColumnView)(this.Grid_prof)).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsNomeProfissionais,
            this.colsConselhoSigla,
            this.colsNumeroConselho,
            this.colsUFConselhoSigla,
            this.colsCodigoCBOS});
            ((DevExpress.XtraGrid.Views.Base.BaseView)(this.Grid_prof)).DetailHeight = 500;
            this.Grid_prof.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            ((DevExpress.XtraGrid.Views.Base.BaseView)(this.Grid_prof)).Name = "Grid_prof";
            this.Grid_prof.OptionsCustomization.AllowColumnMoving = false;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)(this.Grid_prof)).OptionsFilter.AllowColumnMRUFilterList = false;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)(this.Grid_prof)).OptionsFilter.AllowFilterEditor = false;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)(this.Grid_prof)).OptionsFilter.AllowMRUFilterList = false;
            this.Grid_prof.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Grid_prof.OptionsView.ColumnAutoWidth = false;
            this.Grid_prof.OptionsView.ShowAutoFilterRow = true;
            this.Grid_prof.OptionsView.ShowGroupPanel = false;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)(this.Grid_prof)).SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsNomeProfissionais, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.Grid_prof.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.Grid_prof_RowClick);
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
            // colsCodigoCBOS
            // 
            this.colsCodigoCBOS.Caption = "CBOS";
            this.colsCodigoCBOS.FieldName = "sCodigoCBOS";
            this.colsCodigoCBOS.Name = "colsCodigoCBOS";
            this.colsCodigoCBOS.Visible = true;
            this.colsCodigoCBOS.VisibleIndex = 4;
            this.colsCodigoCBOS.Width = 84;
            // 
            // sNomePlanoGridLookUpEdit
            // 
            ((System.Windows.Forms.Control)(this.sNomePlanoGridLookUpEdit)).Location = new System.Drawing.Point(158, 183);
            ((System.Windows.Forms.Control)(this.sNomePlanoGridLookUpEdit)).Name = "sNomePlanoGridLookUpEdit";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.sNomePlanoGridLookUpEdit.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.sNomePlanoGridLookUpEdit.Properties)).DisplayMember = "sNomePlano";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.sNomePlanoGridLookUpEdit.Properties)).MaxLength = 40;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.sNomePlanoGridLookUpEdit.Properties)).NullText = "";
            ((DevExpress.XtraEditors.Repository.RepositoryItemPopupBase)(this.sNomePlanoGridLookUpEdit.Properties)).PopupFormSize = new System.Drawing.Size(275, 220);
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.sNomePlanoGridLookUpEdit.Properties)).ValueMember = "sNomePlano";
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sNomePlanoGridLookUpEdit.Properties)).View = this.Grid_plano;
            ((System.Windows.Forms.Control)(this.sNomePlanoGridLookUpEdit)).Size = new System.Drawing.Size(167, 20);
            ((DevExpress.XtraEditors.BaseControl)(this.sNomePlanoGridLookUpEdit)).StyleController = this.layoutControl2;
            ((System.Windows.Forms.Control)(this.sNomePlanoGridLookUpEdit)).TabIndex = 72;
            // 
            // Grid_plano
            // 
            ((DevExpress.XtraGrid.Views.Base.ColumnView)(this.Grid_plano)).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsNomePlano});
            this.Grid_plano.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            ((DevExpress.XtraGrid.Views.Base.BaseView)(this.Grid_plano)).Name = "Grid_plano";
            ((DevExpress.XtraGrid.Views.Base.ColumnView)(this.Grid_plano)).OptionsFilter.AllowColumnMRUFilterList = false;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)(this.Grid_plano)).OptionsFilter.AllowFilterEditor = false;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)(this.Grid_plano)).OptionsFilter.AllowMRUFilterList = false;
            this.Grid_plano.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Grid_plano.OptionsView.ColumnAutoWidth = false;
            this.Grid_plano.OptionsView.ShowAutoFilterRow = true;
            this.Grid_plano.OptionsView.ShowGroupPanel = false;
            // 
            // colsNomePlano
            // 
            this.colsNomePlano.Caption = "Nome do Plano";
            this.colsNomePlano.FieldName = "sNomePlano";
            this.colsNomePlano.Name = "colsNomePlano";
            this.colsNomePlano.Visible = true;
            this.colsNomePlano.VisibleIndex = 0;
            this.colsNomePlano.Width = 260;
            // 
            // tab_Procedimentos
            // 
            ((System.Windows.Forms.Control)(this.tab_Procedimentos)).Controls.Add(this.layoutControl3);
            this.tab_Procedimentos.Name = "tab_Procedimentos";
            this.tab_Procedimentos.Size = new System.Drawing.Size(978, 554);
            ((System.Windows.Forms.Control)(this.tab_Procedimentos)).Text = "Procedimentos";
            // 
            // layoutControl3
            // 
            this.layoutControl3.AllowCustomizationMenu = false;
            ((System.Windows.Forms.Control)(this.layoutControl3)).Controls.Add(this.gridControl2);
            ((System.Windows.Forms.Control)(this.layoutControl3)).Controls.Add(this.chkUtilizarBiometria);
            ((System.Windows.Forms.Control)(this.layoutControl3)).Controls.Add(this.btn_Voltar);
            ((System.Windows.Forms.Control)(this.layoutControl3)).Controls.Add(this.simpleButton6);
            ((System.Windows.Forms.Control)(this.layoutControl3)).Controls.Add(this.btn_Enviar);
            ((System.Windows.Forms.Control)(this.layoutControl3)).Controls.Add(this.simpleButton7);
            ((System.Windows.Forms.Control)(this.layoutControl3)).Controls.Add(this.simpleButton8);
            ((System.Windows.Forms.Control)(this.layoutControl3)).Controls.Add(this.memoEdit1);
            ((System.Windows.Forms.Control)(this.layoutControl3)).Controls.Add(this.gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl);
            ((System.Windows.Forms.Control)(this.layoutControl3)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControl3.HiddenItems)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup23});
            ((System.Windows.Forms.Control)(this.layoutControl3)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)(this.layoutControl3)).Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(462, 374, 250, 350);
            this.layoutControl3.Root = this.layoutControlGroup2;
            ((System.Windows.Forms.Control)(this.layoutControl3)).Size = new System.Drawing.Size(978, 554);
            ((System.Windows.Forms.Control)(this.layoutControl3)).TabIndex = 62;
            ((System.Windows.Forms.Control)(this.layoutControl3)).Text = "layoutControl3";
            // 
            // gridControl2
            // 
            ((System.Windows.Forms.Control)(this.gridControl2)).Location = new System.Drawing.Point(18, 68);
            this.gridControl2.MainView = this.gridView6;
            ((System.Windows.Forms.Control)(this.gridControl2)).Name = "gridControl2";
            ((DevExpress.XtraEditors.Container.EditorContainer)(this.gridControl2)).RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riGridLookUpEdit_OPM,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3});
            ((System.Windows.Forms.Control)(this.gridControl2)).Size = new System.Drawing.Size(457, 221);
            ((System.Windows.Forms.Control)(this.gridControl2)).TabIndex = 72;
            this.gridControl2.UseEmbeddedNavigator = true;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
            // 
            // gridView6
            // 
            ((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gridView6)).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.colsFabricante,
            this.colnValorMonetario});
            ((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView6)).GridControl = this.gridControl2;
            ((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView6)).Name = "gridView6";
            this.gridView6.NewItemRowText = "Clique aqui para adicionar um novo item";
            this.gridView6.OptionsCustomization.AllowFilter = false;
            this.gridView6.OptionsCustomization.AllowGroup = false;
            this.gridView6.OptionsDetail.EnableMasterViewMode = false;
            this.gridView6.OptionsMenu.EnableColumnMenu = false;
            this.gridView6.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridView6.OptionsView.ColumnAutoWidth = false;
            this.gridView6.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridView6.OptionsView.RowAutoHeight = true;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.Caption = "Qtd. Solicitada";
            this.gridColumn5.ColumnEdit = this.repositoryItemTextEdit2;
            this.gridColumn5.FieldName = "nQuantidadeSolicitada";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 106;
            // 
            // repositoryItemTextEdit2
            // 
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.repositoryItemTextEdit2)).AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "\\d{1,8},\\d{0,4}";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.Caption = "Código Procedimento";
            this.gridColumn6.ColumnEdit = this.riGridLookUpEdit_OPM;
            this.gridColumn6.FieldName = "sCodigoProcedimento";
            this.gridColumn6.MinWidth = 10;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 166;
            // 
            // riGridLookUpEdit_OPM
            // 
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.riGridLookUpEdit_OPM)).AutoHeight = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.riGridLookUpEdit_OPM)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.riGridLookUpEdit_OPM)).DisplayMember = "sCodigoOrteseProtese";
            ((DevExpress.XtraEditors.Repository.RepositoryItemPopupBaseAutoSearchEdit)(this.riGridLookUpEdit_OPM)).ImmediatePopup = true;
            this.riGridLookUpEdit_OPM.Name = "riGridLookUpEdit_OPM";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.riGridLookUpEdit_OPM)).NullText = "";
            ((DevExpress.XtraEditors.Repository.RepositoryItemPopupBase)(this.riGridLookUpEdit_OPM)).PopupFormMinSize = new System.Drawing.Size(650, 300);
            ((DevExpress.XtraEditors.Repository.RepositoryItemPopupBase)(this.riGridLookUpEdit_OPM)).PopupFormSize = new System.Drawing.Size(650, 300);
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.riGridLookUpEdit_OPM)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.riGridLookUpEdit_OPM)).ValidateOnEnterKey = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.riGridLookUpEdit_OPM)).ValueMember = "sCodigoOrteseProtese";
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.riGridLookUpEdit_OPM)).View = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            ((DevExpress.XtraGrid.Views.Base.ColumnView)(this.repositoryItemGridLookUpEdit1View)).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coliControleOTP,
            this.coliControlePRT1,
            this.colsCodigoOrtesesProteses,
            this.colsCodigoTabela3,
            this.colsDescricaoOrtesesProteses,
            this.colsAutorizacaoPrevia1,
            this.colsFaturamentoLiberado1});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            ((DevExpress.XtraGrid.Views.Base.BaseView)(this.repositoryItemGridLookUpEdit1View)).Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsCustomization.AllowColumnMoving = false;
            this.repositoryItemGridLookUpEdit1View.OptionsCustomization.AllowColumnResizing = false;
            this.repositoryItemGridLookUpEdit1View.OptionsCustomization.AllowFilter = false;
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ColumnAutoWidth = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)(this.repositoryItemGridLookUpEdit1View)).SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsCodigoOrtesesProteses, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // coliControleOTP
            // 
            this.coliControleOTP.Caption = "iControleOTP";
            this.coliControleOTP.FieldName = "iControleOTP";
            this.coliControleOTP.Name = "coliControleOTP";
            this.coliControleOTP.OptionsColumn.ReadOnly = true;
            // 
            // coliControlePRT1
            // 
            this.coliControlePRT1.Caption = "iControlePRT";
            this.coliControlePRT1.FieldName = "iControlePRT";
            this.coliControlePRT1.Name = "coliControlePRT1";
            // 
            // colsCodigoOrtesesProteses
            // 
            this.colsCodigoOrtesesProteses.Caption = "Codigo Orteses Proteses";
            this.colsCodigoOrtesesProteses.FieldName = "sCodigoOrteseProtese";
            this.colsCodigoOrtesesProteses.Name = "colsCodigoOrtesesProteses";
            this.colsCodigoOrtesesProteses.Visible = true;
            this.colsCodigoOrtesesProteses.VisibleIndex = 0;
            this.colsCodigoOrtesesProteses.Width = 152;
            // 
            // colsCodigoTabela3
            // 
            this.colsCodigoTabela3.Caption = "Tabela";
            this.colsCodigoTabela3.FieldName = "sCodigoTabela";
            this.colsCodigoTabela3.Name = "colsCodigoTabela3";
            this.colsCodigoTabela3.Visible = true;
            this.colsCodigoTabela3.VisibleIndex = 1;
            // 
            // colsDescricaoOrtesesProteses
            // 
            this.colsDescricaoOrtesesProteses.Caption = "Orteses Proteses";
            this.colsDescricaoOrtesesProteses.FieldName = "sDescricaoOrteseProtese";
            this.colsDescricaoOrtesesProteses.Name = "colsDescricaoOrtesesProteses";
            this.colsDescricaoOrtesesProteses.Visible = true;
            this.colsDescricaoOrtesesProteses.VisibleIndex = 2;
            this.colsDescricaoOrtesesProteses.Width = 216;
            // 
            // colsAutorizacaoPrevia1
            // 
            this.colsAutorizacaoPrevia1.Caption = "Autorizacao Previa";
            this.colsAutorizacaoPrevia1.FieldName = "sAutorizacaoPrevia";
            this.colsAutorizacaoPrevia1.Name = "colsAutorizacaoPrevia1";
            this.colsAutorizacaoPrevia1.Visible = true;
            this.colsAutorizacaoPrevia1.VisibleIndex = 3;
            this.colsAutorizacaoPrevia1.Width = 124;
            // 
            // colsFaturamentoLiberado1
            // 
            this.colsFaturamentoLiberado1.Caption = "Faturamento Liberado";
            this.colsFaturamentoLiberado1.FieldName = "sFaturamentoLiberado";
            this.colsFaturamentoLiberado1.Name = "colsFaturamentoLiberado1";
            this.colsFaturamentoLiberado1.Visible = true;
            this.colsFaturamentoLiberado1.VisibleIndex = 4;
            this.colsFaturamentoLiberado1.Width = 153;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gridColumn7.AppearanceHeader.Options.UseFont = true;
            this.gridColumn7.Caption = "Código Tabela";
            this.gridColumn7.FieldName = "sCodigoTabela";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 120;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.gridColumn8.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn8.Caption = "Descrição";
            this.gridColumn8.FieldName = "sDescricaoProcedimento";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowFocus = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            this.gridColumn8.Width = 354;
            // 
            // colsFabricante
            // 
            this.colsFabricante.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.colsFabricante.AppearanceCell.Options.UseBackColor = true;
            this.colsFabricante.Caption = "Fabricante";
            this.colsFabricante.FieldName = "sFabricante";
            this.colsFabricante.Name = "colsFabricante";
            this.colsFabricante.Visible = true;
            this.colsFabricante.VisibleIndex = 4;
            this.colsFabricante.Width = 120;
            // 
            // colnValorMonetario
            // 
            this.colnValorMonetario.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.colnValorMonetario.AppearanceCell.Options.UseBackColor = true;
            this.colnValorMonetario.Caption = "Valor";
            this.colnValorMonetario.ColumnEdit = this.repositoryItemTextEdit3;
            this.colnValorMonetario.FieldName = "nValorMonetario";
            this.colnValorMonetario.Name = "colnValorMonetario";
            this.colnValorMonetario.Visible = true;
            this.colnValorMonetario.VisibleIndex = 5;
            // 
            // repositoryItemTextEdit3
            // 
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.repositoryItemTextEdit3)).AutoHeight = false;
            this.repositoryItemTextEdit3.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // chkUtilizarBiometria
            // 
            ((System.Windows.Forms.Control)(this.chkUtilizarBiometria)).Location = new System.Drawing.Point(625, 9);
            ((System.Windows.Forms.Control)(this.chkUtilizarBiometria)).Name = "chkUtilizarBiometria";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.chkUtilizarBiometria.Properties)).Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.chkUtilizarBiometria.Properties)).Appearance.ForeColor = System.Drawing.Color.Black;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.chkUtilizarBiometria.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.chkUtilizarBiometria.Properties)).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.chkUtilizarBiometria.Properties)).Caption = "Utilizar Biometria";
            ((System.Windows.Forms.Control)(this.chkUtilizarBiometria)).Size = new System.Drawing.Size(121, 19);
            ((DevExpress.XtraEditors.BaseControl)(this.chkUtilizarBiometria)).StyleController = this.layoutControl3;
            ((System.Windows.Forms.Control)(this.chkUtilizarBiometria)).TabIndex = 3;
            // 
            // btn_Voltar
            // 
            ((DevExpress.XtraEditors.BaseStyleControl)(this.btn_Voltar)).Appearance.ForeColor = System.Drawing.Color.Black;
            ((DevExpress.XtraEditors.BaseStyleControl)(this.btn_Voltar)).Appearance.Options.UseForeColor = true;
            this.btn_Voltar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            ((System.Windows.Forms.Control)(this.btn_Voltar)).Location = new System.Drawing.Point(753, 6);
            ((System.Windows.Forms.Control)(this.btn_Voltar)).Name = "btn_Voltar";
            ((System.Windows.Forms.Control)(this.btn_Voltar)).Size = new System.Drawing.Size(113, 26);
            ((DevExpress.XtraEditors.BaseControl)(this.btn_Voltar)).StyleController = this.layoutControl3;
        }
    }
}
