namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaHonorarioIndividualForm_TISS_3_01_00 : MasterFormManterEntity
    {
        private void InitializeComponentPart4()
        {
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)this.layoutControlGroup7.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem20,
            this.layoutControlItem7,
            this.layoutControlItem4});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(972, 61);
            this.layoutControlGroup7.Text = "Informações da Guia";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AllowHotTrack = false;
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Control = this.txtRegistroANS;
            this.layoutControlItem3.CustomizationFormText = "Registro ANS";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(161, 37);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(161, 37);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(161, 37);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            this.layoutControlItem3.Tag = "1";
            this.layoutControlItem3.Text = "Registro ANS";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AllowHotTrack = false;
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.txtNumGuiaPretador;
            this.layoutControlItem6.CustomizationFormText = "Numero Guia Prestador";
            this.layoutControlItem6.Location = new System.Drawing.Point(161, 0);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(161, 37);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(161, 37);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            this.layoutControlItem6.Text = "Nº Guia Prestador";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AllowHotTrack = false;
            this.layoutControlItem8.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem8.Control = this.txtNumGuiaSolicitacao;
            this.layoutControlItem8.CustomizationFormText = "Numero Guia Principal";
            this.layoutControlItem8.Location = new System.Drawing.Point(322, 0);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(161, 37);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(161, 37);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            this.layoutControlItem8.Text = "Nº Guia de Solicitação";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtSenha;
            this.layoutControlItem20.CustomizationFormText = "Senha";
            this.layoutControlItem20.Location = new System.Drawing.Point(483, 0);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(161, 37);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(161, 37);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            this.layoutControlItem20.Text = "Senha";
            this.layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AllowHotTrack = false;
            this.layoutControlItem7.Control = this.txtNumGuiaOperadora;
            this.layoutControlItem7.CustomizationFormText = "Numero Guia Operadora";
            this.layoutControlItem7.Location = new System.Drawing.Point(644, 0);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(161, 37);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(161, 37);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            this.layoutControlItem7.Text = "Nº Guia Operadora";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.dDataEmissaoGuia;
            this.layoutControlItem4.CustomizationFormText = "Data Emissao";
            this.layoutControlItem4.Location = new System.Drawing.Point(805, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(161, 37);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(161, 37);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(161, 37);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            this.layoutControlItem4.Text = "Data de Emissão";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Dados Beneficiário";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)this.layoutControlGroup2.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem29,
            this.layoutControlItem9,
            this.layoutControlItem21,
            this.lciNomeSocial});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 61);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(811, 100);
            this.layoutControlGroup2.Text = "Dados Beneficiário";
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.AllowHotTrack = false;
            this.layoutControlItem29.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem29.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem29.Control = this.txtNumCarteiraBeneficiario;
            this.layoutControlItem29.CustomizationFormText = "Número Carteira";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(161, 39);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(161, 39);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(161, 39);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            this.layoutControlItem29.Text = "N° da Carteira";
            this.layoutControlItem29.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AllowHotTrack = false;
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.Control = this.txtNomeBeneficiario;
            this.layoutControlItem9.CustomizationFormText = "Nome Beneficiario";
            this.layoutControlItem9.Location = new System.Drawing.Point(161, 0);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(161, 37);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(482, 39);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            this.layoutControlItem9.Text = "Nome Beneficiário";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem21.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem21.Control = this.lueAtendimentoRN;
            this.layoutControlItem21.CustomizationFormText = "Atendimento RN";
            this.layoutControlItem21.Location = new System.Drawing.Point(643, 0);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(162, 39);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(162, 39);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(162, 76);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            this.layoutControlItem21.Text = "Atendimento a RN";
            this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(138, 13);
            // 
            // lciNomeSocial
            // 
            this.lciNomeSocial.Control = this.txtNomeSocial;
            this.lciNomeSocial.CustomizationFormText = "Nome Social";
            this.lciNomeSocial.Location = new System.Drawing.Point(0, 39);
            this.lciNomeSocial.MinSize = new System.Drawing.Size(161, 37);
            this.lciNomeSocial.Name = "lciNomeSocial";
            this.lciNomeSocial.Size = new System.Drawing.Size(643, 37);
            this.lciNomeSocial.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            this.lciNomeSocial.Text = "Nome Social";
            this.lciNomeSocial.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNomeSocial.TextSize = new System.Drawing.Size(138, 13);
            this.lciNomeSocial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Dados da Internação";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)this.layoutControlGroup3.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem18});
            this.layoutControlGroup3.Location = new System.Drawing.Point(811, 61);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(328, 100);
            this.layoutControlGroup3.Text = "Dados da Internação";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem19.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem19.Control = this.dDataFimFaturamento;
            this.layoutControlItem19.CustomizationFormText = "Data Fim";
            this.layoutControlItem19.Location = new System.Drawing.Point(161, 0);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(161, 39);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(161, 39);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(161, 76);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            this.layoutControlItem19.Text = "Data Fim Faturamento";
            this.layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem18.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem18.Control = this.dDataInicioFaturamento;
            this.layoutControlItem18.CustomizationFormText = "Data Inicio";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(161, 39);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(161, 39);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(161, 76);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            this.layoutControlItem18.Text = "Data Início Faturamento";
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "Dados do Contratado (onde foi executado o procedimento)";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)this.layoutControlGroup8.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem37,
            this.layoutControlItem16,
            this.layoutControlItem14,
            this.layoutControlItem13});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 161);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup8.Size = new System.Drawing.Size(1139, 63);
            this.layoutControlGroup8.Text = "Dados do Contratado (onde foi executado o procedimento)";
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.AllowHotTrack = false;
            this.layoutControlItem37.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem37.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem37.Control = this.cbTipoDocumentoLocalContratado;
            this.layoutControlItem37.CustomizationFormText = "Tipo Documento";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(161, 39);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(161, 39);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(161, 39);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            this.layoutControlItem37.Text = "Tipo de Documento";
            this.layoutControlItem37.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AllowHotTrack = false;
            this.layoutControlItem16.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem16.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem16.Control = this.txtNomeLocalContratado;
            this.layoutControlItem16.CustomizationFormText = "Nome Contratado";
            this.layoutControlItem16.Location = new System.Drawing.Point(326, 0);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(161, 37);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(646, 39);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            this.layoutControlItem16.Text = "Nome do Hosp/Local";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AllowHotTrack = false;
            this.layoutControlItem14.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem14.Control = this.txtCodCNESLocalContratado;
            this.layoutControlItem14.CustomizationFormText = "Codigo CNES";
            this.layoutControlItem14.Location = new System.Drawing.Point(972, 0);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(161, 39);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(161, 39);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(161, 39);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            this.layoutControlItem14.Text = "Cód. CNES";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem13.Control = this.txtNumDocumentoLocalContratado;
            this.layoutControlItem13.CustomizationFormText = "Nº Documento";
            this.layoutControlItem13.Location = new System.Drawing.Point(161, 0);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(165, 39);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(165, 39);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(165, 39);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            this.layoutControlItem13.Text = "Nº Documento";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.CustomizationFormText = "Dados do Contratado Executante";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)this.layoutControlGroup9.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem24,
            this.layoutControlItem26,
            this.layoutControlItem22,
            this.layoutControlItem5});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 224);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup9.Size = new System.Drawing.Size(1139, 61);
            this.layoutControlGroup9.Text = "Dados do Contratado Executante";
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem24.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem24.Control = this.txtTipoDocContratadoExec;
            this.layoutControlItem24.CustomizationFormText = "Tipo Documento";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(161, 37);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(161, 37);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(161, 37);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            this.layoutControlItem24.Text = "Tipo Documento";
            this.layoutControlItem24.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem26.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem26.Control = this.txtNumDocumentoContratadoExec;
            this.layoutControlItem26.CustomizationFormText = "Numero da Operadora";
            this.layoutControlItem26.Location = new System.Drawing.Point(161, 0);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(161, 0);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(161, 37);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(161, 37);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            this.layoutControlItem26.Text = "N° do Documento";
            this.layoutControlItem26.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem22.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem22.Control = this.txtNomeContratadoExec;
            this.layoutControlItem22.CustomizationFormText = "Nome do Contratado Executante";
            this.layoutControlItem22.Location = new System.Drawing.Point(322, 0);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(161, 37);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(650, 37);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            this.layoutControlItem22.Text = "Nome do Contratado";
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.txtCodCNESContratadoExec;
            this.layoutControlItem5.CustomizationFormText = "Cód. CNES";
            this.layoutControlItem5.Location = new System.Drawing.Point(972, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(161, 37);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(161, 37);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(161, 37);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            this.layoutControlItem5.Text = "Cód. CNES";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(138, 13);
            // 
            // tabbedControle
            // 
            this.tabbedControle.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControle.Location = new System.Drawing.Point(0, 285);
            this.tabbedControle.Name = "tabbedControle";
            this.tabbedControle.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControle.SelectedTabPage = this.layoutControlGroup5;
            this.tabbedControle.SelectedTabPageIndex = 0;
            this.tabbedControle.ShowInCustomizationForm = false;
            this.tabbedControle.Size = new System.Drawing.Size(1139, 282);
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.tabbedControle.TabPages)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.layoutControlGroup6});
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Procedimentos Realizados";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup5.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem27});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(1133, 254);
            this.layoutControlGroup5.Text = "Procedimentos Realizados";
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.Tab_Procedimentos;
            this.layoutControlItem27.CustomizationFormText = "layoutControlItem27";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem27.MaxSize = new System.Drawing.Size(0, 254);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(104, 254);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(1133, 254);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "Valores";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup6.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(1133, 254);
            this.layoutControlGroup6.Text = "Observação";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.lcObservacoes;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(1133, 254);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "Total";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup10.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 567);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup10.Size = new System.Drawing.Size(1139, 61);
            this.layoutControlGroup10.Text = "Total";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.txtValorTotal;
            this.layoutControlItem1.CustomizationFormText = "Total Geral da Guia";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(161, 37);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1133, 37);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            this.layoutControlItem1.Text = "Total Geral";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(138, 13);
            // 
            // GuiaHonorarioIndividualForm_TISS_3_01_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1148, 653);
            this.Controls.Add(this._layoutControl);
            this.Name = "GuiaHonorarioIndividualForm_TISS_3_01_00";
            this.Text = "Guia de Honorário Individual";
            this.Load += new System.EventHandler(this.GuiaHonorarioIndividualForm_TISS_3_01_00_Load);
            this.Controls.SetChildIndex(this._layoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this._layoutControl)).EndInit();
            this._layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumDocumentoLocalContratado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuiaHonorarioIndividual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodCNESContratadoExec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomeProfissionalExecGridLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_prof)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tab_Procedimentos)).EndInit();
            this.Tab_Procedimentos.ResumeLayout(false);
            this.TabProcedimentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcTeste)).EndInit();
            this.lcTeste.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProcedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCodigoProcedimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_Procedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoProcedimentoLookUp_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_ViaAcesso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TecnicaUtilizada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorUnitario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidadeProcedimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.TabProfissionais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcProcedimentosProfissionais)).EndInit();
            this.lcProcedimentosProfissionais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvProcedimentosProfissionais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProfissionais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvListaProfissionais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_GrauPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteNomeProfissional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_ConselhoProfissional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_UF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluCBOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CBOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCBOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluProfissionais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TSW_Profissionais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit3View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoProcedimentoAbaProfissionais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTabelaProcedimentoAbaProfissionais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProcedimentoAbaProfissionais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgProcedimentos_Profissionais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgProfissionais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoDocContratadoExec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeContratadoExec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAtendimentoRN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_AtendimentoRN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumDocumentoContratadoExec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomePlanoGridLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_planos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumCarteiraBeneficiario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcObservacoes)).EndInit();
            this.lcObservacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoDocumentoLocalContratado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodCNESLocalContratado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeLocalContratado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumGuiaSolicitacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeBeneficiario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumGuiaOperadora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumGuiaPretador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDataEmissaoGuia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDataEmissaoGuia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistroANS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iControleGHISpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDataInicioFaturamento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDataInicioFaturamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDataFimFaturamento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDataFimFaturamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeSocial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpHonorarioIndividual)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
