namespace APCONTA_.Forms.TISS_2_02_03 {
    public partial class GuiaSPSADTForm_TISS_2_02_03 {
        private void InitializeComponentPart7() {
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lcgAtendimento).Size = new System.Drawing.Size(1130, 105);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lcgAtendimento).Text = "Atendimento";
            this.lciIndicacaoAcidente.Control = this.lueIndicacaoAcidente;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciIndicacaoAcidente).CustomizationFormText = "Indicação de Acidente";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciIndicacaoAcidente).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciIndicacaoAcidente).MinSize = new System.Drawing.Size(50, 25);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciIndicacaoAcidente).Name = "lciIndicacaoAcidente";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciIndicacaoAcidente).Size = new System.Drawing.Size(161, 40);
            this.lciIndicacaoAcidente.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciIndicacaoAcidente).Text = "Indicação de Acidente";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciIndicacaoAcidente).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciIndicacaoAcidente).TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciTipoDoenca
            // 
            this.lciTipoDoenca.Control = this.gluTipoDoenca;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoDoenca).CustomizationFormText = "Tipo de Doença";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoDoenca).Location = new System.Drawing.Point(161, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoDoenca).MinSize = new System.Drawing.Size(50, 25);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoDoenca).Name = "lciTipoDoenca";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoDoenca).Size = new System.Drawing.Size(189, 40);
            this.lciTipoDoenca.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoDoenca).Text = "Tipo de Doença";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoDoenca).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoDoenca).TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciTempoDoenca
            // 
            this.lciTempoDoenca.Control = this.lueTempoDoenca;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTempoDoenca).CustomizationFormText = "Tempo de Doença";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTempoDoenca).Location = new System.Drawing.Point(350, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTempoDoenca).MinSize = new System.Drawing.Size(50, 25);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTempoDoenca).Name = "lciTempoDoenca";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTempoDoenca).Size = new System.Drawing.Size(250, 40);
            this.lciTempoDoenca.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTempoDoenca).Text = "Tempo de Doença";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTempoDoenca).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTempoDoenca).TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciValorTempo
            // 
            this.lciValorTempo.Control = this.txtValorTempo;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciValorTempo).CustomizationFormText = "Valor Tempo";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciValorTempo).Location = new System.Drawing.Point(600, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciValorTempo).MinSize = new System.Drawing.Size(161, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciValorTempo).Name = "lciValorTempo";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciValorTempo).Size = new System.Drawing.Size(161, 40);
            this.lciValorTempo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciValorTempo).Text = "Valor Tempo";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciValorTempo).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciValorTempo).TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciTabelaDiagnostico
            // 
            this.lciTabelaDiagnostico.Control = this.txtTabelaDiagnostico;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTabelaDiagnostico).CustomizationFormText = "Tabela";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTabelaDiagnostico).Location = new System.Drawing.Point(161, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTabelaDiagnostico).MaxSize = new System.Drawing.Size(189, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTabelaDiagnostico).MinSize = new System.Drawing.Size(189, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTabelaDiagnostico).Name = "lciTabelaDiagnostico";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTabelaDiagnostico).Size = new System.Drawing.Size(189, 40);
            this.lciTabelaDiagnostico.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTabelaDiagnostico).Text = "Tabela";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTabelaDiagnostico).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTabelaDiagnostico).TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciDescricaoDiagnostico
            // 
            this.lciDescricaoDiagnostico.Control = this.txtDescricaoDiagnostico;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciDescricaoDiagnostico).CustomizationFormText = "Descrição Diagnóstico";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciDescricaoDiagnostico).Location = new System.Drawing.Point(350, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciDescricaoDiagnostico).Name = "lciDescricaoDiagnostico";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciDescricaoDiagnostico).Size = new System.Drawing.Size(774, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciDescricaoDiagnostico).Text = "Descrição Diagnóstico";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciDescricaoDiagnostico).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciDescricaoDiagnostico).TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciCodDiagnostico
            // 
            this.lciCodDiagnostico.Control = this.gluCodDiagnostico;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciCodDiagnostico).CustomizationFormText = "Código Diagnóstico";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciCodDiagnostico).Location = new System.Drawing.Point(0, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciCodDiagnostico).MaxSize = new System.Drawing.Size(161, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciCodDiagnostico).MinSize = new System.Drawing.Size(161, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciCodDiagnostico).Name = "lciCodDiagnostico";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciCodDiagnostico).Size = new System.Drawing.Size(161, 40);
            this.lciCodDiagnostico.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciCodDiagnostico).Text = "Código Diagnóstico";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciCodDiagnostico).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciCodDiagnostico).TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciTipoAtendimento
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoAtendimento).AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoAtendimento).AppearanceItemCaption.Options.UseFont = true;
            this.lciTipoAtendimento.Control = this.lueTipoAtendimento;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoAtendimento).CustomizationFormText = "Tipo Atendimento";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoAtendimento).Location = new System.Drawing.Point(761, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoAtendimento).MinSize = new System.Drawing.Size(10, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoAtendimento).Name = "lciTipoAtendimento";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoAtendimento).Size = new System.Drawing.Size(202, 40);
            this.lciTipoAtendimento.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoAtendimento).Text = "Tipo Atendimento";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoAtendimento).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoAtendimento).TextSize = new System.Drawing.Size(157, 13);
            // 
            // lciTipoSaida
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoSaida).AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoSaida).AppearanceItemCaption.Options.UseFont = true;
            this.lciTipoSaida.Control = this.lueTipoSaida;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoSaida).CustomizationFormText = "Tipo de Saída";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoSaida).Location = new System.Drawing.Point(963, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoSaida).MaxSize = new System.Drawing.Size(161, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoSaida).MinSize = new System.Drawing.Size(161, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoSaida).Name = "lciTipoSaida";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoSaida).Size = new System.Drawing.Size(161, 40);
            this.lciTipoSaida.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoSaida).Text = "Tipo de Saída";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoSaida).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lciTipoSaida).TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.TabDetailsSADT;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem1).CustomizationFormText = "layoutControlItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem1).Location = new System.Drawing.Point(0, 554);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem1).MinSize = new System.Drawing.Size(104, 320);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem1).Name = "layoutControlItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem1).Size = new System.Drawing.Size(1130, 320);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem1).Text = "layoutControlItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem1).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem1).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem1).TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtTotalProcedimentos;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).CustomizationFormText = "Total de Procedimentos";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).Location = new System.Drawing.Point(0, 874);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).MinSize = new System.Drawing.Size(161, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).Name = "layoutControlItem10";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).Size = new System.Drawing.Size(271, 40);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).Text = "Total de Procedimentos";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).TextSize = new System.Drawing.Size(157, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).CustomizationFormText = "emptySpaceItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).Location = new System.Drawing.Point(0, 954);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).MinSize = new System.Drawing.Size(300, 200);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).Name = "emptySpaceItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).Size = new System.Drawing.Size(1130, 200);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).Text = "emptySpaceItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtTotalTaxasAlugueis;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).CustomizationFormText = "Total de Taxas de Aluguéis";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).Location = new System.Drawing.Point(271, 874);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).MinSize = new System.Drawing.Size(161, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).Name = "layoutControlItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).Size = new System.Drawing.Size(280, 40);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).Text = "Total de Taxas e Aluguéis";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtTotalMateriais;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem12).CustomizationFormText = "Total de Materiais";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem12).Location = new System.Drawing.Point(551, 874);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem12).Name = "layoutControlItem12";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem12).Size = new System.Drawing.Size(293, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem12).Text = "Total de Materiais";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem12).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem12).TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtTotalMedicamentos;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem13).CustomizationFormText = "Total de Medicamentos";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem13).Location = new System.Drawing.Point(844, 874);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem13).Name = "layoutControlItem13";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem13).Size = new System.Drawing.Size(286, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem13).Text = "Total de Medicamentos";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem13).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem13).TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtTotalDiarias;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).CustomizationFormText = "Total de Diárias";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).Location = new System.Drawing.Point(0, 914);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).Name = "layoutControlItem14";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).Size = new System.Drawing.Size(270, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).Text = "Total de Diárias";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtTotalGasesMedicinais;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).CustomizationFormText = "Total de Gases Medicinais";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).Location = new System.Drawing.Point(270, 914);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).Name = "layoutControlItem15";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).Size = new System.Drawing.Size(280, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).Text = "Total de Gases Medicinais";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtTotalOrtesesProteses;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).CustomizationFormText = "Total de Órteses e Próteses";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).Location = new System.Drawing.Point(550, 914);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).Name = "layoutControlItem16";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).Size = new System.Drawing.Size(293, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).Text = "Total de Órteses e Próteses";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtTotalGeralGuia;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem17).CustomizationFormText = "Total Geral da Guia";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem17).Location = new System.Drawing.Point(843, 914);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem17).Name = "layoutControlItem17";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem17).Size = new System.Drawing.Size(287, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem17).Text = "Total Geral da Guia";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem17).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem17).TextSize = new System.Drawing.Size(157, 13);
            // 
            // GuiaSPSADTForm_TISS_2_02_03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1167, 733);
            this.Controls.Add(this.lcPrincipalGuiaSPSADT);
            this.Name = "GuiaSPSADTForm_TISS_2_02_03";
            this.Text = "Guia SP/SADT";
            this.Load += new System.EventHandler(this.GuiaSPSADTForm_TISS_2_02_03_Load);
            this.Controls.SetChildIndex(this.lcPrincipalGuiaSPSADT, 0);
            ((System.ComponentModel.ISupportInitialize)(this.lcPrincipalGuiaSPSADT)).EndInit();
            this.lcPrincipalGuiaSPSADT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalGeralGuia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuiaSPSADT)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtUFProfSolic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoDocumentoContratadoExec.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.DM_TecnicasUtilizadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReducao_Acrescimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorUnitario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataProcedimento.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataProcedimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedInicioProcedimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedHoraFinalProcedimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCodProcedimentoSPADT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProcedimentos)).EndInit();
            this.tabEquipeMedica.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcEquipe)).EndInit();
            this.lcEquipe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvProcedimentoEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProcedimento_Equipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedimentosEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoDocumentoProcedimentoEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumDocumentoProcedimentoEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteNomeProfissionalAbaEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluSiglaConselhoProfissionalAbaEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_ConselhoProfissional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConselhoProfissionalAbaEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumConselhoAbaProcedimentoEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbConselhoUFAbaProcedimentosEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCodCbosAbaProcedimentosEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CBOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCBOSAbaProcedimentosEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrauPartAbaProcedimentosEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_GrauParticipacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluNomeProfissionalProcedimentoEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProfissionaisProcedimentoEquipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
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
            this.tabOrtesesProteses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcOPM)).EndInit();
            this.lcOPM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvOrtesesProteses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrtesesProtesesMateriais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrtesesProteses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCodProcedimentoOrtesesProteses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TSW_OrtesesProteses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinQuantidadeOrtesesProteses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoBarrasOrtesesProteses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorUnitárioOrtesesProteses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotalOrtesesProteses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidadeOrtesesProteses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.tabOutrasDespesas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcOutrasDespesas)).EndInit();
            this.lcOutrasDespesas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvOutrasDespesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOutrasDespesasSPSADT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOutrasDespesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTipoDespesa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TSW_TipoDespesa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluCodigoProcedimentoOutrasDespesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TSW_OutrasDespesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCodProcedimentosOutrasDespesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataRealizacaoOutrasDespesas.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataRealizacaoOutrasDespesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HoraFinalOutrasDespesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercRedAcresc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidadeOutrasDespesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotalOutrasDespesasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOutrasDespesas)).EndInit();
            this.tabObservacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcObservacao)).EndInit();
            this.lcObservacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtObeservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTipoSaida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TipoSaidaSADT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTipoAtendimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TipoAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoDiagnostico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTabelaDiagnostico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluCodDiagnostico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TSW_Diagnostico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTempo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUFContratadoExecSuplementar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumConselhoContratadoExecSuplementar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluConselhoProfissionalContratadoSuplementar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeProfExecutanteSuplementar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumDocumentoContratadoExeSuplementar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoDocumentoContratadoExecSuplementar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCaraterAtendimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TSW_CaraterAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataHoraSolicitacao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataHoraSolicitacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCEP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodIBGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMunicipio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogradouro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluTipoLogradouro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TipoLogradouro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodCNES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeContratadoSolicitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumDocumentoContratadoSolicitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluCBOSProfSolicitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUFProfissionalSolicitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumConselhoProfissionalSolicitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluConselhoProfissional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeProfissionalSolicitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCNS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeBeneficiario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataValidadeCarteira.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataValidadeCarteira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumCarteira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataEmissaoGuia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataEmissaoGuia.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.DM_IndicadorAcidente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluTipoDoenca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TipoDoenca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTempoDoenca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TempoDoenca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePlano.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndicacaoClinica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgInformacoesGuia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumGuiaPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumGuiaPrestador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRegistroANS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataEmissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDadosDaAutorizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataAutorizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumGuiaAtribuidoPelaOperadora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataValidadeSenha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSenhaAutorizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgNumLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcgDadosBeneficiario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumCarteira)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomePlano)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataValidadeCarteira)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeBeneficiario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCNS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDadosContratadoSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodigoCNES)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciConselhoProfissional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumConselho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciContratadoSolicitanteUF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCBOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLogradouro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoLogradouro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciComplemento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodIBGE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeContratado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCEP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoDocumentoContratadoExec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMunicipio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeProfissionalSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDadosSolicitacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataHoraSolicitacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCareterAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIndicacaoClinica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgContratadoExecSuplementar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciContratadoExecutanteSuplementar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumDocumentoContratadoExecComplementar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeProfExeSuplementar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciConselhoProfContrExe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumeroConselhoContratadoSuplementar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUFContratadoExecSuplementar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIndicacaoAcidente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoDoenca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTempoDoenca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciValorTempo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTabelaDiagnostico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDescricaoDiagnostico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodDiagnostico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoSaida)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.vpGuiaSPSADT)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
