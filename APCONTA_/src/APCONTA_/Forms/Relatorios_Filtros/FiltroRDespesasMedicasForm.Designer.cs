namespace APCONTA_.Forms.Relatorios_Filtros
{
    partial class FiltroRDespesasMedicasForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGuiasODONTOLOGIA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sUFConselhoSiglaExec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGuiasRESUMOINTERNACAO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDespesasSemProf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOPM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOutrasDespesas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProcedimentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConselhoExecLookUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNumeroLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNumeroConselhoExec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPesquisarPorProfissional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGuiasCONSULTA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGuiasSADT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSituacaoPendente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSituacaoEnviado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSituacaoAberto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGuiasHONORARIOINDIVIDUAL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPesquizarPorLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFiltrarPorSituacaoLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgProfissional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSituacaoLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTipoGuia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTipoDespesa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.validationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProfissional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_UF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CONSELHO_PROFISSIONAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomeProfissionalExecGridLookUpEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.SetChildIndex(this.chkFiltrarPorSituacaoLote, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chkPesquizarPorLote, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chkGuiasHONORARIOINDIVIDUAL, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dtDataInicial, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chkSituacaoAberto, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dtDataFinal, 0);
            this.layoutControl1.Controls.SetChildIndex(this.simpleButton1, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chkSituacaoEnviado, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chkSituacaoPendente, 0);
            this.layoutControl1.Controls.SetChildIndex(this.simpleButton2, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chkGuiasSADT, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chkGuiasCONSULTA, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chkPesquisarPorProfissional, 0);
            this.layoutControl1.Controls.SetChildIndex(this.sNumeroConselhoExec, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.grdNumeroLote, 0);
            this.layoutControl1.Controls.SetChildIndex(this.ConselhoExecLookUp, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chkProcedimentos, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chkOutrasDespesas, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chkOPM, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chkDespesasSemProf, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chkGuiasRESUMOINTERNACAO, 0);
            this.layoutControl1.Controls.SetChildIndex(this.sUFConselhoSiglaExec, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbTipoProfissional, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chkGuiasODONTOLOGIA, 0);
            // 
            // sUFConselhoSiglaExec
            // 
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Campo obrigatório deve ser informado.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.validationProvider.SetValidationRule(this.sUFConselhoSiglaExec, conditionValidationRule1);
            // 
            // ConselhoExecLookUp
            // 
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Campo obrigatório deve ser informado.";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.validationProvider.SetValidationRule(this.ConselhoExecLookUp, conditionValidationRule2);
            // 
            // sNumeroConselhoExec
            // 
            this.sNumeroConselhoExec.Properties.Mask.EditMask = "[0-9a-zA-Z]{0,15}";
            this.sNumeroConselhoExec.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Campo obrigatório deve ser informado.";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.validationProvider.SetValidationRule(this.sNumeroConselhoExec, conditionValidationRule3);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // dtDataFinal
            // 
            this.dtDataFinal.EditValue = null;
            this.dtDataFinal.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dtDataFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDataFinal.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dtDataFinal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDataFinal.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "Campo obrigatório deve ser informado.";
            conditionValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.validationProvider.SetValidationRule(this.dtDataFinal, conditionValidationRule4);
            // 
            // dtDataInicial
            // 
            this.dtDataInicial.EditValue = null;
            this.dtDataInicial.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dtDataInicial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDataInicial.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dtDataInicial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDataInicial.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "Campo obrigatório deve ser informado.";
            conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.validationProvider.SetValidationRule(this.dtDataInicial, conditionValidationRule5);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 0;
            // 
            // sNomeProfissionalExecGridLookUpEdit
            // 
            this.sNomeProfissionalExecGridLookUpEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.sNomeProfissionalExecGridLookUpEdit.Properties.Appearance.Options.UseBackColor = true;
            // 
            // FiltroRDespesasMedicasForm
            // 
            this.ClientSize = new System.Drawing.Size(417, 458);
            this.Name = "FiltroRDespesasMedicasForm";
            this.Text = "Relatório de Despesas Médicas";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkGuiasODONTOLOGIA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sUFConselhoSiglaExec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGuiasRESUMOINTERNACAO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDespesasSemProf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOPM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOutrasDespesas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProcedimentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConselhoExecLookUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNumeroLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNumeroConselhoExec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPesquisarPorProfissional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGuiasCONSULTA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGuiasSADT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSituacaoPendente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSituacaoEnviado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSituacaoAberto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGuiasHONORARIOINDIVIDUAL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPesquizarPorLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFiltrarPorSituacaoLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgProfissional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSituacaoLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTipoGuia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTipoDespesa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.validationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProfissional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_UF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CONSELHO_PROFISSIONAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomeProfissionalExecGridLookUpEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
