using System.Collections.Generic;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;

namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaResumoInternacaoForm_TISS_2_02_03 : MasterFormManterEntity
    {
        private void InitializeComponentPart7()
        {
            #region layout items definitions

            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).TextSize = new System.Drawing.Size(0, 0);

            #region node_248e71768e0740c09808c830b3c866a1
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup22)).CustomizationFormText = "Nº Decl. Nasc. Vivos";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup22.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem35});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup22)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup22)).Name = "layoutControlGroup22";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup22)).Size = new System.Drawing.Size(918, 265);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup22)).Text = "Nº Decl. Nasc. Vivos";

            #region node_S4
            this.layoutControlItem35.Control = this.gUIA_GRIN_GuiaResumoInternacao_NascimentoGridControl;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).CustomizationFormText = "layoutControlItem35";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).Name = "layoutControlItem35";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).Size = new System.Drawing.Size(918, 265);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).TextVisible = false;
            #endregion S4
            #endregion node_248e71768e0740c09808c830b3c866a1
            #region node_9d7ed2d5e27542e88556b12c8d20c413
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup23)).CustomizationFormText = "Decl. Óbitos";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup23.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem34});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup23)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup23)).Name = "layoutControlGroup23";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup23)).Size = new System.Drawing.Size(918, 265);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup23)).Text = "Decl. Óbitos";

            #region node_S3
            this.layoutControlItem34.Control = this.gUIA_GRIOB_GuiaResumoInternacao_ObitoGridControl;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem34)).CustomizationFormText = "layoutControlItem34";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem34)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem34)).Name = "layoutControlItem34";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem34)).Size = new System.Drawing.Size(918, 265);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem34)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem34)).TextVisible = false;
            #endregion S3
            #endregion node_9d7ed2d5e27542e88556b12c8d20c413
            #region node_d131494c330b47ecb7f0ce0bf58c0dc6
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup6)).CustomizationFormText = "Procedimentos e Exames Realizados";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup6.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.tabbedControlGroup_Proc_e_Equipe});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup6)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup6)).Name = "layoutControlGroup6";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup6)).Size = new System.Drawing.Size(918, 265);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup6)).Text = "Procedimentos e Exames Realizados";

            #region node_tab_8
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tabbedControlGroup_Proc_e_Equipe)).CustomizationFormText = "tabbedControlGroup3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tabbedControlGroup_Proc_e_Equipe)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tabbedControlGroup_Proc_e_Equipe)).Name = "tabbedControlGroup_Proc_e_Equipe";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tabbedControlGroup_Proc_e_Equipe)).Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            ((DevExpress.XtraLayout.TabbedGroup)(this.tabbedControlGroup_Proc_e_Equipe)).SelectedTabPage = this.layoutControlGroup9;
            ((DevExpress.XtraLayout.TabbedGroup)(this.tabbedControlGroup_Proc_e_Equipe)).SelectedTabPageIndex = 1;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tabbedControlGroup_Proc_e_Equipe)).Size = new System.Drawing.Size(918, 265);
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.tabbedControlGroup_Proc_e_Equipe.TabPages)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup7,
            this.layoutControlGroup9});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tabbedControlGroup_Proc_e_Equipe)).TextLocation = DevExpress.Utils.Locations.Left;
            ((DevExpress.XtraLayout.TabbedGroup)(this.tabbedControlGroup_Proc_e_Equipe)).SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.tabbedControlGroup_Proc_e_Equipe_SelectedPageChanged);
            #region node_7
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup9)).CustomizationFormText = "layoutControlGroup7";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup9.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlGroup13});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup9)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup9)).Name = "layoutControlGroup9";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup9)).Size = new System.Drawing.Size(889, 259);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup9)).Text = "Equipe Medica";
            #region node_S7

            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup13)).CustomizationFormText = "layoutControlGroup13";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup13.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem30,
            this.layoutControlItem54,
            this.layoutControlItem7,
            this.layoutControlGroup21,
            this.layoutControlItem38});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup13)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup13)).Name = "layoutControlGroup13";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup13)).Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup13)).Size = new System.Drawing.Size(889, 259);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup13)).TextLocation = DevExpress.Utils.Locations.Left;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup13)).TextVisible = false;
            #region node_13
            this.layoutControlItem30.AllowHotTrack = false;
            this.layoutControlItem30.Control = this.txtDescricaoProcedimentoAbaEquipe;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem30)).CustomizationFormText = "Procedimento Referente";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem30)).Location = new System.Drawing.Point(357, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem30)).MinSize = new System.Drawing.Size(10, 31);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem30)).Name = "layoutControlItem30";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem30)).Size = new System.Drawing.Size(526, 54);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem30)).Text = "Procedimento Referente";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem30)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem30)).TextSize = new System.Drawing.Size(126, 13);

            this.layoutControlItem54.Control = this.txtTabelaProcedimentoAbaEquipe;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem54)).CustomizationFormText = "Código Tabela";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem54)).Location = new System.Drawing.Point(273, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem54)).MinSize = new System.Drawing.Size(83, 1);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem54)).Name = "layoutControlItem54";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem54)).Size = new System.Drawing.Size(84, 54);
            this.layoutControlItem54.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem54)).Text = "Código Tabela";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem54)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem54)).TextSize = new System.Drawing.Size(126, 13);

            this.layoutControlItem7.Control = this.txtCodProcedimentoAbaEquipe;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem7)).CustomizationFormText = "Código Procedimento";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem7)).Location = new System.Drawing.Point(136, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem7)).MinSize = new System.Drawing.Size(136, 31);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem7)).Name = "layoutControlItem7";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem7)).Size = new System.Drawing.Size(137, 54);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem7)).Text = "Código Procedimento";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem7)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem7)).TextSize = new System.Drawing.Size(126, 13);

            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup21)).CustomizationFormText = "Procedimentos";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup21.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem59});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup21)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup21)).Name = "layoutControlGroup21";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup21)).Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup21)).Size = new System.Drawing.Size(136, 54);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup21)).Text = "Navegar (Procedimentos)";

            this.layoutControlItem59.AllowHotTrack = false;
            this.layoutControlItem59.Control = this.dataNavigator1;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem59)).CustomizationFormText = "layoutControlItem59";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem59)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem59)).MaxSize = new System.Drawing.Size(130, 30);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem59)).MinSize = new System.Drawing.Size(130, 30);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem59)).Name = "layoutControlItem59";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem59)).Size = new System.Drawing.Size(130, 30);
            this.layoutControlItem59.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem59)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem59)).TextVisible = false;

            this.layoutControlItem38.AllowHotTrack = false;
            this.layoutControlItem38.Control = this.grvProcedimentoEquipe;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem38)).CustomizationFormText = "layoutControlItem38";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem38)).Location = new System.Drawing.Point(0, 54);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem38)).MinSize = new System.Drawing.Size(111, 31);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem38)).Name = "layoutControlItem38";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem38)).Size = new System.Drawing.Size(883, 199);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem38)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem38)).TextVisible = false;
            #endregion layoutControlItem13
            #endregion S7
            #endregion 7
            #region node_S1
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup7)).CustomizationFormText = "Procedimentos e Exames";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup7.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup7)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup7)).Name = "layoutControlGroup7";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup7)).Size = new System.Drawing.Size(889, 259);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup7)).Text = "Procedimentos e Exames";

            this.layoutControlItem1.AllowHotTrack = false;
            this.layoutControlItem1.Control = this.gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).CustomizationFormText = "layoutControlItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).MinSize = new System.Drawing.Size(111, 31);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).Name = "layoutControlItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).Size = new System.Drawing.Size(889, 259);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).TextVisible = false;
            #endregion S1

            #endregion node_8
            #endregion d131494c330b47ecb7f0ce0bf58c0dc6
            #region node_50fc22c201e644aeb94e77fdce28a222
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup3)).CustomizationFormText = "Outras Despesas";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup3.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem12});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup3)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup3)).Name = "layoutControlGroup3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup3)).Size = new System.Drawing.Size(918, 265);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup3)).Text = "Outras Despesas";

            #region node_S2
            this.layoutControlItem12.Control = this.gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem12)).CustomizationFormText = "layoutControlItem12";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem12)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem12)).MaxSize = new System.Drawing.Size(0, 344);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem12)).MinSize = new System.Drawing.Size(111, 265);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem12)).Name = "layoutControlItem12";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem12)).Size = new System.Drawing.Size(918, 265);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem12)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem12)).TextVisible = false;
            #endregion S2
            #endregion node_50fc22c201e644aeb94e77fdce28a222
            #region node_18712ac71f9746c8ac28d87462c852e5
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup8)).CustomizationFormText = "OPM Utilizados";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup8.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem45});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup8)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup8)).Name = "layoutControlGroup8";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup8)).Size = new System.Drawing.Size(918, 265);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup8)).Text = "OPM Utilizados";

            #region node_S2
            this.layoutControlItem45.AllowHotTrack = false;
            this.layoutControlItem45.Control = this.grvOrtesesProteses;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem45)).CustomizationFormText = "layoutControlItem45";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem45)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem45)).MaxSize = new System.Drawing.Size(0, 344);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem45)).MinSize = new System.Drawing.Size(111, 265);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem45)).Name = "layoutControlItem45";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem45)).Size = new System.Drawing.Size(918, 265);
            this.layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem45)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem45)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem45)).TextVisible = false;
            #endregion S2
            #endregion node_18712ac71f9746c8ac28d87462c852e5
            #region node_1d0392e75c9a4114825c914cfdc0d5c1
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup16)).CustomizationFormText = "Totais e Observação";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup16.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem14});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup16)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup16)).Name = "layoutControlGroup16";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup16)).Size = new System.Drawing.Size(918, 265);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup16)).Text = "Observação";

            #region node_10
            this.layoutControlItem14.AllowHotTrack = false;
            this.layoutControlItem14.Control = this.txtObservacao;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem14)).CustomizationFormText = "Observação";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem14)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem14)).MaxSize = new System.Drawing.Size(0, 344);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem14)).MinSize = new System.Drawing.Size(10, 265);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem14)).Name = "layoutControlItem14";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem14)).Size = new System.Drawing.Size(918, 265);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem14)).Text = "Observação";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem14)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem14)).TextSize = new System.Drawing.Size(126, 13);
            #endregion layoutControlItem14
            #endregion 10
            #region node_15
            #region node_4

            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup15)).CustomizationFormText = "Informação da Guia";
            ((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup15)).HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup15.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem3,
                this.layoutControlItem9,
                this.layoutControlItem62,
                this.layoutControlItem2,
                this.layoutControlGroup14,
                this.layoutControlItem17,
                this.layoutControlItem4,
                this.layoutControlItem76,
                this.layoutControlItem18});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup15)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup15)).Name = "layoutControlGroup15";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup15)).Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup15)).Size = new System.Drawing.Size(924, 98);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup15)).Text = "Informação da Guia";

            #region node_26
            this.layoutControlItem3.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem3)).AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem3)).AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Control = this.txtRegistroANS;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem3)).CustomizationFormText = "Registro ANS";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem3)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem3)).MaxSize = new System.Drawing.Size(138, 37);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem3)).MinSize = new System.Drawing.Size(138, 37);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem3)).Name = "layoutControlItem3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem3)).Size = new System.Drawing.Size(138, 37);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem3)).Text = "Registro ANS/CNPJ";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem3)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem3)).TextSize = new System.Drawing.Size(126, 13);

            this.layoutControlItem9.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem9)).AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem9)).AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.Control = this.dteDataAutorizacao;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem9)).CustomizationFormText = "Data Autorização";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem9)).Location = new System.Drawing.Point(288, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem9)).MaxSize = new System.Drawing.Size(138, 37);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem9)).MinSize = new System.Drawing.Size(138, 37);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem9)).Name = "layoutControlItem9";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem9)).Size = new System.Drawing.Size(138, 37);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem9)).Text = "Data Autorização";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem9)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem9)).TextSize = new System.Drawing.Size(126, 13);

            this.layoutControlItem62.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem62.Control = this.txtNumGuiaPrestador;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).CustomizationFormText = "Nº Guia Prestador";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).Location = new System.Drawing.Point(387, 37);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).MinSize = new System.Drawing.Size(130, 37);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).Name = "layoutControlItem62";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).Size = new System.Drawing.Size(369, 37);
            this.layoutControlItem62.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).Text = "Nº Guia Prestador";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).TextSize = new System.Drawing.Size(126, 13);

            this.layoutControlItem2.AllowHotTrack = false;
            this.layoutControlItem2.Control = this.txtNumGuiaSolicitacao;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem2)).CustomizationFormText = "Número Guia Solicitacao";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem2)).Location = new System.Drawing.Point(138, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem2)).MinSize = new System.Drawing.Size(130, 37);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem2)).Name = "layoutControlItem2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem2)).Size = new System.Drawing.Size(150, 37);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem2)).Text = "Nº Guia Solicitação";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem2)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem2)).TextSize = new System.Drawing.Size(126, 13);

            #region node_16
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup14)).CustomizationFormText = "Informações do Lote";
            ((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup14)).HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup14.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem15});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup14)).Location = new System.Drawing.Point(756, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup14)).Name = "layoutControlGroup14";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup14)).Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup14)).Size = new System.Drawing.Size(162, 74);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup14)).Text = "Informações Lote";

            this.layoutControlItem15.AllowHotTrack = false;
            this.layoutControlItem15.Control = this.txtNumLote;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem15)).CustomizationFormText = "Número Lote";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem15)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem15)).MaxSize = new System.Drawing.Size(156, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem15)).MinSize = new System.Drawing.Size(156, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem15)).Name = "layoutControlItem15";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem15)).Size = new System.Drawing.Size(156, 50);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem15)).Text = "Número Lote";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem15)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem15)).TextSize = new System.Drawing.Size(126, 13);

            #endregion layoutControlGroup14

            this.layoutControlItem17.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem17)).AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem17)).AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem17.Control = this.txtSenhaAutorizacao;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem17)).CustomizationFormText = "Senha Autorizacao";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem17)).Location = new System.Drawing.Point(426, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem17)).MaxSize = new System.Drawing.Size(196, 37);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem17)).MinSize = new System.Drawing.Size(196, 37);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem17)).Name = "layoutControlItem17";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem17)).Size = new System.Drawing.Size(196, 37);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem17)).Text = "Senha";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem17)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem17)).TextSize = new System.Drawing.Size(126, 13);

            this.layoutControlItem4.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem4)).AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem4)).AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.dteDataEmissaoGuia;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem4)).CustomizationFormText = "Data de Emissão da Guia";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem4)).Location = new System.Drawing.Point(0, 37);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem4)).MaxSize = new System.Drawing.Size(138, 37);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem4)).MinSize = new System.Drawing.Size(138, 37);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem4)).Name = "layoutControlItem4";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem4)).Size = new System.Drawing.Size(138, 37);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem4)).Text = "Data Emissão";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem4)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem4)).TextSize = new System.Drawing.Size(126, 13);

            this.layoutControlItem76.Control = this.txtNumGuiaOperadora;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).CustomizationFormText = "Nº Guia Operadora:";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).Location = new System.Drawing.Point(138, 37);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).MinSize = new System.Drawing.Size(130, 37);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).Name = "layoutControlItem76";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).Size = new System.Drawing.Size(249, 37);
            this.layoutControlItem76.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).Text = "Nº Guia Operadora:";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).TextSize = new System.Drawing.Size(126, 13);

            this.layoutControlItem18.AllowHotTrack = false;
            this.layoutControlItem18.Control = this.dteDataValidadeSenha;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem18)).CustomizationFormText = "Data Validade da Senha";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem18)).Location = new System.Drawing.Point(622, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem18)).MaxSize = new System.Drawing.Size(134, 37);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem18)).MinSize = new System.Drawing.Size(134, 37);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem18)).Name = "layoutControlItem18";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem18)).Size = new System.Drawing.Size(134, 37);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem18)).Text = "Data Validade da Senha";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem18)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem18)).TextSize = new System.Drawing.Size(126, 13);


            #endregion node_26
            #region 3
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup2)).CustomizationFormText = "Dados do Beneficiário";
            ((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup2)).HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup2.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem11,
                this.layoutControlItem8,
                this.layoutControlItem57,
                this.layoutControlItem10,
                this.layoutControlItem46});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup2)).Location = new System.Drawing.Point(0, 98);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup2)).Name = "layoutControlGroup2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup2)).Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup2)).Size = new System.Drawing.Size(924, 63);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup2)).Text = "Dados do Beneficiário";

            #region node_22
            this.layoutControlItem11.AllowHotTrack = false;
            this.layoutControlItem11.Control = this.txtNumeroCNS;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).CustomizationFormText = "Número do Cartão Nacional de Saúde";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).Location = new System.Drawing.Point(757, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).MaxSize = new System.Drawing.Size(161, 39);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).MinSize = new System.Drawing.Size(161, 39);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).Name = "layoutControlItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).Size = new System.Drawing.Size(161, 39);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).Text = "Cartão Nacional de Saúde";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).TextSize = new System.Drawing.Size(126, 13);
            this.layoutControlItem8.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem8.Control = this.txtNomeBeneficiario;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).CustomizationFormText = "Nome Beneficiário";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).Location = new System.Drawing.Point(468, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).MinSize = new System.Drawing.Size(130, 37);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).Name = "layoutControlItem8";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).Size = new System.Drawing.Size(289, 39);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).Text = "Nome";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).TextSize = new System.Drawing.Size(126, 13);

            this.layoutControlItem57.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem57)).AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem57)).AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem57.Control = this.bteNumCarteiraBeneficiario;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem57)).CustomizationFormText = "Número Carteira";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem57)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem57)).MaxSize = new System.Drawing.Size(139, 39);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem57)).MinSize = new System.Drawing.Size(139, 39);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem57)).Name = "layoutControlItem57";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem57)).Size = new System.Drawing.Size(139, 39);
            this.layoutControlItem57.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem57)).Text = "Número Carteira";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem57)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem57)).TextSize = new System.Drawing.Size(126, 13);

            this.layoutControlItem10.AllowHotTrack = false;
            this.layoutControlItem10.Control = this.dteValidadeCarteira;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem10)).CustomizationFormText = "Validade da Carteira";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem10)).Location = new System.Drawing.Point(338, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem10)).MaxSize = new System.Drawing.Size(130, 39);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem10)).MinSize = new System.Drawing.Size(130, 39);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem10)).Name = "layoutControlItem10";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem10)).Size = new System.Drawing.Size(130, 39);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem10)).Text = "Validade da Carteira";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem10)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem10)).TextSize = new System.Drawing.Size(126, 13);

            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem46)).AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem46)).AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem46.Control = this.txtNomePlano;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem46)).CustomizationFormText = "Nome do Plano";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem46)).Location = new System.Drawing.Point(139, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem46)).MinSize = new System.Drawing.Size(50, 25);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem46)).Name = "layoutControlItem46";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem46)).Size = new System.Drawing.Size(199, 39);
            this.layoutControlItem46.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem46)).Text = "Nome do Plano";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem46)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem46)).TextSize = new System.Drawing.Size(126, 13);
            #endregion node_22
            #endregion layoutControlGroup2

            #region node_6
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup17)).CustomizationFormText = "Dados da Internação";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup17.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlGroup12,
                this.layoutControlGroup4,
                this.layoutControlGroup20});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup17)).Location = new System.Drawing.Point(0, 161);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup17)).Name = "layoutControlGroup17";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup17)).Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup17)).ShowInCustomizationForm = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup17)).Size = new System.Drawing.Size(924, 210);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup17)).Text = "Dados da Internação";

            #region node_21

            ((DevExpress.XtraLayout.LayoutItemContainer)(this.layoutControlGroup12)).AppearanceGroup.BackColor = System.Drawing.SystemColors.Info;
            ((DevExpress.XtraLayout.LayoutItemContainer)(this.layoutControlGroup12)).AppearanceGroup.BackColor2 = System.Drawing.SystemColors.Info;
            ((DevExpress.XtraLayout.LayoutItemContainer)(this.layoutControlGroup12)).AppearanceGroup.BorderColor = System.Drawing.SystemColors.Info;
            ((DevExpress.XtraLayout.LayoutItemContainer)(this.layoutControlGroup12)).AppearanceGroup.Options.UseBackColor = true;
            ((DevExpress.XtraLayout.LayoutItemContainer)(this.layoutControlGroup12)).AppearanceGroup.Options.UseBorderColor = true;
            ((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup12)).BackgroundImageVisible = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup12)).CustomizationFormText = "Internação Obstétrica (multi-seleção se necessário)";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup12.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem23,
                this.layoutControlItem53,
                this.layoutControlItem50,
                this.layoutControlItem52,
                this.layoutControlItem48,
                this.layoutControlItem49,
                this.layoutControlItem32,
                this.layoutControlItem61,
                this.emptySpaceItem1,
                this.layoutControlItem13});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup12)).Location = new System.Drawing.Point(250, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup12)).Name = "layoutControlGroup12";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup12)).Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup12)).Size = new System.Drawing.Size(309, 186);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup12)).Text = "Internação Obstétrica (multi-seleção se necessário)";

            #region node_31
            this.layoutControlItem23.Control = this.chkCesareo;
            this.layoutControlItem23.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem23)).CustomizationFormText = "layoutControlItem23";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem23)).Location = new System.Drawing.Point(148, 86);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem23)).MaxSize = new System.Drawing.Size(155, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem23)).MinSize = new System.Drawing.Size(155, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem23)).Name = "layoutControlItem23";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem23)).Size = new System.Drawing.Size(155, 26);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem23)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem23)).TextVisible = false;

            this.layoutControlItem53.Control = this.chkTranstorno;
            this.layoutControlItem53.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem53)).CustomizationFormText = "layoutControlItem53";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem53)).Location = new System.Drawing.Point(0, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem53)).MaxSize = new System.Drawing.Size(203, 38);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem53)).MinSize = new System.Drawing.Size(148, 30);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem53)).Name = "layoutControlItem53";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem53)).Size = new System.Drawing.Size(148, 30);
            this.layoutControlItem53.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem53.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem53)).TextLocation = DevExpress.Utils.Locations.Right;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem53)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem53)).TextToControlDistance = 0;


            this.layoutControlItem50.Control = this.chkGestacao;
            this.layoutControlItem50.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem50)).CustomizationFormText = "layoutControlItem50";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem50)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem50)).MaxSize = new System.Drawing.Size(148, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem50)).MinSize = new System.Drawing.Size(148, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem50)).Name = "layoutControlItem50";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem50)).Size = new System.Drawing.Size(148, 26);
            this.layoutControlItem50.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem50)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem50)).TextVisible = false;

            this.layoutControlItem52.Control = this.chkAborto;
            this.layoutControlItem52.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem52)).CustomizationFormText = "layoutControlItem52";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem52)).Location = new System.Drawing.Point(148, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem52)).MaxSize = new System.Drawing.Size(155, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem52)).MinSize = new System.Drawing.Size(155, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem52)).Name = "layoutControlItem52";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem52)).Size = new System.Drawing.Size(155, 26);
            this.layoutControlItem52.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem52)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem52)).TextVisible = false;

            this.layoutControlItem48.Control = this.chkComplicacao;
            this.layoutControlItem48.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem48)).CustomizationFormText = "layoutControlItem48";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem48)).Location = new System.Drawing.Point(148, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem48)).MaxSize = new System.Drawing.Size(155, 30);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem48)).MinSize = new System.Drawing.Size(155, 30);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem48)).Name = "layoutControlItem48";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem48)).Size = new System.Drawing.Size(155, 30);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem48)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem48)).TextVisible = false;

            this.layoutControlItem49.Control = this.chkNeoNatal;
            this.layoutControlItem49.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem49)).CustomizationFormText = "layoutControlItem49";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem49)).Location = new System.Drawing.Point(148, 56);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem49)).MaxSize = new System.Drawing.Size(155, 30);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem49)).MinSize = new System.Drawing.Size(155, 30);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem49)).Name = "layoutControlItem49";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem49)).Size = new System.Drawing.Size(155, 30);
            this.layoutControlItem49.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem49)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem49)).TextVisible = false;

            this.layoutControlItem32.Control = this.chkNormal;
            this.layoutControlItem32.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem32)).CustomizationFormText = "layoutControlItem32";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem32)).Location = new System.Drawing.Point(0, 112);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem32)).MaxSize = new System.Drawing.Size(303, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem32)).MinSize = new System.Drawing.Size(303, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem32)).Name = "layoutControlItem32";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem32)).Size = new System.Drawing.Size(303, 26);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem32)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem32)).TextVisible = false;

            this.layoutControlItem61.Control = this.chkAtendimento;
            this.layoutControlItem61.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).CustomizationFormText = "layoutControlItem61";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).Location = new System.Drawing.Point(0, 56);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).MaxSize = new System.Drawing.Size(148, 30);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).MinSize = new System.Drawing.Size(148, 30);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).Name = "layoutControlItem61";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).Size = new System.Drawing.Size(148, 30);
            this.layoutControlItem61.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).TextVisible = false;

            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem1)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).CustomizationFormText = "emptySpaceItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).Location = new System.Drawing.Point(0, 138);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).MaxSize = new System.Drawing.Size(303, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).MinSize = new System.Drawing.Size(303, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).Name = "emptySpaceItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).Size = new System.Drawing.Size(303, 24);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem1)).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).TextSize = new System.Drawing.Size(0, 0);

            this.layoutControlItem13.Control = this.chkBaixoPeso;
            this.layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem13)).CustomizationFormText = "layoutControlItem13";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem13)).Location = new System.Drawing.Point(0, 86);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem13)).MaxSize = new System.Drawing.Size(148, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem13)).MinSize = new System.Drawing.Size(148, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem13)).Name = "layoutControlItem13";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem13)).Size = new System.Drawing.Size(148, 26);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem13)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem13)).TextVisible = false;
            #endregion
            #endregion node_21
            #endregion node_6

            #endregion 4
            #endregion node_15
        }


        #endregion
    }
}
