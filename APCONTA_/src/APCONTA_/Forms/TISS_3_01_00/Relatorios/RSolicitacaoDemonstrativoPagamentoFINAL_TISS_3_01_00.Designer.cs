using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace APCONTA_.Forms.TISS_3_01_00.Relatorios
{
    partial class RSolicitacaoDemonstrativoPagamentoFINAL_TISS_3_01_00
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DetailBand();
            this.xrTable8 = new XRTable();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell28 = new XRTableCell();
            this.xrTableCell29 = new XRTableCell();
            this.xrTableCell61 = new XRTableCell();
            this.xrTableCell62 = new XRTableCell();
            this.xrTableCell63 = new XRTableCell();
            this.xrTableCell68 = new XRTableCell();
            this.xrTableCell69 = new XRTableCell();
            this.xrTableCell70 = new XRTableCell();
            this.xrTableCell71 = new XRTableCell();
            this.xrTableCell72 = new XRTableCell();
            this.xrTableCell73 = new XRTableCell();
            this.xrTableCell74 = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.lblTitulo = new XRLabel();
            this.BottomMargin = new BottomMarginBand();
            this.xrPageInfo1 = new XRPageInfo();
            this.BS_PAGAMENTO = new System.Windows.Forms.BindingSource(this.components);
            this.DetailReportDebitosCreditos = new DetailReportBand();
            this.Detail1 = new DetailBand();
            this.xrTable12 = new XRTable();
            this.xrTableRow18 = new XRTableRow();
            this.xrTableCell95 = new XRTableCell();
            this.xrTableCell96 = new XRTableCell();
            this.xrTableCell97 = new XRTableCell();
            this.xrTableCell98 = new XRTableCell();
            this.ReportHeader2 = new ReportHeaderBand();
            this.xrTable2 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.DetailReportProtocolos = new DetailReportBand();
            this.Detail2 = new DetailBand();
            this.xrTable10 = new XRTable();
            this.xrTableRow15 = new XRTableRow();
            this.xrTableCell83 = new XRTableCell();
            this.xrTableCell84 = new XRTableCell();
            this.xrTableCell85 = new XRTableCell();
            this.xrTableCell86 = new XRTableCell();
            this.xrTableCell87 = new XRTableCell();
            this.xrTableCell88 = new XRTableCell();
            this.xrTableCell89 = new XRTableCell();
            this.ReportHeader1 = new ReportHeaderBand();
            this.xrTable9 = new XRTable();
            this.xrTableRow13 = new XRTableRow();
            this.xrTableCell75 = new XRTableCell();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell44 = new XRTableCell();
            this.xrTableCell26 = new XRTableCell();
            this.ReportHeader = new ReportHeaderBand();
            this.xrTable3 = new XRTable();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell31 = new XRTableCell();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableRow8 = new XRTableRow();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell23 = new XRTableCell();
            this.xrTable1 = new XRTable();
            this.xrTableRow9 = new XRTableRow();
            this.xrTableCell25 = new XRTableCell();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableCell41 = new XRTableCell();
            this.xrTableCell39 = new XRTableCell();
            this.xrTableCell37 = new XRTableCell();
            this.xrTableCell35 = new XRTableCell();
            this.xrTableCell34 = new XRTableCell();
            this.xrTableCell32 = new XRTableCell();
            this.xrTableCell36 = new XRTableCell();
            this.xrTableCell33 = new XRTableCell();
            this.xrTableCell40 = new XRTableCell();
            this.xrTableCell43 = new XRTableCell();
            this.xrTableCell45 = new XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_PAGAMENTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrTable8});
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTable8
            // 
            this.xrTable8.BorderColor = Color.Black;
            this.xrTable8.LocationFloat = new PointFloat(37.5F, 0F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable8.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow5});
            this.xrTable8.SizeF = new SizeF(1023F, 20F);
            this.xrTable8.StylePriority.UseBorderColor = false;
            this.xrTable8.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell28,
            this.xrTableCell29,
            this.xrTableCell61,
            this.xrTableCell62,
            this.xrTableCell63,
            this.xrTableCell68,
            this.xrTableCell69,
            this.xrTableCell70,
            this.xrTableCell71,
            this.xrTableCell72,
            this.xrTableCell73,
            this.xrTableCell74});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.5D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.BorderColor = Color.Black;
            this.xrTableCell28.Borders = BorderSide.All;
            this.xrTableCell28.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "dDataPagamento", "{0:dd/MM/yyyy}")});
            this.xrTableCell28.Font = new Font("Verdana", 6.65F);
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell28.SnapLineMargin = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell28.StylePriority.UseBorderColor = false;
            this.xrTableCell28.StylePriority.UseBorders = false;
            this.xrTableCell28.StylePriority.UseFont = false;
            this.xrTableCell28.StylePriority.UsePadding = false;
            this.xrTableCell28.StylePriority.UseTextAlignment = false;
            this.xrTableCell28.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell28.Weight = 0.0673431734317343D;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.BorderColor = Color.Black;
            this.xrTableCell29.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell29.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "sFormaPagamento")});
            this.xrTableCell29.Font = new Font("Verdana", 6.65F);
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell29.SnapLineMargin = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell29.StylePriority.UseBorderColor = false;
            this.xrTableCell29.StylePriority.UseBorders = false;
            this.xrTableCell29.StylePriority.UseFont = false;
            this.xrTableCell29.StylePriority.UsePadding = false;
            this.xrTableCell29.StylePriority.UseTextAlignment = false;
            this.xrTableCell29.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell29.Weight = 0.121719195838245D;
            // 
            // xrTableCell61
            // 
            this.xrTableCell61.BorderColor = Color.Black;
            this.xrTableCell61.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell61.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "sBanco")});
            this.xrTableCell61.Font = new Font("Verdana", 6.65F);
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell61.SnapLineMargin = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell61.StylePriority.UseBorderColor = false;
            this.xrTableCell61.StylePriority.UseBorders = false;
            this.xrTableCell61.StylePriority.UseFont = false;
            this.xrTableCell61.StylePriority.UsePadding = false;
            this.xrTableCell61.StylePriority.UseTextAlignment = false;
            this.xrTableCell61.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell61.Weight = 0.0442883276789496D;
            // 
            // xrTableCell62
            // 
            this.xrTableCell62.BorderColor = Color.Black;
            this.xrTableCell62.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell62.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "sAgencia")});
            this.xrTableCell62.Font = new Font("Verdana", 6.65F);
            this.xrTableCell62.Name = "xrTableCell62";
            this.xrTableCell62.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell62.SnapLineMargin = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell62.StylePriority.UseBorderColor = false;
            this.xrTableCell62.StylePriority.UseBorders = false;
            this.xrTableCell62.StylePriority.UseFont = false;
            this.xrTableCell62.StylePriority.UsePadding = false;
            this.xrTableCell62.StylePriority.UseTextAlignment = false;
            this.xrTableCell62.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell62.Weight = 0.0642889951709572D;
            // 
            // xrTableCell63
            // 
            this.xrTableCell63.BorderColor = Color.Black;
            this.xrTableCell63.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell63.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "sNumeroContaChegue")});
            this.xrTableCell63.Font = new Font("Verdana", 6.65F);
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell63.SnapLineMargin = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell63.StylePriority.UseBorderColor = false;
            this.xrTableCell63.StylePriority.UseBorders = false;
            this.xrTableCell63.StylePriority.UseFont = false;
            this.xrTableCell63.StylePriority.UsePadding = false;
            this.xrTableCell63.StylePriority.UseTextAlignment = false;
            this.xrTableCell63.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell63.Weight = 0.0963443785783611D;
            // 
            // xrTableCell68
            // 
            this.xrTableCell68.BorderColor = Color.Black;
            this.xrTableCell68.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell68.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "nTotalInformadoPorData")});
            this.xrTableCell68.Font = new Font("Verdana", 6.65F);
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell68.SnapLineMargin = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell68.StylePriority.UseBorderColor = false;
            this.xrTableCell68.StylePriority.UseBorders = false;
            this.xrTableCell68.StylePriority.UseFont = false;
            this.xrTableCell68.StylePriority.UsePadding = false;
            this.xrTableCell68.StylePriority.UseTextAlignment = false;
            this.xrTableCell68.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell68.Weight = 0.0870277227089858D;
            // 
            // xrTableCell69
            // 
            this.xrTableCell69.BorderColor = Color.Black;
            this.xrTableCell69.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell69.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "nTotalProcessadoPorData")});
            this.xrTableCell69.Font = new Font("Verdana", 6.65F);
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell69.StylePriority.UseBorderColor = false;
            this.xrTableCell69.StylePriority.UseBorders = false;
            this.xrTableCell69.StylePriority.UseFont = false;
            this.xrTableCell69.StylePriority.UsePadding = false;
            this.xrTableCell69.StylePriority.UseTextAlignment = false;
            this.xrTableCell69.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell69.Weight = 0.0983951750220384D;
            // 
            // xrTableCell70
            // 
            this.xrTableCell70.BorderColor = Color.Black;
            this.xrTableCell70.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell70.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "nTotalLiberadoPorData")});
            this.xrTableCell70.Font = new Font("Verdana", 6.65F);
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell70.StylePriority.UseBorderColor = false;
            this.xrTableCell70.StylePriority.UseBorders = false;
            this.xrTableCell70.StylePriority.UseFont = false;
            this.xrTableCell70.StylePriority.UsePadding = false;
            this.xrTableCell70.StylePriority.UseTextAlignment = false;
            this.xrTableCell70.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell70.Weight = 0.0903183060632734D;
            // 
            // xrTableCell71
            // 
            this.xrTableCell71.BorderColor = Color.Black;
            this.xrTableCell71.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell71.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "nTotalGlosaPorData")});
            this.xrTableCell71.Font = new Font("Verdana", 6.65F);
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell71.StylePriority.UseBorderColor = false;
            this.xrTableCell71.StylePriority.UseBorders = false;
            this.xrTableCell71.StylePriority.UseFont = false;
            this.xrTableCell71.StylePriority.UsePadding = false;
            this.xrTableCell71.StylePriority.UseTextAlignment = false;
            this.xrTableCell71.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell71.Weight = 0.0752248475665064D;
            // 
            // xrTableCell72
            // 
            this.xrTableCell72.BorderColor = Color.Black;
            this.xrTableCell72.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell72.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "nTotalDebitosPorData")});
            this.xrTableCell72.Font = new Font("Verdana", 6.65F);
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell72.StylePriority.UseBorderColor = false;
            this.xrTableCell72.StylePriority.UseBorders = false;
            this.xrTableCell72.StylePriority.UseFont = false;
            this.xrTableCell72.StylePriority.UsePadding = false;
            this.xrTableCell72.StylePriority.UseTextAlignment = false;
            this.xrTableCell72.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell72.Weight = 0.0918221544075716D;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.BorderColor = Color.Black;
            this.xrTableCell73.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell73.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "nTotalCreditosPorData")});
            this.xrTableCell73.Font = new Font("Verdana", 6.65F);
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell73.StylePriority.UseBorderColor = false;
            this.xrTableCell73.StylePriority.UseBorders = false;
            this.xrTableCell73.StylePriority.UseFont = false;
            this.xrTableCell73.StylePriority.UsePadding = false;
            this.xrTableCell73.StylePriority.UseTextAlignment = false;
            this.xrTableCell73.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell73.Weight = 0.0782211680253933D;
            // 
            // xrTableCell74
            // 
            this.xrTableCell74.BorderColor = Color.Black;
            this.xrTableCell74.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell74.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "nLiquidoPorData")});
            this.xrTableCell74.Font = new Font("Verdana", 6.65F);
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell74.StylePriority.UseBorderColor = false;
            this.xrTableCell74.StylePriority.UseBorders = false;
            this.xrTableCell74.StylePriority.UseFont = false;
            this.xrTableCell74.StylePriority.UsePadding = false;
            this.xrTableCell74.StylePriority.UseTextAlignment = false;
            this.xrTableCell74.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell74.Weight = 0.0850065555079837D;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new XRControl[] {
            this.lblTitulo});
            this.TopMargin.HeightF = 48F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Font = new Font("Verdana", 11F, FontStyle.Bold);
            this.lblTitulo.ForeColor = Color.SteelBlue;
            this.lblTitulo.LocationFloat = new PointFloat(212.5F, 12.5F);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitulo.SizeF = new SizeF(733.0001F, 33F);
            this.lblTitulo.StylePriority.UseFont = false;
            this.lblTitulo.StylePriority.UseTextAlignment = false;
            this.lblTitulo.Text = "Demonstrativo de Pagamento";
            this.lblTitulo.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new XRControl[] {
            this.xrPageInfo1});
            this.BottomMargin.HeightF = 43.04168F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrPageInfo1.LocationFloat = new PointFloat(497.2211F, 9.999974F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new SizeF(100F, 15.95838F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // BS_PAGAMENTO
            // 
            this.BS_PAGAMENTO.DataSource = typeof(Dominio.Models.DEMP_PagamentosPorData);
            // 
            // DetailReportDebitosCreditos
            // 
            this.DetailReportDebitosCreditos.Bands.AddRange(new Band[] {
            this.Detail1,
            this.ReportHeader2});
            this.DetailReportDebitosCreditos.DataMember = "DEMP_DebitosCreditosPorData";
            this.DetailReportDebitosCreditos.DataSource = this.BS_PAGAMENTO;
            this.DetailReportDebitosCreditos.Level = 0;
            this.DetailReportDebitosCreditos.Name = "DetailReportDebitosCreditos";
            this.DetailReportDebitosCreditos.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport_BeforePrint);
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new XRControl[] {
            this.xrTable12});
            this.Detail1.HeightF = 39.79167F;
            this.Detail1.Name = "Detail1";
            // 
            // xrTable12
            // 
            this.xrTable12.BorderColor = Color.Black;
            this.xrTable12.Borders = BorderSide.All;
            this.xrTable12.LocationFloat = new PointFloat(37.5F, 0F);
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable12.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow18});
            this.xrTable12.SizeF = new SizeF(1023F, 19.375F);
            this.xrTable12.StylePriority.UseBorderColor = false;
            this.xrTable12.StylePriority.UseBorders = false;
            this.xrTable12.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell95,
            this.xrTableCell96,
            this.xrTableCell97,
            this.xrTableCell98});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 0.5D;
            // 
            // xrTableCell95
            // 
            this.xrTableCell95.BorderColor = Color.Black;
            this.xrTableCell95.Borders = BorderSide.All;
            this.xrTableCell95.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "DEMP_DebitosCreditosPorData.sIndicador")});
            this.xrTableCell95.Font = new Font("Verdana", 6.65F);
            this.xrTableCell95.Name = "xrTableCell95";
            this.xrTableCell95.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell95.SnapLineMargin = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell95.StylePriority.UseBorderColor = false;
            this.xrTableCell95.StylePriority.UseBorders = false;
            this.xrTableCell95.StylePriority.UseFont = false;
            this.xrTableCell95.StylePriority.UsePadding = false;
            this.xrTableCell95.StylePriority.UseTextAlignment = false;
            this.xrTableCell95.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell95.Weight = 0.0909090924364394D;
            // 
            // xrTableCell96
            // 
            this.xrTableCell96.BorderColor = Color.Black;
            this.xrTableCell96.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell96.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "DEMP_DebitosCreditosPorData.sTipoDebitoCredito")});
            this.xrTableCell96.Font = new Font("Verdana", 6.65F);
            this.xrTableCell96.Name = "xrTableCell96";
            this.xrTableCell96.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell96.SnapLineMargin = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell96.StylePriority.UseBorderColor = false;
            this.xrTableCell96.StylePriority.UseBorders = false;
            this.xrTableCell96.StylePriority.UseFont = false;
            this.xrTableCell96.StylePriority.UsePadding = false;
            this.xrTableCell96.StylePriority.UseTextAlignment = false;
            this.xrTableCell96.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell96.Weight = 0.238211143990027D;
            // 
            // xrTableCell97
            // 
            this.xrTableCell97.BorderColor = Color.Black;
            this.xrTableCell97.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell97.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "DEMP_DebitosCreditosPorData.sDescricaoDebitoCredito")});
            this.xrTableCell97.Font = new Font("Verdana", 6.65F);
            this.xrTableCell97.Name = "xrTableCell97";
            this.xrTableCell97.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell97.SnapLineMargin = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell97.StylePriority.UseBorderColor = false;
            this.xrTableCell97.StylePriority.UseBorders = false;
            this.xrTableCell97.StylePriority.UseFont = false;
            this.xrTableCell97.StylePriority.UsePadding = false;
            this.xrTableCell97.StylePriority.UseTextAlignment = false;
            this.xrTableCell97.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell97.Weight = 0.491315952669006D;
            // 
            // xrTableCell98
            // 
            this.xrTableCell98.BorderColor = Color.Black;
            this.xrTableCell98.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell98.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "DEMP_DebitosCreditosPorData.nValorDebitoCredito")});
            this.xrTableCell98.Font = new Font("Verdana", 6.65F);
            this.xrTableCell98.Name = "xrTableCell98";
            this.xrTableCell98.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell98.SnapLineMargin = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell98.StylePriority.UseBorderColor = false;
            this.xrTableCell98.StylePriority.UseBorders = false;
            this.xrTableCell98.StylePriority.UseFont = false;
            this.xrTableCell98.StylePriority.UsePadding = false;
            this.xrTableCell98.StylePriority.UseTextAlignment = false;
            this.xrTableCell98.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell98.Weight = 0.179563810904528D;
            // 
            // ReportHeader2
            // 
            this.ReportHeader2.Controls.AddRange(new XRControl[] {
            this.xrTable2});
            this.ReportHeader2.HeightF = 45F;
            this.ReportHeader2.Name = "ReportHeader2";
            // 
            // xrTable2
            // 
            this.xrTable2.BorderColor = Color.DarkRed;
            this.xrTable2.LocationFloat = new PointFloat(37.5F, 5F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable2.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2});
            this.xrTable2.SizeF = new SizeF(1023F, 40F);
            this.xrTable2.StylePriority.UseBorderColor = false;
            this.xrTable2.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.5D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.BackColor = SystemColors.Control;
            this.xrTableCell1.BorderColor = Color.Black;
            this.xrTableCell1.Borders = BorderSide.All;
            this.xrTableCell1.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell1.StylePriority.UseBackColor = false;
            this.xrTableCell1.StylePriority.UseBorderColor = false;
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Débito/Crédito";
            this.xrTableCell1.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell1.Weight = 1D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell4,
            this.xrTableCell5});
            this.xrTableRow2.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableRow2.StylePriority.UseFont = false;
            this.xrTableRow2.StylePriority.UsePadding = false;
            this.xrTableRow2.StylePriority.UseTextAlignment = false;
            this.xrTableRow2.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableRow2.Weight = 0.5D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.BorderColor = Color.Black;
            this.xrTableCell2.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorderColor = false;
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Text = "Indicador";
            this.xrTableCell2.Weight = 0.0909970604564516D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.BorderColor = Color.Black;
            this.xrTableCell3.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseBorderColor = false;
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.Text = "Tipo";
            this.xrTableCell3.Weight = 0.238123175130661D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.BorderColor = Color.Black;
            this.xrTableCell4.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseBorderColor = false;
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.Text = "Descrição";
            this.xrTableCell4.Weight = 0.491319638532365D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.BorderColor = Color.Black;
            this.xrTableCell5.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseBorderColor = false;
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.Text = "Valor";
            this.xrTableCell5.Weight = 0.179560125880522D;
            // 
            // DetailReportProtocolos
            // 
            this.DetailReportProtocolos.Bands.AddRange(new Band[] {
            this.Detail2,
            this.ReportHeader1});
            this.DetailReportProtocolos.DataMember = "DEMP_Protocolos";
            this.DetailReportProtocolos.DataSource = this.BS_PAGAMENTO;
            this.DetailReportProtocolos.Level = 1;
            this.DetailReportProtocolos.Name = "DetailReportProtocolos";
            this.DetailReportProtocolos.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReportProtocolos_BeforePrint);
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new XRControl[] {
            this.xrTable10});
            this.Detail2.HeightF = 55.41668F;
            this.Detail2.Name = "Detail2";
            // 
            // xrTable10
            // 
            this.xrTable10.BorderColor = Color.Black;
            this.xrTable10.ForeColor = Color.Black;
            this.xrTable10.LocationFloat = new PointFloat(37.5F, 0F);
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable10.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow15});
            this.xrTable10.SizeF = new SizeF(1023F, 20F);
            this.xrTable10.StylePriority.UseBorderColor = false;
            this.xrTable10.StylePriority.UseForeColor = false;
            this.xrTable10.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell83,
            this.xrTableCell84,
            this.xrTableCell85,
            this.xrTableCell86,
            this.xrTableCell87,
            this.xrTableCell88,
            this.xrTableCell89});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 0.5D;
            // 
            // xrTableCell83
            // 
            this.xrTableCell83.BorderColor = Color.Black;
            this.xrTableCell83.Borders = BorderSide.All;
            this.xrTableCell83.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "DEMP_Protocolos.dDataProtocolo", "{0:dd/MM/yyyy}")});
            this.xrTableCell83.Font = new Font("Verdana", 6.65F);
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell83.SnapLineMargin = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell83.StylePriority.UseBorderColor = false;
            this.xrTableCell83.StylePriority.UseBorders = false;
            this.xrTableCell83.StylePriority.UseFont = false;
            this.xrTableCell83.StylePriority.UsePadding = false;
            this.xrTableCell83.StylePriority.UseTextAlignment = false;
            this.xrTableCell83.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell83.Weight = 0.0673431804699212D;
            // 
            // xrTableCell84
            // 
            this.xrTableCell84.BorderColor = Color.Black;
            this.xrTableCell84.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell84.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "DEMP_Protocolos.sNumeroProtocolo")});
            this.xrTableCell84.Font = new Font("Verdana", 6.65F);
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell84.SnapLineMargin = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell84.StylePriority.UseBorderColor = false;
            this.xrTableCell84.StylePriority.UseBorders = false;
            this.xrTableCell84.StylePriority.UseFont = false;
            this.xrTableCell84.StylePriority.UsePadding = false;
            this.xrTableCell84.StylePriority.UseTextAlignment = false;
            this.xrTableCell84.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell84.Weight = 0.110893270626279D;
            // 
            // xrTableCell85
            // 
            this.xrTableCell85.BorderColor = Color.Black;
            this.xrTableCell85.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell85.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "DEMP_Protocolos.sNumeroLote")});
            this.xrTableCell85.Font = new Font("Verdana", 6.65F);
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell85.SnapLineMargin = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell85.StylePriority.UseBorderColor = false;
            this.xrTableCell85.StylePriority.UseBorders = false;
            this.xrTableCell85.StylePriority.UseFont = false;
            this.xrTableCell85.StylePriority.UsePadding = false;
            this.xrTableCell85.StylePriority.UseTextAlignment = false;
            this.xrTableCell85.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell85.Weight = 0.140298301443403D;
            // 
            // xrTableCell86
            // 
            this.xrTableCell86.BorderColor = Color.Black;
            this.xrTableCell86.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell86.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "DEMP_Protocolos.nValorInformado")});
            this.xrTableCell86.Font = new Font("Verdana", 6.65F);
            this.xrTableCell86.Name = "xrTableCell86";
            this.xrTableCell86.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell86.SnapLineMargin = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell86.StylePriority.UseBorderColor = false;
            this.xrTableCell86.StylePriority.UseBorders = false;
            this.xrTableCell86.StylePriority.UseFont = false;
            this.xrTableCell86.StylePriority.UsePadding = false;
            this.xrTableCell86.StylePriority.UseTextAlignment = false;
            this.xrTableCell86.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell86.Weight = 0.162477035803988D;
            // 
            // xrTableCell87
            // 
            this.xrTableCell87.BorderColor = Color.Black;
            this.xrTableCell87.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell87.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "DEMP_Protocolos.nValorProcessado")});
            this.xrTableCell87.Font = new Font("Verdana", 6.65F);
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell87.SnapLineMargin = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell87.StylePriority.UseBorderColor = false;
            this.xrTableCell87.StylePriority.UseBorders = false;
            this.xrTableCell87.StylePriority.UseFont = false;
            this.xrTableCell87.StylePriority.UsePadding = false;
            this.xrTableCell87.StylePriority.UseTextAlignment = false;
            this.xrTableCell87.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell87.Weight = 0.169366871738786D;
            // 
            // xrTableCell88
            // 
            this.xrTableCell88.BorderColor = Color.Black;
            this.xrTableCell88.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell88.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "DEMP_Protocolos.nValorLiberado")});
            this.xrTableCell88.Font = new Font("Verdana", 6.65F);
            this.xrTableCell88.Name = "xrTableCell88";
            this.xrTableCell88.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell88.SnapLineMargin = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell88.StylePriority.UseBorderColor = false;
            this.xrTableCell88.StylePriority.UseBorders = false;
            this.xrTableCell88.StylePriority.UseFont = false;
            this.xrTableCell88.StylePriority.UsePadding = false;
            this.xrTableCell88.StylePriority.UseTextAlignment = false;
            this.xrTableCell88.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell88.Weight = 0.186393597029232D;
            // 
            // xrTableCell89
            // 
            this.xrTableCell89.BorderColor = Color.Black;
            this.xrTableCell89.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell89.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "DEMP_Protocolos.nValorGlosa")});
            this.xrTableCell89.Font = new Font("Verdana", 6.65F);
            this.xrTableCell89.Name = "xrTableCell89";
            this.xrTableCell89.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell89.StylePriority.UseBorderColor = false;
            this.xrTableCell89.StylePriority.UseBorders = false;
            this.xrTableCell89.StylePriority.UseFont = false;
            this.xrTableCell89.StylePriority.UsePadding = false;
            this.xrTableCell89.StylePriority.UseTextAlignment = false;
            this.xrTableCell89.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell89.Weight = 0.163227742888391D;
            // 
            // ReportHeader1
            // 
            this.ReportHeader1.Controls.AddRange(new XRControl[] {
            this.xrTable9});
            this.ReportHeader1.HeightF = 45F;
            this.ReportHeader1.Name = "ReportHeader1";
            // 
            // xrTable9
            // 
            this.xrTable9.BorderColor = Color.Black;
            this.xrTable9.LocationFloat = new PointFloat(37.5F, 5F);
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable9.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow13,
            this.xrTableRow4});
            this.xrTable9.SizeF = new SizeF(1023F, 40F);
            this.xrTable9.StylePriority.UseBorderColor = false;
            this.xrTable9.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell75});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 0.5D;
            // 
            // xrTableCell75
            // 
            this.xrTableCell75.BackColor = SystemColors.Control;
            this.xrTableCell75.BorderColor = Color.Black;
            this.xrTableCell75.Borders = BorderSide.All;
            this.xrTableCell75.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell75.StylePriority.UseBackColor = false;
            this.xrTableCell75.StylePriority.UseBorderColor = false;
            this.xrTableCell75.StylePriority.UseBorders = false;
            this.xrTableCell75.StylePriority.UseFont = false;
            this.xrTableCell75.StylePriority.UsePadding = false;
            this.xrTableCell75.StylePriority.UseTextAlignment = false;
            this.xrTableCell75.Text = "Protocolo(s)";
            this.xrTableCell75.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell75.Weight = 1D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell16,
            this.xrTableCell22,
            this.xrTableCell20,
            this.xrTableCell24,
            this.xrTableCell18,
            this.xrTableCell44,
            this.xrTableCell26});
            this.xrTableRow4.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableRow4.StylePriority.UseFont = false;
            this.xrTableRow4.StylePriority.UsePadding = false;
            this.xrTableRow4.StylePriority.UseTextAlignment = false;
            this.xrTableRow4.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableRow4.Weight = 0.5D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.BorderColor = Color.Black;
            this.xrTableCell16.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StylePriority.UseBorderColor = false;
            this.xrTableCell16.StylePriority.UseBorders = false;
            this.xrTableCell16.Text = "Data ";
            this.xrTableCell16.Weight = 0.0673431804699212D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.BorderColor = Color.Black;
            this.xrTableCell22.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.StylePriority.UseBorderColor = false;
            this.xrTableCell22.StylePriority.UseBorders = false;
            this.xrTableCell22.Text = "N° ";
            this.xrTableCell22.Weight = 0.110893270626279D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.BorderColor = Color.Black;
            this.xrTableCell20.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseBorderColor = false;
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.Text = "N° Lote";
            this.xrTableCell20.Weight = 0.140298343672524D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.BorderColor = Color.Black;
            this.xrTableCell24.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StylePriority.UseBorderColor = false;
            this.xrTableCell24.StylePriority.UseBorders = false;
            this.xrTableCell24.Text = "Valor Informado";
            this.xrTableCell24.Weight = 0.162477021727615D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.BorderColor = Color.Black;
            this.xrTableCell18.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StylePriority.UseBorderColor = false;
            this.xrTableCell18.StylePriority.UseBorders = false;
            this.xrTableCell18.Text = "Valor Procesado";
            this.xrTableCell18.Weight = 0.16936692804428D;
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.BorderColor = Color.Black;
            this.xrTableCell44.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.StylePriority.UseBorderColor = false;
            this.xrTableCell44.StylePriority.UseBorders = false;
            this.xrTableCell44.Text = "Valor Liberado";
            this.xrTableCell44.Weight = 0.186393484418243D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.BorderColor = Color.Black;
            this.xrTableCell26.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.StylePriority.UseBorderColor = false;
            this.xrTableCell26.StylePriority.UseBorders = false;
            this.xrTableCell26.Text = "Valor Glosa";
            this.xrTableCell26.Weight = 0.163227771041138D;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.xrTable3,
            this.xrTable1});
            this.ReportHeader.HeightF = 105F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrTable3
            // 
            this.xrTable3.BorderColor = Color.Black;
            this.xrTable3.LocationFloat = new PointFloat(37.5F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable3.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow6,
            this.xrTableRow3,
            this.xrTableRow8});
            this.xrTable3.SizeF = new SizeF(1023F, 60F);
            this.xrTable3.StylePriority.UseBorderColor = false;
            this.xrTable3.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell31});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 0.5D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.BackColor = SystemColors.Control;
            this.xrTableCell31.BorderColor = Color.Black;
            this.xrTableCell31.Borders = BorderSide.All;
            this.xrTableCell31.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell31.StylePriority.UseBackColor = false;
            this.xrTableCell31.StylePriority.UseBorderColor = false;
            this.xrTableCell31.StylePriority.UseBorders = false;
            this.xrTableCell31.StylePriority.UseFont = false;
            this.xrTableCell31.StylePriority.UsePadding = false;
            this.xrTableCell31.StylePriority.UseTextAlignment = false;
            this.xrTableCell31.Text = "Demonstrativo";
            this.xrTableCell31.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell31.Weight = 1D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell6,
            this.xrTableCell7,
            this.xrTableCell8,
            this.xrTableCell9,
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell13});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 0.5D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.BorderColor = Color.Black;
            this.xrTableCell6.Borders = BorderSide.Left;
            this.xrTableCell6.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell6.StylePriority.UseBorderColor = false;
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UsePadding = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "Registro ANS";
            this.xrTableCell6.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell6.Weight = 0.0900215275613144D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.BorderColor = Color.Black;
            this.xrTableCell7.Borders = BorderSide.Left;
            this.xrTableCell7.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell7.StylePriority.UseBorderColor = false;
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.StylePriority.UsePadding = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "Nome da Operadora";
            this.xrTableCell7.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell7.Weight = 0.238122672612377D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.BorderColor = Color.Black;
            this.xrTableCell8.Borders = BorderSide.Left;
            this.xrTableCell8.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell8.StylePriority.UseBorderColor = false;
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.StylePriority.UsePadding = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "CNPJ Operadora";
            this.xrTableCell8.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell8.Weight = 0.0997463099630997D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.BorderColor = Color.Black;
            this.xrTableCell9.Borders = BorderSide.Left;
            this.xrTableCell9.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell9.StylePriority.UseBorderColor = false;
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.StylePriority.UsePadding = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "N° Documento";
            this.xrTableCell9.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell9.Weight = 0.10654987180365D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.BorderColor = Color.Black;
            this.xrTableCell10.Borders = BorderSide.Left;
            this.xrTableCell10.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell10.StylePriority.UseBorderColor = false;
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.StylePriority.UsePadding = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "Nome Contratado";
            this.xrTableCell10.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell10.Weight = 0.285995821231406D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.BorderColor = Color.Black;
            this.xrTableCell11.Borders = BorderSide.Left;
            this.xrTableCell11.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell11.StylePriority.UseBorderColor = false;
            this.xrTableCell11.StylePriority.UseBorders = false;
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.StylePriority.UsePadding = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "CNES";
            this.xrTableCell11.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell11.Weight = 0.0945572518774504D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.BorderColor = Color.Black;
            this.xrTableCell13.Borders = BorderSide.Left | BorderSide.Right;
            this.xrTableCell13.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell13.StylePriority.UseBorderColor = false;
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "Data Emissão";
            this.xrTableCell13.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell13.Weight = 0.0850065449507034D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell12,
            this.xrTableCell14,
            this.xrTableCell15,
            this.xrTableCell17,
            this.xrTableCell19,
            this.xrTableCell21,
            this.xrTableCell23});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 0.5D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.BorderColor = Color.Black;
            this.xrTableCell12.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell12.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "DEM_Demonstrativos.DEM_Convenios.sRegistroANS")});
            this.xrTableCell12.Font = new Font("Verdana", 6.65F);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell12.SnapLineMargin = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell12.StylePriority.UseBorderColor = false;
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.StylePriority.UseFont = false;
            this.xrTableCell12.StylePriority.UsePadding = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell12.Weight = 0.0900215275613144D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.BorderColor = Color.Black;
            this.xrTableCell14.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell14.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "DEM_Demonstrativos.DEM_Convenios.sNomeOperadora")});
            this.xrTableCell14.Font = new Font("Verdana", 6.65F);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell14.SnapLineMargin = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell14.StylePriority.UseBorderColor = false;
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.StylePriority.UsePadding = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell14.Weight = 0.238122672612377D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.BorderColor = Color.Black;
            this.xrTableCell15.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell15.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "DEM_Demonstrativos.DEM_Convenios.sNumeroCNPJ")});
            this.xrTableCell15.Font = new Font("Verdana", 6.65F);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell15.SnapLineMargin = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell15.StylePriority.UseBorderColor = false;
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.StylePriority.UsePadding = false;
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell15.Weight = 0.0997463662685944D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.BorderColor = Color.Black;
            this.xrTableCell17.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell17.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "DEM_Demonstrativos.DEM_Convenios.sNumeroDocumento")});
            this.xrTableCell17.Font = new Font("Verdana", 6.65F);
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell17.SnapLineMargin = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell17.StylePriority.UseBorderColor = false;
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.StylePriority.UseFont = false;
            this.xrTableCell17.StylePriority.UsePadding = false;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell17.Weight = 0.106549815498155D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.BorderColor = Color.Black;
            this.xrTableCell19.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell19.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "DEM_Demonstrativos.DEM_Convenios.sNomeContratado")});
            this.xrTableCell19.Font = new Font("Verdana", 6.65F);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell19.SnapLineMargin = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell19.StylePriority.UseBorderColor = false;
            this.xrTableCell19.StylePriority.UseBorders = false;
            this.xrTableCell19.StylePriority.UseFont = false;
            this.xrTableCell19.StylePriority.UsePadding = false;
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell19.Weight = 0.285995764925911D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.BorderColor = Color.Black;
            this.xrTableCell21.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell21.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "DEM_Demonstrativos.DEMP_PagamentosPorData.sCNES")});
            this.xrTableCell21.Font = new Font("Verdana", 6.65F);
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell21.SnapLineMargin = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell21.StylePriority.UseBorderColor = false;
            this.xrTableCell21.StylePriority.UseBorders = false;
            this.xrTableCell21.StylePriority.UseFont = false;
            this.xrTableCell21.StylePriority.UsePadding = false;
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell21.Weight = 0.0945573081829451D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.BorderColor = Color.Black;
            this.xrTableCell23.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell23.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "DEM_Demonstrativos.dDataEmissao", "{0:dd/MM/yyyy}")});
            this.xrTableCell23.Font = new Font("Verdana", 6.65F);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell23.StylePriority.UseBorderColor = false;
            this.xrTableCell23.StylePriority.UseBorders = false;
            this.xrTableCell23.StylePriority.UseFont = false;
            this.xrTableCell23.StylePriority.UsePadding = false;
            this.xrTableCell23.StylePriority.UseTextAlignment = false;
            this.xrTableCell23.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell23.Weight = 0.0850065449507034D;
            // 
            // xrTable1
            // 
            this.xrTable1.BorderColor = Color.Black;
            this.xrTable1.LocationFloat = new PointFloat(37.5F, 65F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow9,
            this.xrTableRow7});
            this.xrTable1.SizeF = new SizeF(1023F, 40F);
            this.xrTable1.StylePriority.UseBorderColor = false;
            this.xrTable1.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell25});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 0.5D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.BackColor = SystemColors.Control;
            this.xrTableCell25.BorderColor = Color.Black;
            this.xrTableCell25.Borders = BorderSide.All;
            this.xrTableCell25.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell25.StylePriority.UseBackColor = false;
            this.xrTableCell25.StylePriority.UseBorderColor = false;
            this.xrTableCell25.StylePriority.UseBorders = false;
            this.xrTableCell25.StylePriority.UseFont = false;
            this.xrTableCell25.StylePriority.UsePadding = false;
            this.xrTableCell25.StylePriority.UseTextAlignment = false;
            this.xrTableCell25.Text = "Pagamento";
            this.xrTableCell25.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell25.Weight = 1D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell30,
            this.xrTableCell41,
            this.xrTableCell39,
            this.xrTableCell37,
            this.xrTableCell35,
            this.xrTableCell34,
            this.xrTableCell32,
            this.xrTableCell36,
            this.xrTableCell33,
            this.xrTableCell40,
            this.xrTableCell43,
            this.xrTableCell45});
            this.xrTableRow7.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableRow7.StylePriority.UseFont = false;
            this.xrTableRow7.StylePriority.UsePadding = false;
            this.xrTableRow7.StylePriority.UseTextAlignment = false;
            this.xrTableRow7.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableRow7.Weight = 0.5D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.BorderColor = Color.Black;
            this.xrTableCell30.Borders = BorderSide.Left | BorderSide.Right;
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.StylePriority.UseBorderColor = false;
            this.xrTableCell30.StylePriority.UseBorders = false;
            this.xrTableCell30.Text = "Data Pag.";
            this.xrTableCell30.Weight = 0.0673431804699212D;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.BorderColor = Color.Black;
            this.xrTableCell41.Borders = BorderSide.Right;
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.StylePriority.UseBorderColor = false;
            this.xrTableCell41.StylePriority.UseBorders = false;
            this.xrTableCell41.Text = "Forma Pag.";
            this.xrTableCell41.Weight = 0.121719188800058D;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.BorderColor = Color.Black;
            this.xrTableCell39.Borders = BorderSide.Right;
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.StylePriority.UseBorderColor = false;
            this.xrTableCell39.StylePriority.UseBorders = false;
            this.xrTableCell39.Text = "Banco";
            this.xrTableCell39.Weight = 0.0442883301970105D;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.BorderColor = Color.Black;
            this.xrTableCell37.Borders = BorderSide.Right;
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.StylePriority.UseBorderColor = false;
            this.xrTableCell37.StylePriority.UseBorders = false;
            this.xrTableCell37.Text = "Agência";
            this.xrTableCell37.Weight = 0.0642889934922499D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.BorderColor = Color.Black;
            this.xrTableCell35.Borders = BorderSide.Right;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.StylePriority.UseBorderColor = false;
            this.xrTableCell35.StylePriority.UseBorders = false;
            this.xrTableCell35.Text = "N° Conta Cheque";
            this.xrTableCell35.Weight = 0.0963443835181639D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.BorderColor = Color.Black;
            this.xrTableCell34.Borders = BorderSide.Right;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.StylePriority.UseBorderColor = false;
            this.xrTableCell34.StylePriority.UseBorders = false;
            this.xrTableCell34.Text = "Total Informa.";
            this.xrTableCell34.Weight = 0.0870277227089858D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.BorderColor = Color.Black;
            this.xrTableCell32.Borders = BorderSide.Right;
            this.xrTableCell32.Font = new Font("Verdana", 6.4F, FontStyle.Bold);
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.StylePriority.UseBorderColor = false;
            this.xrTableCell32.StylePriority.UseBorders = false;
            this.xrTableCell32.StylePriority.UseFont = false;
            this.xrTableCell32.Text = "Total Processad.";
            this.xrTableCell32.Weight = 0.0983951750220384D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.BorderColor = Color.Black;
            this.xrTableCell36.Borders = BorderSide.Right;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.StylePriority.UseBorderColor = false;
            this.xrTableCell36.StylePriority.UseBorders = false;
            this.xrTableCell36.Text = "Total Liberado";
            this.xrTableCell36.Weight = 0.0903183669852133D;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.BorderColor = Color.Black;
            this.xrTableCell33.Borders = BorderSide.Right;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.StylePriority.UseBorderColor = false;
            this.xrTableCell33.StylePriority.UseBorders = false;
            this.xrTableCell33.Text = "Total Glosa";
            this.xrTableCell33.Weight = 0.0752247879035971D;
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.BorderColor = Color.Black;
            this.xrTableCell40.Borders = BorderSide.Right;
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.StylePriority.UseBorderColor = false;
            this.xrTableCell40.StylePriority.UseBorders = false;
            this.xrTableCell40.Text = "Total Débito";
            this.xrTableCell40.Weight = 0.0918220998616236D;
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.BorderColor = Color.Black;
            this.xrTableCell43.Borders = BorderSide.Right;
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.StylePriority.UseBorderColor = false;
            this.xrTableCell43.StylePriority.UseBorders = false;
            this.xrTableCell43.Text = "Total Crédito";
            this.xrTableCell43.Weight = 0.0782212260904347D;
            // 
            // xrTableCell45
            // 
            this.xrTableCell45.BorderColor = Color.Black;
            this.xrTableCell45.Borders = BorderSide.Right;
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.StylePriority.UseBorderColor = false;
            this.xrTableCell45.StylePriority.UseBorders = false;
            this.xrTableCell45.Text = "Liquido";
            this.xrTableCell45.Weight = 0.0850065449507034D;
            // 
            // RSolicitacaoDemonstrativoPagamentoFINAL_TISS_3_01_00
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DetailReportDebitosCreditos,
            this.DetailReportProtocolos,
            this.ReportHeader});
            this.DataSource = this.BS_PAGAMENTO;
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(35, 51, 48, 43);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_PAGAMENTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel lblTitulo;
        private System.Windows.Forms.BindingSource BS_PAGAMENTO;
        private DetailReportBand DetailReportDebitosCreditos;
        private DetailBand Detail1;
        private DetailReportBand DetailReportProtocolos;
        private DetailBand Detail2;
        private ReportHeaderBand ReportHeader;
        private XRTable xrTable1;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell45;
        private XRTable xrTable8;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell74;
        private ReportHeaderBand ReportHeader1;
        private XRTable xrTable9;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell75;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell26;
        private XRTable xrTable10;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell84;
        private XRTableCell xrTableCell85;
        private XRTableCell xrTableCell86;
        private XRTableCell xrTableCell87;
        private XRTableCell xrTableCell88;
        private XRTableCell xrTableCell89;
        private ReportHeaderBand ReportHeader2;
        private XRTable xrTable2;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTable xrTable12;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell95;
        private XRTableCell xrTableCell96;
        private XRTableCell xrTableCell97;
        private XRTableCell xrTableCell98;
        private XRTable xrTable3;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell31;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell13;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell23;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell25;
        private XRPageInfo xrPageInfo1;
    }
}
