namespace APCONTA_.Forms.TISS_3_01_00 {
    public partial class GuiaOdontologiaForm_TISS_3_01_00 : MasterFormManterEntity {
        private void InitializeComponentPart4() {
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "N° da Carteira";
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(149, 13);
            this.layoutControlItem22.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.sNumeroCNS;
            this.layoutControlItem17.CustomizationFormText = "Cartão Nacional de Saúde";
            this.layoutControlItem17.Location = new System.Drawing.Point(989, 0);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(187, 44);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(187, 44);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(187, 86);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "Cartão Nacional de Saúde (CNS)";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(183, 20);
            this.layoutControlItem17.TextToControlDistance = 0;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem30.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem30.Control = this.sAtendimentoRN;
            this.layoutControlItem30.CustomizationFormText = "Atendimento RN";
            this.layoutControlItem30.Location = new System.Drawing.Point(1176, 0);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(108, 44);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(108, 44);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(108, 86);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "Atendimento RN";
            this.layoutControlItem30.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem30.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem30.TextToControlDistance = 0;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.sNomeTitular;
            this.layoutControlItem16.CustomizationFormText = "Nome Titular";
            this.layoutControlItem16.Location = new System.Drawing.Point(342, 86);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(144, 42);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(408, 44);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Nome do Titular";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(140, 13);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.sNumeroTelefone;
            this.layoutControlItem19.CustomizationFormText = "Número Telefone";
            this.layoutControlItem19.Location = new System.Drawing.Point(1109, 86);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(175, 44);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(175, 44);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(175, 44);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "N° Telefone";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(57, 13);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // TabDetailsOdontologia
            // 
            this.TabDetailsOdontologia.CustomizationFormText = "TabDetailsOdontologia";
            this.TabDetailsOdontologia.Location = new System.Drawing.Point(0, 433);
            this.TabDetailsOdontologia.Name = "TabDetailsOdontologia";
            this.TabDetailsOdontologia.SelectedTabPage = this.formProcedimentosCtg;
            this.TabDetailsOdontologia.SelectedTabPageIndex = 0;
            this.TabDetailsOdontologia.Size = new System.Drawing.Size(1290, 260);
            this.TabDetailsOdontologia.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.formProcedimentosCtg,
            this.odontoInicialCtg,
            this.observacoesCtg});
            // 
            // formProcedimentosCtg
            // 
            this.formProcedimentosCtg.CustomizationFormText = "Procedimentos";
            this.formProcedimentosCtg.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.procedimentosGtg});
            this.formProcedimentosCtg.Location = new System.Drawing.Point(0, 0);
            this.formProcedimentosCtg.Name = "formProcedimentosCtg";
            this.formProcedimentosCtg.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.formProcedimentosCtg.Size = new System.Drawing.Size(1266, 214);
            this.formProcedimentosCtg.Text = "Procedimentos";
            // 
            // procedimentosGtg
            // 
            this.procedimentosGtg.Control = this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl;
            this.procedimentosGtg.CustomizationFormText = "layoutControlItem1";
            this.procedimentosGtg.Location = new System.Drawing.Point(0, 0);
            this.procedimentosGtg.MaxSize = new System.Drawing.Size(0, 204);
            this.procedimentosGtg.MinSize = new System.Drawing.Size(104, 204);
            this.procedimentosGtg.Name = "procedimentosGtg";
            this.procedimentosGtg.Size = new System.Drawing.Size(1266, 214);
            this.procedimentosGtg.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.procedimentosGtg.TextSize = new System.Drawing.Size(0, 0);
            this.procedimentosGtg.TextVisible = false;
            // 
            // odontoInicialCtg
            // 
            this.odontoInicialCtg.CustomizationFormText = "layoutControlGroup11";
            this.odontoInicialCtg.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.formOdontoInicialCtg,
            this.layoutControlItem39,
            this.emptySpaceItem3,
            this.layoutControlItem43});
            this.odontoInicialCtg.Location = new System.Drawing.Point(0, 0);
            this.odontoInicialCtg.Name = "odontoInicialCtg";
            this.odontoInicialCtg.Size = new System.Drawing.Size(1266, 214);
            this.odontoInicialCtg.Text = "Odonto Inicial";
            // 
            // formOdontoInicialCtg
            // 
            this.formOdontoInicialCtg.CustomizationFormText = "layoutControlGroup10";
            this.formOdontoInicialCtg.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem41,
            this.sNumeroGuiaAnexol,
            this.layoutControlItem58,
            this.layoutControlItem38,
            this.emptySpaceItem1,
            this.layoutControlItem10,
            this.layoutControlItem42,
            this.layoutControlItem29});
            this.formOdontoInicialCtg.Location = new System.Drawing.Point(0, 26);
            this.formOdontoInicialCtg.Name = "formOdontoInicialCtg";
            this.formOdontoInicialCtg.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.formOdontoInicialCtg.Size = new System.Drawing.Size(1266, 188);
            this.formOdontoInicialCtg.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem41.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem41.Control = this.sNumeroGuiaReferenciada;
            this.layoutControlItem41.CustomizationFormText = "Número Guia Referenciada";
            this.layoutControlItem41.Location = new System.Drawing.Point(144, 0);
            this.layoutControlItem41.MinSize = new System.Drawing.Size(144, 37);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(144, 37);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem41.Text = "N° Guia Referenciada";
            this.layoutControlItem41.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(149, 13);
            // 
            // sNumeroGuiaAnexol
            // 
            this.sNumeroGuiaAnexol.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sNumeroGuiaAnexol.AppearanceItemCaption.Options.UseFont = true;
            this.sNumeroGuiaAnexol.Control = this.sNumeroGuiaAnexo;
            this.sNumeroGuiaAnexol.CustomizationFormText = "Número Guia Anexo";
            this.sNumeroGuiaAnexol.Location = new System.Drawing.Point(0, 0);
            this.sNumeroGuiaAnexol.MinSize = new System.Drawing.Size(144, 37);
            this.sNumeroGuiaAnexol.Name = "sNumeroGuiaAnexol";
            this.sNumeroGuiaAnexol.Size = new System.Drawing.Size(144, 37);
            this.sNumeroGuiaAnexol.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.sNumeroGuiaAnexol.Text = "N° Guia Anexo";
            this.sNumeroGuiaAnexol.TextLocation = DevExpress.Utils.Locations.Top;
            this.sNumeroGuiaAnexol.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.sObervacaoSituacaoInicial;
            this.layoutControlItem58.CustomizationFormText = "Observação";
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 37);
            this.layoutControlItem58.MinSize = new System.Drawing.Size(154, 33);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(729, 129);
            this.layoutControlItem58.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem58.Text = "Observação";
            this.layoutControlItem58.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem58.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem38.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem38.Control = this.gridControl1;
            this.layoutControlItem38.CustomizationFormText = "Dentes";
            this.layoutControlItem38.Location = new System.Drawing.Point(729, 0);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(525, 166);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(525, 166);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(525, 166);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "Dentes";
            this.layoutControlItem38.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(149, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 166);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1254, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.bDoencaPeriodontal1;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(441, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 15, 2);
            this.layoutControlItem10.Size = new System.Drawing.Size(144, 37);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.sNumeroGuiaOperadora_OdontoInicial;
            this.layoutControlItem42.CustomizationFormText = "Número Guia Operadora";
            this.layoutControlItem42.Location = new System.Drawing.Point(288, 0);
            this.layoutControlItem42.MinSize = new System.Drawing.Size(144, 37);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(153, 37);
            this.layoutControlItem42.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem42.Text = "N° Guia Operadora";
            this.layoutControlItem42.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem42.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.bAlteracaoTecidoMole;
            this.layoutControlItem29.CustomizationFormText = "layoutControlItem29";
            this.layoutControlItem29.Location = new System.Drawing.Point(585, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 15, 2);
            this.layoutControlItem29.Size = new System.Drawing.Size(144, 37);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.incluirBtn;
            this.layoutControlItem39.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(88, 26);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(177, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1089, 26);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.cancelarBtn;
            this.layoutControlItem43.CustomizationFormText = "layoutControlItem43";
            this.layoutControlItem43.Location = new System.Drawing.Point(88, 0);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(89, 26);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // observacoesCtg
            // 
            this.observacoesCtg.CustomizationFormText = "Observações";
            this.observacoesCtg.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem31});
            this.observacoesCtg.Location = new System.Drawing.Point(0, 0);
            this.observacoesCtg.Name = "observacoesCtg";
            this.observacoesCtg.Size = new System.Drawing.Size(1266, 214);
            this.observacoesCtg.Text = "Observações";
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.sObservacao;
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(1266, 214);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextToControlDistance = 0;
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Informações da Guia";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem11});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(381, 68);
            this.layoutControlGroup2.Text = "Informações da Guia";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sNumeroGuiaPrincipal;
            this.layoutControlItem5.CustomizationFormText = "s Numero Guia Principal:";
            this.layoutControlItem5.Location = new System.Drawing.Point(271, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(1, 44);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(104, 44);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Nº Guia Principal";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(183, 20);
            this.layoutControlItem5.TextToControlDistance = 0;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.sRegistroANS;
            this.layoutControlItem4.CustomizationFormText = "s Registro ANS:";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(171, 44);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(171, 44);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(171, 44);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Registro ANS / CNPJ";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(183, 20);
            this.layoutControlItem4.TextToControlDistance = 0;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.Control = this.sNumeroGuiaPrestador;
            this.layoutControlItem11.CustomizationFormText = "Número Guia Prestador";
            this.layoutControlItem11.Location = new System.Drawing.Point(171, 0);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(1, 44);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(100, 44);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "N° Guia Prestador";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(183, 20);
            this.layoutControlItem11.TextToControlDistance = 0;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Dados da Autorização";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem6});
            this.layoutControlGroup3.Location = new System.Drawing.Point(381, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(730, 68);
            this.layoutControlGroup3.Text = "Dados da Autorização";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.sNumeroGuiaOperadora;
            this.layoutControlItem12.CustomizationFormText = "Número Guia Operadora";
            this.layoutControlItem12.Location = new System.Drawing.Point(546, 0);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(1, 44);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(178, 44);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "N° Guia Operadora";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(183, 20);
            this.layoutControlItem12.TextToControlDistance = 0;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.dDataValidadeSenha;
            this.layoutControlItem8.CustomizationFormText = "Data Validade da Senha";
            this.layoutControlItem8.Location = new System.Drawing.Point(357, 0);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(1, 44);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(189, 44);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Data Validade da Senha";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(183, 20);
            this.layoutControlItem8.TextToControlDistance = 0;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutControlItem7.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutControlItem7.Control = this.sSenhaAutorizacao;
            this.layoutControlItem7.CustomizationFormText = "Senha";
            this.layoutControlItem7.Location = new System.Drawing.Point(175, 0);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(1, 44);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(182, 44);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Senha";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(183, 20);
            this.layoutControlItem7.TextToControlDistance = 0;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.dDataAutorizacao;
            this.layoutControlItem6.CustomizationFormText = "Data da Autorização";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(1, 44);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(175, 44);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Data da Autorização";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(183, 20);
            this.layoutControlItem6.TextToControlDistance = 0;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Informações Lote";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.layoutControlGroup5.Location = new System.Drawing.Point(1111, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(179, 68);
            this.layoutControlGroup5.Text = "Informações Lote";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.iNumeroLote;
            this.layoutControlItem9.CustomizationFormText = "Numero Lote:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(173, 44);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(173, 44);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(173, 44);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "N° Lote";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(156, 20);
            this.layoutControlItem9.TextToControlDistance = 0;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.CustomizationFormText = "Totais";
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem35});
            this.layoutControlGroup9.Location = new System.Drawing.Point(558, 693);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup9.Size = new System.Drawing.Size(732, 61);
            this.layoutControlGroup9.Text = "Totais";
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem36.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem36.Control = this.cValorTotalProcedimentos;
            this.layoutControlItem36.CustomizationFormText = "Valor Total Procedimentos R$";
            this.layoutControlItem36.Location = new System.Drawing.Point(476, 0);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(171, 37);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(250, 37);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Text = "Valor Total Procedimentos";
            this.layoutControlItem36.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.cValorTotalFranquia;
            this.layoutControlItem37.CustomizationFormText = "Total Franquia/Co-part R$";
            this.layoutControlItem37.Location = new System.Drawing.Point(238, 0);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(171, 37);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(238, 37);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "Total Franquia/Co-part";
            this.layoutControlItem37.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.cQuantidadeTotalUS;
            this.layoutControlItem35.CustomizationFormText = "Total Quantidade US";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(171, 37);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(238, 37);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.Text = "Total Quantidade US";
            this.layoutControlItem35.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.CustomizationFormText = "Informações";
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem28,
            this.layoutControlItem27,
            this.layoutControlItem33});
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 693);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup12.Size = new System.Drawing.Size(558, 61);
            this.layoutControlGroup12.Text = "Informações";
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem28.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem28.Control = this.sTipoFaturamento;
            this.layoutControlItem28.CustomizationFormText = "Tipo de Faturamento";
            this.layoutControlItem28.Location = new System.Drawing.Point(362, 0);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(171, 37);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(190, 37);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "Tipo de Faturamento";
            this.layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem27.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem27.Control = this.sTipoAtendimento;
            this.layoutControlItem27.CustomizationFormText = "Tipo de Atendimento";
            this.layoutControlItem27.Location = new System.Drawing.Point(174, 0);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(171, 37);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(188, 37);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem27.Text = "Tipo de Atendimento";
            this.layoutControlItem27.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.dDataTerminoTratamento;
            this.layoutControlItem33.CustomizationFormText = "Data Término do Tratamento";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(171, 37);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(174, 37);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.Text = "Data Término do Tratamento";
            this.layoutControlItem33.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(149, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 754);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1290, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TSW_Profissionais
            // 
            this.TSW_Profissionais.DataSource = typeof(Dominio.Models.TSW_PRF_Profissionais);
            // 
            // gluNomeProfissional
            // 
            this.gluNomeProfissional.Location = new System.Drawing.Point(623, 312);
            this.gluNomeProfissional.Name = "gluNomeProfissional";
            this.gluNomeProfissional.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluNomeProfissional.Properties.DataSource = this.TSW_Profissionais;
            this.gluNomeProfissional.Properties.DisplayMember = "sNomeProfissionais";
            this.gluNomeProfissional.Properties.NullText = "";
            this.gluNomeProfissional.Properties.ValueMember = "sNomeProfissionais";
            this.gluNomeProfissional.Properties.View = this.gridViewProfissionais;
            this.gluNomeProfissional.Size = new System.Drawing.Size(68, 20);
            this.gluNomeProfissional.TabIndex = 32;
            this.gluNomeProfissional.Visible = false;
            this.gluNomeProfissional.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gluNomeProfissional_Closed);
            this.gluNomeProfissional.Leave += new System.EventHandler(this.gluNomeProfissional_Leave);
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
            this.colsConselhoSigla.FieldName = "sSiglaCodConselho";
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
            this.colsUFConselhoSigla1.FieldName = "sUFSigla";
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
            // gluNomeProfissional1
            // 
            this.gluNomeProfissional1.Location = new System.Drawing.Point(631, 320);
            this.gluNomeProfissional1.Name = "gluNomeProfissional1";
            this.gluNomeProfissional1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluNomeProfissional1.Properties.DataSource = this.TSW_Profissionais;
            this.gluNomeProfissional1.Properties.DisplayMember = "sNomeProfissionais";
            this.gluNomeProfissional1.Properties.NullText = "";
            this.gluNomeProfissional1.Properties.ValueMember = "sNomeProfissionais";
            this.gluNomeProfissional1.Properties.View = this.gridView1;
            this.gluNomeProfissional1.Size = new System.Drawing.Size(68, 20);
            this.gluNomeProfissional1.TabIndex = 33;
            this.gluNomeProfissional1.Visible = false;
            this.gluNomeProfissional1.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gluNomeProfissional1_Closed);
            this.gluNomeProfissional1.Leave += new System.EventHandler(this.gluNomeProfissional1_Leave);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Nome";
            this.gridColumn1.FieldName = "sNomeProfissionais";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 164;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Sigla Conselho";
            this.gridColumn2.FieldName = "sSiglaCodConselho";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 120;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "N° Conselho";
            this.gridColumn3.FieldName = "sNumeroConselho";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 120;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "UF";
            this.gridColumn4.FieldName = "sUFSigla";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 70;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "CBOS";
            this.gridColumn5.FieldName = "sCodigoCBOS";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 90;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem5.Location = new System.Drawing.Point(1027, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem4";
            this.emptySpaceItem5.Size = new System.Drawing.Size(25, 37);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // txtNomeSocial
            // 
            this.txtNomeSocial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sNomeSocial", true));
            this.txtNomeSocial.Location = new System.Drawing.Point(9, 157);
            this.txtNomeSocial.Name = "txtNomeSocial";
            this.txtNomeSocial.Properties.MaxLength = 70;
            this.txtNomeSocial.Size = new System.Drawing.Size(985, 20);
            this.txtNomeSocial.StyleController = this._layoutControl;
            this.txtNomeSocial.TabIndex = 104;
            // 
            // lciNomeSocial
            // 
            this.lciNomeSocial.Control = this.txtNomeSocial;
            this.lciNomeSocial.CustomizationFormText = "Nome";
            this.lciNomeSocial.Location = new System.Drawing.Point(0, 44);
            this.lciNomeSocial.MinSize = new System.Drawing.Size(54, 42);
            this.lciNomeSocial.Name = "lciNomeSocial";
            this.lciNomeSocial.Size = new System.Drawing.Size(989, 42);
            this.lciNomeSocial.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNomeSocial.Text = "Nome Social";
            this.lciNomeSocial.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciNomeSocial.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNomeSocial.TextSize = new System.Drawing.Size(32, 13);
            this.lciNomeSocial.TextToControlDistance = 5;
        }
    }
}
