namespace APCONTA_.Forms.TISS_3_01_00
{
    partial class GuiaSPSADTForm_TISS_3_01_00
    {
        private void InitializeComponentPart6()
        {
            this.lcgDadosSolicitacao.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciDataHoraSolicitacao,
            this.lciCareterAtendimento,
            this.lciIndicacaoClinica});
            this.lcgDadosSolicitacao.Location = new System.Drawing.Point(0, 338);
            this.lcgDadosSolicitacao.Name = "lcgDadosSolicitacao";
            this.lcgDadosSolicitacao.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgDadosSolicitacao.Size = new System.Drawing.Size(1151, 64);
            this.lcgDadosSolicitacao.Text = "Dados da Solicitação";
            // 
            // lciDataHoraSolicitacao
            // 
            this.lciDataHoraSolicitacao.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciDataHoraSolicitacao.AppearanceItemCaption.Options.UseFont = true;
            this.lciDataHoraSolicitacao.Control = this.dteDataHoraSolicitacao;
            this.lciDataHoraSolicitacao.CustomizationFormText = "Data/Hora da Solicitação";
            this.lciDataHoraSolicitacao.Location = new System.Drawing.Point(0, 0);
            this.lciDataHoraSolicitacao.MaxSize = new System.Drawing.Size(168, 40);
            this.lciDataHoraSolicitacao.MinSize = new System.Drawing.Size(168, 40);
            this.lciDataHoraSolicitacao.Name = "lciDataHoraSolicitacao";
            this.lciDataHoraSolicitacao.Size = new System.Drawing.Size(168, 40);
            this.lciDataHoraSolicitacao.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDataHoraSolicitacao.Text = "Data da Solicitação";
            this.lciDataHoraSolicitacao.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDataHoraSolicitacao.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lciCareterAtendimento
            // 
            this.lciCareterAtendimento.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciCareterAtendimento.AppearanceItemCaption.Options.UseFont = true;
            this.lciCareterAtendimento.Control = this.lueCaraterAtendimento;
            this.lciCareterAtendimento.CustomizationFormText = "Caráter do Atendimento";
            this.lciCareterAtendimento.Location = new System.Drawing.Point(168, 0);
            this.lciCareterAtendimento.MaxSize = new System.Drawing.Size(184, 40);
            this.lciCareterAtendimento.MinSize = new System.Drawing.Size(184, 40);
            this.lciCareterAtendimento.Name = "lciCareterAtendimento";
            this.lciCareterAtendimento.Size = new System.Drawing.Size(184, 40);
            this.lciCareterAtendimento.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCareterAtendimento.Text = "Caráter do Atendimento";
            this.lciCareterAtendimento.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciCareterAtendimento.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lciIndicacaoClinica
            // 
            this.lciIndicacaoClinica.Control = this.txtIndicacaoClinica;
            this.lciIndicacaoClinica.CustomizationFormText = "Indicação Clínica";
            this.lciIndicacaoClinica.Location = new System.Drawing.Point(352, 0);
            this.lciIndicacaoClinica.Name = "lciIndicacaoClinica";
            this.lciIndicacaoClinica.Size = new System.Drawing.Size(793, 40);
            this.lciIndicacaoClinica.Text = "Indicação Clínica";
            this.lciIndicacaoClinica.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciIndicacaoClinica.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lcgAtendimento
            // 
            this.lcgAtendimento.CustomizationFormText = "Atendimento";
            this.lcgAtendimento.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.lciTipoAtendimento,
            this.layoutControlItem22,
            this.regimeAtendimento,
            this.layoutControlItem23,
            this.layoutControlItem7,
            this.lciIndicacaoAcidente});
            this.lcgAtendimento.Location = new System.Drawing.Point(0, 402);
            this.lcgAtendimento.Name = "lcgAtendimento";
            this.lcgAtendimento.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgAtendimento.Size = new System.Drawing.Size(1151, 104);
            this.lcgAtendimento.Text = "Atendimento";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.lueMotivoEncerramentoAtendimento;
            this.layoutControlItem19.CustomizationFormText = "Motivo Encerramento do Atendimento";
            this.layoutControlItem19.Location = new System.Drawing.Point(555, 0);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(185, 40);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(590, 80);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Motivo Encerramento do Atendimento";
            this.layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lciTipoAtendimento
            // 
            this.lciTipoAtendimento.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciTipoAtendimento.AppearanceItemCaption.Options.UseFont = true;
            this.lciTipoAtendimento.Control = this.lueTipoAtendimento;
            this.lciTipoAtendimento.CustomizationFormText = "Tipo Atendimento";
            this.lciTipoAtendimento.Location = new System.Drawing.Point(0, 0);
            this.lciTipoAtendimento.MaxSize = new System.Drawing.Size(246, 40);
            this.lciTipoAtendimento.MinSize = new System.Drawing.Size(246, 40);
            this.lciTipoAtendimento.Name = "lciTipoAtendimento";
            this.lciTipoAtendimento.Size = new System.Drawing.Size(246, 40);
            this.lciTipoAtendimento.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTipoAtendimento.Text = "Tipo Atendimento";
            this.lciTipoAtendimento.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciTipoAtendimento.TextSize = new System.Drawing.Size(181, 13);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.lookUpEdit1;
            this.layoutControlItem22.Location = new System.Drawing.Point(185, 40);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(185, 40);
            this.layoutControlItem22.Text = "Saúde Ocupacional";
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(181, 13);
            this.layoutControlItem22.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // regimeAtendimento
            // 
            this.regimeAtendimento.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.regimeAtendimento.AppearanceItemCaption.Options.UseFont = true;
            this.regimeAtendimento.Control = this.lcRegimeAtendimento;
            this.regimeAtendimento.CustomizationFormText = "layoutControlItem22";
            this.regimeAtendimento.Location = new System.Drawing.Point(0, 40);
            this.regimeAtendimento.Name = "regimeAtendimento";
            this.regimeAtendimento.Size = new System.Drawing.Size(185, 40);
            this.regimeAtendimento.Text = "Regime Atendimento";
            this.regimeAtendimento.TextLocation = DevExpress.Utils.Locations.Top;
            this.regimeAtendimento.TextSize = new System.Drawing.Size(181, 13);
            this.regimeAtendimento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.lcCoberturaEspecial;
            this.layoutControlItem23.Location = new System.Drawing.Point(370, 40);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(185, 40);
            this.layoutControlItem23.Text = "Cobertura Especial";
            this.layoutControlItem23.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(181, 13);
            this.layoutControlItem23.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lueTipoConsulta;
            this.layoutControlItem7.CustomizationFormText = "Tipo de Consulta";
            this.layoutControlItem7.Location = new System.Drawing.Point(394, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(153, 40);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(153, 40);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(161, 40);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Tipo de Consulta";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lciIndicacaoAcidente
            // 
            this.lciIndicacaoAcidente.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciIndicacaoAcidente.AppearanceItemCaption.Options.UseFont = true;
            this.lciIndicacaoAcidente.Control = this.lueIndicacaoAcidente;
            this.lciIndicacaoAcidente.CustomizationFormText = "Indicação de Acidente";
            this.lciIndicacaoAcidente.Location = new System.Drawing.Point(246, 0);
            this.lciIndicacaoAcidente.MaxSize = new System.Drawing.Size(148, 40);
            this.lciIndicacaoAcidente.MinSize = new System.Drawing.Size(148, 40);
            this.lciIndicacaoAcidente.Name = "lciIndicacaoAcidente";
            this.lciIndicacaoAcidente.Size = new System.Drawing.Size(148, 40);
            this.lciIndicacaoAcidente.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciIndicacaoAcidente.Text = "Indicação de Acidente";
            this.lciIndicacaoAcidente.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciIndicacaoAcidente.TextSize = new System.Drawing.Size(181, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.TabDetailsSADT;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 506);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 300);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1151, 300);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtTotalProcedimentos;
            this.layoutControlItem10.CustomizationFormText = "Total de Procedimentos";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 806);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(161, 40);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(186, 40);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Total de Procedimentos";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(181, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 886);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(300, 200);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1151, 200);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtTotalTaxasAlugueis;
            this.layoutControlItem11.CustomizationFormText = "Total de Taxas de Aluguéis";
            this.layoutControlItem11.Location = new System.Drawing.Point(186, 806);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(161, 40);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(193, 40);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Total de Taxas e Aluguéis";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(181, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtTotalMateriais;
            this.layoutControlItem12.CustomizationFormText = "Total de Materiais";
            this.layoutControlItem12.Location = new System.Drawing.Point(379, 806);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(201, 40);
            this.layoutControlItem12.Text = "Total de Materiais";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(181, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtTotalMedicamentos;
            this.layoutControlItem13.CustomizationFormText = "Total de Medicamentos";
            this.layoutControlItem13.Location = new System.Drawing.Point(580, 806);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(571, 40);
            this.layoutControlItem13.Text = "Total de Medicamentos";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(181, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtTotalDiarias;
            this.layoutControlItem14.CustomizationFormText = "Total de Diárias";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 846);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(186, 40);
            this.layoutControlItem14.Text = "Total de Diárias";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(181, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtTotalGasesMedicinais;
            this.layoutControlItem15.CustomizationFormText = "Total de Gases Medicinais";
            this.layoutControlItem15.Location = new System.Drawing.Point(186, 846);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(192, 40);
            this.layoutControlItem15.Text = "Total de Gases Medicinais";
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(181, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtTotalOrtesesProteses;
            this.layoutControlItem16.CustomizationFormText = "Total de Órteses e Próteses";
            this.layoutControlItem16.Location = new System.Drawing.Point(378, 846);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(202, 40);
            this.layoutControlItem16.Text = "Total de Órteses e Próteses";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(181, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtTotalGeralGuia;
            this.layoutControlItem17.CustomizationFormText = "Total Geral da Guia";
            this.layoutControlItem17.Location = new System.Drawing.Point(580, 846);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(571, 40);
            this.layoutControlItem17.Text = "Total Geral da Guia";
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(181, 13);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Contratado Executante";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciTipoDocContratadoExec,
            this.layoutControlItem2,
            this.layoutControlItem20,
            this.layoutControlItem21});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 274);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1151, 64);
            this.layoutControlGroup3.Text = "Contratado Executante";
            // 
            // lciTipoDocContratadoExec
            // 
            this.lciTipoDocContratadoExec.Control = this.txtTipoDocumentoExec;
            this.lciTipoDocContratadoExec.CustomizationFormText = "Tipo Documento";
            this.lciTipoDocContratadoExec.Location = new System.Drawing.Point(0, 0);
            this.lciTipoDocContratadoExec.MaxSize = new System.Drawing.Size(164, 40);
            this.lciTipoDocContratadoExec.MinSize = new System.Drawing.Size(164, 40);
            this.lciTipoDocContratadoExec.Name = "lciTipoDocContratadoExec";
            this.lciTipoDocContratadoExec.Size = new System.Drawing.Size(164, 40);
            this.lciTipoDocContratadoExec.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTipoDocContratadoExec.Text = "Tipo Documento";
            this.lciTipoDocContratadoExec.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciTipoDocContratadoExec.TextSize = new System.Drawing.Size(181, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtNumDocumentoContratadoExec;
            this.layoutControlItem2.CustomizationFormText = "Nº Documento";
            this.layoutControlItem2.Location = new System.Drawing.Point(164, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(298, 40);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(298, 40);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(298, 40);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Nº Documento";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(181, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtNomeContratadoExecutante;
            this.layoutControlItem20.CustomizationFormText = "Nome Contratado Executante";
            this.layoutControlItem20.Location = new System.Drawing.Point(462, 0);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(185, 40);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(523, 40);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "Nome Contratado Executante";
            this.layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(181, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem21.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem21.Control = this.txtCNESContratadoExecutante;
            this.layoutControlItem21.CustomizationFormText = "Cód. CNES";
            this.layoutControlItem21.Location = new System.Drawing.Point(985, 0);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(160, 40);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(160, 40);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(160, 40);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "Cód. CNES";
            this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(181, 13);
            // 
            // GuiaSPSADTForm_TISS_3_01_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1188, 733);
            this.Controls.Add(this.lcPrincipalGuiaSPSADT);
            this.Name = "GuiaSPSADTForm_TISS_3_01_00";
            this.Text = "Guia SP/SADT";
            this.Load += new System.EventHandler(this.GuiaSPSADTForm_TISS_3_01_00_Load);
            this.Controls.SetChildIndex(this.lcPrincipalGuiaSPSADT, 0);
            ((System.ComponentModel.ISupportInitialize)(this.lcPrincipalGuiaSPSADT)).EndInit();
            this.lcPrincipalGuiaSPSADT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcCoberturaEspecial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuiaSPSADT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CobEspecial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm_saudeOcupacional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcRegimeAtendimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm_regimeAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCNESContratadoExecutante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeContratadoExecutante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumDocumentoContratadoExec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoDocumentoExec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMotivoEncerramentoAtendimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_MotivoEncerramento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTipoConsulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TipoConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAtendimentoRN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_AtendimentoRN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalGeralGuia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalOrtesesProteses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalGasesMedicinais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalDiarias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalMedicamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalMateriais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTaxasAlugueis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalProcedimentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluContratadoExecComplementar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TSW_Profissionais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluNomeProfissionalSolicitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoDocumentoContratadoSol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabDetailsSADT)).EndInit();
            this.TabDetailsSADT.ResumeLayout(false);
            this.tabProcedimentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtbProcedimentos_Equipe)).EndInit();
            this.xtbProcedimentos_Equipe.ResumeLayout(false);
            this.tabProc_e_Exames.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcAbasGrids)).EndInit();
            this.lcAbasGrids.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvProcedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProcedimentosSPSADT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluProcedimentosSADT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_Procedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinQuantidadeProcedimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueViaAcesso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_ViaAcesso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTecnicaUtilizada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TecnicaUtilizada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReducao_Acrescimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorUnitario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataProcedimento.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataProcedimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCodProcedimentoSPADT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedInicioProcedimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedHoraFinalProcedimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProcedimentos)).EndInit();
            this.tabEquipeMedica.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcEquipeMedica)).EndInit();
            this.lcEquipeMedica.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvProcedimentoEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProcedimento_Equipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedimentosEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoDocumentoProcedimentoEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumDocumentoProcedimentoEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteNomeProfissionalEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluSiglaConselhoProfissionalAbaEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_ConselhoProfissional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConselhoProfissionalAbaEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumConselhoAbaProcedimentoEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUFAbaProcedimentosEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_UF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCodCbosAbaProcedimentosEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CBOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCBOSAbaProcedimentosEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrauPartAbaProcedimentosEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_GrauPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluNomeProfissionalProcedimentoEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProfissionaisProcedimentoEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbConselhoUFAbaProcedimentosEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoProcedimentoAbaEquipe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTabelaProcedimentoAbaEquipe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodProcedimentoAbaEquipe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNavegarProcedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodProcedimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTabProcedimentosEexames)).EndInit();
            this.tabOutrasDespesas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcOutrasDespesas)).EndInit();
            this.lcOutrasDespesas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvOutrasDespesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOutrasDespesasSPSADT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOutrasDespesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTipoDespesa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_OutrasDespesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluCodigoProcedimentoOutrasDespesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TSW_Despesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCodProcedimentosOutrasDespesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataRealizacaoOutrasDespesas.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataRealizacaoOutrasDespesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercRedAcresc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidadeOutrasDespesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotalOutrasDespesasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistroAnvisa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCodUnidadeMedida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_UnidadeMedida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodRefFabricante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutorizacaoFuncionamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueItemRelacionado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRelacionadoDTOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HoraFinalOutrasDespesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOutrasDespesas)).EndInit();
            this.tabObservacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcObservacaoGuia)).EndInit();
            this.lcObservacaoGuia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtObeservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTipoAtendimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TipoAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCaraterAtendimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CaraterAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataHoraSolicitacao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataHoraSolicitacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeContratadoSolicitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumDocumentoContratadoSolicitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluCBOSProfSolicitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumConselhoProfissionalSolicitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluConselhoProfissional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeProfissionalSolicitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCNS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeBeneficiario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumCarteira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumAtruibuidoPelaOperadora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataValidadeSenha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataValidadeSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaAutorizacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAutorizacao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAutorizacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumGuiaPrestador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistroANS_CNPJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndicacaoAcidente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_IndicacaoAcidente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUFProfissionalSolicitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndicacaoClinica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNomeSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgInformacoesGuia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumGuiaPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumGuiaPrestador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRegistroANS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDadosDaAutorizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataAutorizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataValidadeSenha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSenhaAutorizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumGuiaAtribuidoPelaOperadora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgNumLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcgDadosBeneficiario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumCarteira)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeBeneficiario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCNS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeSocial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDadosContratadoSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciConselhoProfissional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumConselho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciContratadoSolicitanteUF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeContratado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoDocumentoContratadoExec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeProfissionalSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCBOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDadosSolicitacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataHoraSolicitacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCareterAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIndicacaoClinica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regimeAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIndicacaoAcidente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoDocContratadoExec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpGuiaSPSADT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
