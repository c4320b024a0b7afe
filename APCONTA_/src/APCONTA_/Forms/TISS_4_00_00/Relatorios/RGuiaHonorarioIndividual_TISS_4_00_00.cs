/*
 * Builds the landscape A4 print of one Honorário Individual claim with DevExpress XtraReports.
 * Both constructors reduce their input to a control id and call Start. Inside ExecuteWithTryCatch,
 * Start builds the layout, loads the report DTO through the business process, adds the logged-in
 * provider, gives the procedures subreport the same DTO and places the DTO in the binding source
 * that is the report's DataSource. Every cell binding names a field with a null data member, so it
 * reads from whatever object that binding source holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Business;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Business.Objetos;
using Business.Objetos.Relatorios.TISS_3_01_00;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Dominio.Models;
using APCONTA_.Utils.RI;
using BusinessProcess = Business.BusinessProcess;


namespace APCONTA_.Forms.TISS_4_00_00.Relatorios
{

    /// <summary>
    /// Bands: the page header holds the title, the guide number and the identification table.
    /// Detail holds the beneficiary, location, executant, procedures, total, observation and
    /// signature blocks plus a print timestamp. The bottom margin holds a page info.
    /// </summary>
    public class RGuiaHonorarioIndividual_TISS_4_00_00 : XtraMasterRelatorioEntity
    {
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        /// <summary>
        /// Placed at y≈258, below the executant table (189.3 + 58.9 ≈ 248) and above the total
        /// table at 292.8. It gets a ReportSource only when Start finds a DTO.
        /// </summary>
        private XRSubreport RGuiaHonorarioIndividualProcedimentos;
        /// <summary>
        /// Signature block, split by weights 0.438 and 0.562 of 1023, about 448 and 575 wide; its
        /// second cell, xrTableCell60, is a local of InitializeComponent.
        /// </summary>
        private XRTable xrTable7;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell59;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        /// <summary>
        /// Its column weights (≈0.0535, 0.2011, 0.6321, 0.1132) repeat those of xrTable4, so the
        /// location and executant blocks line up column for column.
        /// </summary>
        private XRTable xrTable3;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell5;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        /// <summary>
        /// The first cell is a blank spacer: 0.7537 × 1023 ≈ 771, which pushes the caption (≈168)
        /// and the cValorTotal_Geral value (≈81) to the right edge; the three weights sum to 1.
        /// </summary>
        private XRTable xrTable6;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell50;
        /// <summary>
        /// Beneficiary block; its last two rows hold one full-width cell each, for the Nome Social
        /// caption and the sNomeSocial value.
        /// </summary>
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell55;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell53;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell54;
        private XRTable xrTable5;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell46;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell47;
        /// <summary>
        /// The first three value cells bind to PrestadorLogado.* and so depend on
        /// AddPrestadorLogadoDTO, while the CNES cell reads sCodCNESContratadoExec from the DTO
        /// itself.
        /// </summary>
        private XRTable xrTable4;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell30;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell27;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRLabel xrLabel8;
        /// <summary>
        /// Bound to sNumeroGuiaPrestador; it spans 779.5 + 263 = 1042.5, the same right edge as the
        /// tables.
        /// </summary>
        private XRLabel xrLabel1;
        private XRPageInfo xrPageInfo2;
        private XRPageInfo xrPageInfo3;
        /// <summary>
        /// The value row must repeat the label row's cell weights, or the columns stop lining up.
        /// </summary>
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell11;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell12;
        /// <summary>
        /// Created with components, so Dispose releases it. Its design-time DataSource is the DTO
        /// type, which Start replaces with the loaded instance.
        /// </summary>
        private BindingSource bsGuiaHonorarioIndividual;
        private XRSubreport xrSubreport1;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell9;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell36;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell41;

        public RGuiaHonorarioIndividual_TISS_4_00_00(int iControleGuia = 0, Form container = null, string nomeGuia = "")
        {
            Start(iControleGuia, container, nomeGuia);
        }

        /// <summary>
        /// A null claim gives id 0 through the ?? fallback, the same id the int constructor
        /// defaults to.
        /// </summary>
        public RGuiaHonorarioIndividual_TISS_4_00_00(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 _bsGuia = null, Form container = null, string nomeGuia = "")
        {
            // Only the control id of the passed claim is used. The claim is then reloaded through
            // the same path as the int constructor.
            this.Start(_bsGuia?.iControleGHI ?? 0, container, nomeGuia);
        }

        private void Start(int iControleGuia = 0, Form container = null, string nomeGuia = "")
        {
            ExecuteWithTryCatch(delegate
            {
                // Must run before the steps below. The sub-report and the binding source they
                // assign to are created here.
                InitializeComponent();

                // The id passes unchanged to GetRelatorio, which may return null; the next check
                // handles that case.
                RGuiaHonorarioIndividual_DTO_TISS_3_01_00 dto = BusinessProcess.BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>().GetRelatorio(iControleGuia);
                // If no claim is found for the id, the window title, sub-report source and data
                // source are all left unset.
                if (dto != null)
                {
                    // The title is message MSG06 filled with MSG12 plus nomeGuia, then the
                    // provider's guide number and the beneficiary name.
                    if (container != null)
                        container.Text = _RI.Mensagem("MSG06", _RI.Mensagem("MSG12") + nomeGuia, dto.sNumeroGuiaPrestador, dto.sNomeBeneficiario);
                    // Adds the logged-in provider before binding, so the executing-provider cells
                    // bound to "PrestadorLogado.*" have data when the fields are read.
                    dto.AddPrestadorLogadoDTO(_Globais.PrestadorLogado);
                    // The procedures sub-report is built from the same DTO as the main form.
                    RGuiaHonorarioIndividualProcedimentos.ReportSource = new RGuiaHonorarioIndividual_Procedimentos_TISS_4_00_00(dto);
                    // A single non-list object placed in a BindingSource is exposed as a one-item
                    // list, so the Detail band prints once for this claim.
                    bsGuiaHonorarioIndividual.DataSource = dto;
                    // Makes bound controls reread from the DTO that just replaced the design-time
                    // type.
                    bsGuiaHonorarioIndividual.CurrencyManager.Refresh();
                }
            });
        }

        protected override void Dispose(bool disposing)
        {
            // The binding source was created with components, so it is released here too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes are in hundredths of an inch (Dpi 100). On A4 landscape the page is 1169 wide.
        /// Minus margins 35 and 69 that leaves 1065, so the 1023-wide tables at x≈19.5 end at about
        /// 1042.5.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Detail = new DetailBand();
            xrSubreport1 = new XRSubreport();
            RGuiaHonorarioIndividualProcedimentos = new XRSubreport();
            xrTable7 = new XRTable();
            xrTableRow19 = new XRTableRow();
            xrTableCell59 = new XRTableCell();
            xrTableRow22 = new XRTableRow();
            xrTableCell61 = new XRTableCell();
            xrTableCell62 = new XRTableCell();
            xrTable3 = new XRTable();
            xrTableRow6 = new XRTableRow();
            xrTableCell5 = new XRTableCell();
            xrTableRow7 = new XRTableRow();
            xrTableCell21 = new XRTableCell();
            xrTableCell14 = new XRTableCell();
            xrTableCell22 = new XRTableCell();
            xrTableCell23 = new XRTableCell();
            xrTableRow8 = new XRTableRow();
            xrTableCell24 = new XRTableCell();
            xrTableCell15 = new XRTableCell();
            xrTableCell25 = new XRTableCell();
            xrTableCell26 = new XRTableCell();
            xrTable6 = new XRTable();
            xrTableRow16 = new XRTableRow();
            xrTableCell48 = new XRTableCell();
            xrTableCell49 = new XRTableCell();
            xrTableCell50 = new XRTableCell();
            xrTable2 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell4 = new XRTableCell();
            xrTableCell55 = new XRTableCell();
            xrTableRow4 = new XRTableRow();
            xrTableCell10 = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            xrTableCell18 = new XRTableCell();
            xrTableCell34 = new XRTableCell();
            xrTableCell53 = new XRTableCell();
            xrTableRow5 = new XRTableRow();
            xrTableCell13 = new XRTableCell();
            xrTableCell16 = new XRTableCell();
            xrTableCell19 = new XRTableCell();
            xrTableCell35 = new XRTableCell();
            xrTableCell54 = new XRTableCell();
            xrTable5 = new XRTable();
            xrTableRow14 = new XRTableRow();
            xrTableCell46 = new XRTableCell();
            xrTableRow15 = new XRTableRow();
            xrTableCell47 = new XRTableCell();
            xrTable4 = new XRTable();
            xrTableRow10 = new XRTableRow();
            xrTableCell30 = new XRTableCell();
            xrTableRow9 = new XRTableRow();
            xrTableCell17 = new XRTableCell();
            xrTableCell28 = new XRTableCell();
            xrTableCell20 = new XRTableCell();
            xrTableCell27 = new XRTableCell();
            xrTableRow11 = new XRTableRow();
            xrTableCell31 = new XRTableCell();
            xrTableCell29 = new XRTableCell();
            xrTableCell32 = new XRTableCell();
            xrTableCell33 = new XRTableCell();
            xrPageInfo3 = new XRPageInfo();
            xrPageInfo2 = new XRPageInfo();
            TopMargin = new TopMarginBand();
            xrLabel8 = new XRLabel();
            xrLabel1 = new XRLabel();
            BottomMargin = new BottomMarginBand();
            PageHeader = new PageHeaderBand();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            xrTableCell51 = new XRTableCell();
            xrTableCell11 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            xrTableRow3 = new XRTableRow();
            xrTableCell7 = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            xrTableCell52 = new XRTableCell();
            xrTableCell12 = new XRTableCell();
            xrTableCell9 = new XRTableCell();
            bsGuiaHonorarioIndividual = new BindingSource(components);
            xrTableRow12 = new XRTableRow();
            xrTableCell36 = new XRTableCell();
            xrTableRow13 = new XRTableRow();
            xrTableCell41 = new XRTableCell();
            XRTableCell xrTableCell60 = new XRTableCell();
            ((ISupportInitialize)xrTable7).BeginInit();
            ((ISupportInitialize)xrTable3).BeginInit();
            ((ISupportInitialize)xrTable6).BeginInit();
            ((ISupportInitialize)xrTable2).BeginInit();
            ((ISupportInitialize)xrTable5).BeginInit();
            ((ISupportInitialize)xrTable4).BeginInit();
            ((ISupportInitialize)xrTable1).BeginInit();
            ((ISupportInitialize)bsGuiaHonorarioIndividual).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // xrTableCell60
            // 
            xrTableCell60.BackColor = Color.WhiteSmoke;
            xrTableCell60.BorderColor = Color.Silver;
            xrTableCell60.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell60.Dpi = 100F;
            xrTableCell60.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell60.Name = "xrTableCell60";
            xrTableCell60.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell60.StylePriority.UseFont = false;
            xrTableCell60.StylePriority.UsePadding = false;
            xrTableCell60.StylePriority.UseTextAlignment = false;
            xrTableCell60.Text = "Data/Hora e Assinatura do Beneficiário ou Responsável";
            xrTableCell60.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell60.Weight = 0.5618081180811808D;
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrSubreport1, RGuiaHonorarioIndividualProcedimentos, xrTable7, xrTable3, xrTable6, xrTable2, xrTable5, xrTable4, xrPageInfo3 });
            Detail.Dpi = 100F;
            Detail.HeightF = 450.625F;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrSubreport1
            // 
            xrSubreport1.Dpi = 100F;
            xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(235.4167F, 337.5F);
            xrSubreport1.Name = "xrSubreport1";
            xrSubreport1.SizeF = new SizeF(2.083328F, 0F);
            // 
            // RGuiaHonorarioIndividualProcedimentos
            // 
            RGuiaHonorarioIndividualProcedimentos.Dpi = 100F;
            RGuiaHonorarioIndividualProcedimentos.LocationFloat = new DevExpress.Utils.PointFloat(19.49985F, 258.3333F);
            RGuiaHonorarioIndividualProcedimentos.Name = "RGuiaHonorarioIndividualProcedimentos";
            RGuiaHonorarioIndividualProcedimentos.SizeF = new SizeF(1023F, 23F);
            // 
            // xrTable7
            // 
            xrTable7.Dpi = 100F;
            xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(19.49985F, 373.5416F);
            xrTable7.Name = "xrTable7";
            xrTable7.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTable7.Rows.AddRange(new XRTableRow[] { xrTableRow19, xrTableRow22 });
            xrTable7.SizeF = new SizeF(1023F, 40F);
            xrTable7.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow19
            // 
            xrTableRow19.Cells.AddRange(new XRTableCell[] { xrTableCell59, xrTableCell60 });
            xrTableRow19.Dpi = 100F;
            xrTableRow19.Name = "xrTableRow19";
            xrTableRow19.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow19.TextAlignment = TextAlignment.TopLeft;
            xrTableRow19.Weight = 0.4878048780487805D;
            // 
            // xrTableCell59
            // 
            xrTableCell59.BackColor = Color.WhiteSmoke;
            xrTableCell59.BorderColor = Color.Silver;
            xrTableCell59.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
            xrTableCell59.Dpi = 100F;
            xrTableCell59.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell59.Name = "xrTableCell59";
            xrTableCell59.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell59.StylePriority.UseFont = false;
            xrTableCell59.StylePriority.UsePadding = false;
            xrTableCell59.StylePriority.UseTextAlignment = false;
            xrTableCell59.Text = "Data/Hora e Assinatura do Prestador";
            xrTableCell59.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell59.Weight = 0.4381918819188192D;
            // 
            // xrTableRow22
            // 
            xrTableRow22.Cells.AddRange(new XRTableCell[] { xrTableCell61, xrTableCell62 });
            xrTableRow22.Dpi = 100F;
            xrTableRow22.Name = "xrTableRow22";
            xrTableRow22.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow22.TextAlignment = TextAlignment.TopLeft;
            xrTableRow22.Weight = 0.5121951219512195D;
            // 
            // xrTableCell61
            // 
            xrTableCell61.BackColor = Color.WhiteSmoke;
            xrTableCell61.BorderColor = Color.Silver;
            xrTableCell61.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell61.Dpi = 100F;
            xrTableCell61.Font = new Font("Times New Roman", 9.75F);
            xrTableCell61.Name = "xrTableCell61";
            xrTableCell61.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell61.StylePriority.UsePadding = false;
            xrTableCell61.StylePriority.UseTextAlignment = false;
            xrTableCell61.Text = "__/__/____";
            xrTableCell61.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell61.Weight = 0.4381918819188192D;
            // 
            // xrTableCell62
            // 
            xrTableCell62.BackColor = Color.WhiteSmoke;
            xrTableCell62.BorderColor = Color.Silver;
            xrTableCell62.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell62.Dpi = 100F;
            xrTableCell62.Name = "xrTableCell62";
            xrTableCell62.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell62.StylePriority.UsePadding = false;
            xrTableCell62.StylePriority.UseTextAlignment = false;
            xrTableCell62.Text = "__/__/____";
            xrTableCell62.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell62.Weight = 0.5618081180811808D;
            // 
            // xrTable3
            // 
            xrTable3.Dpi = 100F;
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(19.50018F, 119.0416F);
            xrTable3.Name = "xrTable3";
            xrTable3.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTable3.Rows.AddRange(new XRTableRow[] { xrTableRow6, xrTableRow7, xrTableRow8 });
            xrTable3.SizeF = new SizeF(1023F, 60F);
            xrTable3.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new XRTableCell[] { xrTableCell5 });
            xrTableRow6.Dpi = 100F;
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow6.TextAlignment = TextAlignment.TopLeft;
            xrTableRow6.Weight = 0.38D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.BackColor = Color.WhiteSmoke;
            xrTableCell5.BorderColor = Color.Silver;
            xrTableCell5.Borders = BorderSide.All;
            xrTableCell5.Dpi = 100F;
            xrTableCell5.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.StylePriority.UsePadding = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "Dados do Contratado (onde foi executado o procedimento)";
            xrTableCell5.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell5.Weight = 1D;
            // 
            // xrTableRow7
            // 
            xrTableRow7.Cells.AddRange(new XRTableCell[] { xrTableCell21, xrTableCell14, xrTableCell22, xrTableCell23 });
            xrTableRow7.Dpi = 100F;
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow7.TextAlignment = TextAlignment.TopLeft;
            xrTableRow7.Weight = 0.31666667938232423D;
            // 
            // xrTableCell21
            // 
            xrTableCell21.BorderColor = Color.Silver;
            xrTableCell21.Borders = BorderSide.Left | BorderSide.Right;
            xrTableCell21.Dpi = 100F;
            xrTableCell21.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell21.StylePriority.UseFont = false;
            xrTableCell21.StylePriority.UsePadding = false;
            xrTableCell21.StylePriority.UseTextAlignment = false;
            xrTableCell21.Text = "Tipo";
            xrTableCell21.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell21.Weight = 0.0535053168715586D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.BorderColor = Color.Silver;
            xrTableCell14.Borders = BorderSide.Right;
            xrTableCell14.Dpi = 100F;
            xrTableCell14.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell14.StylePriority.UseBorderColor = false;
            xrTableCell14.StylePriority.UseBorders = false;
            xrTableCell14.StylePriority.UseFont = false;
            xrTableCell14.StylePriority.UsePadding = false;
            xrTableCell14.StylePriority.UseTextAlignment = false;
            xrTableCell14.Text = "N° Documento";
            xrTableCell14.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell14.Weight = 0.20110722925390265D;
            // 
            // xrTableCell22
            // 
            xrTableCell22.BorderColor = Color.Silver;
            xrTableCell22.Borders = BorderSide.None;
            xrTableCell22.Dpi = 100F;
            xrTableCell22.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell22.StylePriority.UseBorders = false;
            xrTableCell22.StylePriority.UseFont = false;
            xrTableCell22.StylePriority.UsePadding = false;
            xrTableCell22.StylePriority.UseTextAlignment = false;
            xrTableCell22.Text = "Nome do Hosp/Local";
            xrTableCell22.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell22.Weight = 0.6321493338834756D;
            // 
            // xrTableCell23
            // 
            xrTableCell23.BackColor = Color.WhiteSmoke;
            xrTableCell23.BorderColor = Color.Silver;
            xrTableCell23.Borders = BorderSide.Left | BorderSide.Right;
            xrTableCell23.Dpi = 100F;
            xrTableCell23.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell23.StylePriority.UseBorders = false;
            xrTableCell23.StylePriority.UseFont = false;
            xrTableCell23.StylePriority.UsePadding = false;
            xrTableCell23.StylePriority.UseTextAlignment = false;
            xrTableCell23.Text = "Cód. CNES";
            xrTableCell23.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell23.Weight = 0.1132381199910632D;
            // 
            // xrTableRow8
            // 
            xrTableRow8.Cells.AddRange(new XRTableCell[] { xrTableCell24, xrTableCell15, xrTableCell25, xrTableCell26 });
            xrTableRow8.Dpi = 100F;
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow8.TextAlignment = TextAlignment.TopLeft;
            xrTableRow8.Weight = 0.30333332061767576D;
            // 
            // xrTableCell24
            // 
            xrTableCell24.BorderColor = Color.Silver;
            xrTableCell24.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell24.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sTipoDocumentoLocalContratado") });
            xrTableCell24.Dpi = 100F;
            xrTableCell24.Font = new Font("Verdana", 6.65F);
            xrTableCell24.Multiline = true;
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell24.StylePriority.UseFont = false;
            xrTableCell24.StylePriority.UsePadding = false;
            xrTableCell24.StylePriority.UseTextAlignment = false;
            xrTableCell24.Text = "xrTableCell24";
            xrTableCell24.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell24.Weight = 0.05350533094793228D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.BorderColor = Color.Silver;
            xrTableCell15.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell15.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sNumeroDocumentoLocalContratado") });
            xrTableCell15.Dpi = 100F;
            xrTableCell15.Font = new Font("Verdana", 6.65F);
            xrTableCell15.Multiline = true;
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell15.StylePriority.UseBorderColor = false;
            xrTableCell15.StylePriority.UseBorders = false;
            xrTableCell15.StylePriority.UseFont = false;
            xrTableCell15.StylePriority.UsePadding = false;
            xrTableCell15.StylePriority.UseTextAlignment = false;
            xrTableCell15.Text = "xrTableCell15";
            xrTableCell15.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell15.Weight = 0.20110721517752897D;
            // 
            // xrTableCell25
            // 
            xrTableCell25.BorderColor = Color.Silver;
            xrTableCell25.Borders = BorderSide.Bottom;
            xrTableCell25.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sNomeLocalContratado") });
            xrTableCell25.Dpi = 100F;
            xrTableCell25.Font = new Font("Verdana", 6.65F);
            xrTableCell25.Multiline = true;
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell25.StylePriority.UseFont = false;
            xrTableCell25.StylePriority.UsePadding = false;
            xrTableCell25.StylePriority.UseTextAlignment = false;
            xrTableCell25.Text = "xrTableCell25";
            xrTableCell25.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell25.Weight = 0.6321493338834755D;
            // 
            // xrTableCell26
            // 
            xrTableCell26.BackColor = Color.WhiteSmoke;
            xrTableCell26.BorderColor = Color.Silver;
            xrTableCell26.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell26.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sCodCNESLocalContratado") });
            xrTableCell26.Dpi = 100F;
            xrTableCell26.Font = new Font("Verdana", 6.65F);
            xrTableCell26.Multiline = true;
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell26.StylePriority.UseFont = false;
            xrTableCell26.StylePriority.UsePadding = false;
            xrTableCell26.StylePriority.UseTextAlignment = false;
            xrTableCell26.Text = "xrTableCell26";
            xrTableCell26.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell26.Weight = 0.1132381199910632D;
            // 
            // xrTable6
            // 
            xrTable6.Dpi = 100F;
            xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(19.5003F, 292.7917F);
            xrTable6.Name = "xrTable6";
            xrTable6.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTable6.Rows.AddRange(new XRTableRow[] { xrTableRow16 });
            xrTable6.SizeF = new SizeF(1023F, 20F);
            xrTable6.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow16
            // 
            xrTableRow16.Cells.AddRange(new XRTableCell[] { xrTableCell48, xrTableCell49, xrTableCell50 });
            xrTableRow16.Dpi = 100F;
            xrTableRow16.Name = "xrTableRow16";
            xrTableRow16.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow16.TextAlignment = TextAlignment.TopLeft;
            xrTableRow16.Weight = 1D;
            // 
            // xrTableCell48
            // 
            xrTableCell48.Dpi = 100F;
            xrTableCell48.Name = "xrTableCell48";
            xrTableCell48.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell48.TextAlignment = TextAlignment.TopLeft;
            xrTableCell48.Weight = 0.753690036900369D;
            // 
            // xrTableCell49
            // 
            xrTableCell49.BackColor = Color.Transparent;
            xrTableCell49.BorderColor = Color.Silver;
            xrTableCell49.Borders = BorderSide.All;
            xrTableCell49.Dpi = 100F;
            xrTableCell49.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell49.Name = "xrTableCell49";
            xrTableCell49.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell49.StylePriority.UseFont = false;
            xrTableCell49.StylePriority.UsePadding = false;
            xrTableCell49.StylePriority.UseTextAlignment = false;
            xrTableCell49.Text = "Total Geral R$";
            xrTableCell49.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell49.Weight = 0.16420664206642063D;
            // 
            // xrTableCell50
            // 
            xrTableCell50.BorderColor = Color.Silver;
            xrTableCell50.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrTableCell50.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "cValorTotal_Geral", "{0:n2}") });
            xrTableCell50.Dpi = 100F;
            xrTableCell50.Font = new Font("Verdana", 6.65F);
            xrTableCell50.Multiline = true;
            xrTableCell50.Name = "xrTableCell50";
            xrTableCell50.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell50.StylePriority.UseFont = false;
            xrTableCell50.StylePriority.UsePadding = false;
            xrTableCell50.StylePriority.UseTextAlignment = false;
            xrTableCell50.Text = "xrTableCell50";
            xrTableCell50.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell50.Weight = 0.07933579348785884D;
            // 
            // xrTable2
            // 
            xrTable2.Dpi = 100F;
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(19.49988F, 4F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow2, xrTableRow4, xrTableRow5, xrTableRow12, xrTableRow13 });
            xrTable2.SizeF = new SizeF(1023F, 103.6F);
            xrTable2.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell4, xrTableCell55 });
            xrTableRow2.Dpi = 100F;
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow2.TextAlignment = TextAlignment.TopLeft;
            xrTableRow2.Weight = 0.32D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.BackColor = Color.WhiteSmoke;
            xrTableCell4.BorderColor = Color.Silver;
            xrTableCell4.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell4.Dpi = 100F;
            xrTableCell4.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            xrTableCell4.Multiline = true;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell4.StylePriority.UseBorders = false;
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.StylePriority.UsePadding = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "Dados do Beneficiário";
            xrTableCell4.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell4.Weight = 0.7305311442853909D;
            // 
            // xrTableCell55
            // 
            xrTableCell55.BackColor = Color.WhiteSmoke;
            xrTableCell55.BorderColor = Color.Silver;
            xrTableCell55.Borders = BorderSide.All;
            xrTableCell55.Dpi = 100F;
            xrTableCell55.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell55.Name = "xrTableCell55";
            xrTableCell55.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell55.StylePriority.UseBackColor = false;
            xrTableCell55.StylePriority.UseBorderColor = false;
            xrTableCell55.StylePriority.UseBorders = false;
            xrTableCell55.StylePriority.UseFont = false;
            xrTableCell55.StylePriority.UsePadding = false;
            xrTableCell55.StylePriority.UseTextAlignment = false;
            xrTableCell55.Text = "Dados da Internação";
            xrTableCell55.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell55.Weight = 0.26946896832559847D;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new XRTableCell[] { xrTableCell10, xrTableCell6, xrTableCell18, xrTableCell34, xrTableCell53 });
            xrTableRow4.Dpi = 100F;
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow4.TextAlignment = TextAlignment.TopLeft;
            xrTableRow4.Weight = 0.3166666539510091D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.BorderColor = Color.Silver;
            xrTableCell10.Borders = BorderSide.Left | BorderSide.Right;
            xrTableCell10.Dpi = 100F;
            xrTableCell10.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell10.StylePriority.UseBorders = false;
            xrTableCell10.StylePriority.UseFont = false;
            xrTableCell10.StylePriority.UsePadding = false;
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.Text = "N° da Carteira";
            xrTableCell10.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell10.Weight = 0.12730627306273062D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.BorderColor = Color.Silver;
            xrTableCell6.Borders = BorderSide.Right;
            xrTableCell6.Dpi = 100F;
            xrTableCell6.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell6.StylePriority.UseFont = false;
            xrTableCell6.StylePriority.UsePadding = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.Text = "Nome Beneficiário";
            xrTableCell6.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell6.Weight = 0.4828457105916818D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.Dpi = 100F;
            xrTableCell18.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell18.StylePriority.UseFont = false;
            xrTableCell18.StylePriority.UsePadding = false;
            xrTableCell18.StylePriority.UseTextAlignment = false;
            xrTableCell18.Text = "Atendimento a RN";
            xrTableCell18.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell18.Weight = 0.11019651050249092D;
            // 
            // xrTableCell34
            // 
            xrTableCell34.BorderColor = Color.Silver;
            xrTableCell34.Borders = BorderSide.Left | BorderSide.Right;
            xrTableCell34.Dpi = 100F;
            xrTableCell34.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell34.Multiline = true;
            xrTableCell34.Name = "xrTableCell34";
            xrTableCell34.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell34.StylePriority.UseBorderColor = false;
            xrTableCell34.StylePriority.UseBorders = false;
            xrTableCell34.StylePriority.UseFont = false;
            xrTableCell34.StylePriority.UsePadding = false;
            xrTableCell34.StylePriority.UseTextAlignment = false;
            xrTableCell34.Text = "Data Início Faturamento";
            xrTableCell34.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell34.Weight = 0.14450417855187705D;
            // 
            // xrTableCell53
            // 
            xrTableCell53.BorderColor = Color.Silver;
            xrTableCell53.Borders = BorderSide.Right;
            xrTableCell53.Dpi = 100F;
            xrTableCell53.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell53.Name = "xrTableCell53";
            xrTableCell53.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell53.StylePriority.UseBorderColor = false;
            xrTableCell53.StylePriority.UseBorders = false;
            xrTableCell53.StylePriority.UseFont = false;
            xrTableCell53.StylePriority.UsePadding = false;
            xrTableCell53.StylePriority.UseTextAlignment = false;
            xrTableCell53.Text = "Data Fim Faturamento";
            xrTableCell53.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell53.Weight = 0.13514743990220884D;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new XRTableCell[] { xrTableCell13, xrTableCell16, xrTableCell19, xrTableCell35, xrTableCell54 });
            xrTableRow5.Dpi = 100F;
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow5.TextAlignment = TextAlignment.TopLeft;
            xrTableRow5.Weight = 0.36333334604899087D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.BorderColor = Color.Silver;
            xrTableCell13.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell13.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sNumeroCarteira") });
            xrTableCell13.Dpi = 100F;
            xrTableCell13.Font = new Font("Verdana", 6.65F);
            xrTableCell13.Multiline = true;
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell13.StylePriority.UseBorders = false;
            xrTableCell13.StylePriority.UseFont = false;
            xrTableCell13.StylePriority.UsePadding = false;
            xrTableCell13.StylePriority.UseTextAlignment = false;
            xrTableCell13.Text = "xrTableCell13";
            xrTableCell13.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell13.Weight = 0.12730627306273062D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.BorderColor = Color.Silver;
            xrTableCell16.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell16.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sNomeBeneficiario") });
            xrTableCell16.Dpi = 100F;
            xrTableCell16.Font = new Font("Verdana", 6.65F);
            xrTableCell16.Multiline = true;
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell16.StylePriority.UseFont = false;
            xrTableCell16.StylePriority.UsePadding = false;
            xrTableCell16.StylePriority.UseTextAlignment = false;
            xrTableCell16.Text = "xrTableCell16";
            xrTableCell16.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell16.Weight = 0.4828457743550475D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.BorderColor = Color.Silver;
            xrTableCell19.Borders = BorderSide.Bottom;
            xrTableCell19.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sAtendimentoRN") });
            xrTableCell19.Dpi = 100F;
            xrTableCell19.Font = new Font("Verdana", 6.65F);
            xrTableCell19.Multiline = true;
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell19.StylePriority.UseBorderColor = false;
            xrTableCell19.StylePriority.UseBorders = false;
            xrTableCell19.StylePriority.UseFont = false;
            xrTableCell19.StylePriority.UsePadding = false;
            xrTableCell19.StylePriority.UseTextAlignment = false;
            xrTableCell19.Text = "xrTableCell19";
            xrTableCell19.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell19.Weight = 0.11019650975945643D;
            // 
            // xrTableCell35
            // 
            xrTableCell35.BorderColor = Color.Silver;
            xrTableCell35.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell35.CanGrow = false;
            xrTableCell35.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "dDataInicioFaturamento", "{0:dd/MM/yyyy}") });
            xrTableCell35.Dpi = 100F;
            xrTableCell35.Font = new Font("Verdana", 6.65F);
            xrTableCell35.Multiline = true;
            xrTableCell35.Name = "xrTableCell35";
            xrTableCell35.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell35.StylePriority.UseBorderColor = false;
            xrTableCell35.StylePriority.UseBorders = false;
            xrTableCell35.StylePriority.UseFont = false;
            xrTableCell35.StylePriority.UsePadding = false;
            xrTableCell35.StylePriority.UseTextAlignment = false;
            xrTableCell35.Text = "xrTableCell35";
            xrTableCell35.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell35.Weight = 0.1445040558686299D;
            // 
            // xrTableCell54
            // 
            xrTableCell54.BorderColor = Color.Silver;
            xrTableCell54.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell54.CanGrow = false;
            xrTableCell54.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "dDataFimFaturamento", "{0:dd/MM/yyyy}") });
            xrTableCell54.Dpi = 100F;
            xrTableCell54.Font = new Font("Verdana", 6.65F);
            xrTableCell54.Multiline = true;
            xrTableCell54.Name = "xrTableCell54";
            xrTableCell54.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell54.StylePriority.UseBorderColor = false;
            xrTableCell54.StylePriority.UseBorders = false;
            xrTableCell54.StylePriority.UseFont = false;
            xrTableCell54.StylePriority.UsePadding = false;
            xrTableCell54.StylePriority.UseTextAlignment = false;
            xrTableCell54.Text = "xrTableCell54";
            xrTableCell54.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell54.Weight = 0.1351474995651249D;
            // 
            // xrTable5
            // 
            xrTable5.Dpi = 100F;
            xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(19.49985F, 337.5F);
            xrTable5.Name = "xrTable5";
            xrTable5.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTable5.Rows.AddRange(new XRTableRow[] { xrTableRow14, xrTableRow15 });
            xrTable5.SizeF = new SizeF(1023F, 33F);
            xrTable5.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow14
            // 
            xrTableRow14.Cells.AddRange(new XRTableCell[] { xrTableCell46 });
            xrTableRow14.Dpi = 100F;
            xrTableRow14.Name = "xrTableRow14";
            xrTableRow14.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow14.TextAlignment = TextAlignment.TopLeft;
            xrTableRow14.Weight = 0.48484848484848486D;
            // 
            // xrTableCell46
            // 
            xrTableCell46.BackColor = Color.WhiteSmoke;
            xrTableCell46.BorderColor = Color.Silver;
            xrTableCell46.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
            xrTableCell46.Dpi = 100F;
            xrTableCell46.Font = new Font("Verdana", 6.65F);
            xrTableCell46.Name = "xrTableCell46";
            xrTableCell46.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell46.StylePriority.UseFont = false;
            xrTableCell46.StylePriority.UsePadding = false;
            xrTableCell46.StylePriority.UseTextAlignment = false;
            xrTableCell46.Text = "Observação";
            xrTableCell46.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell46.Weight = 1D;
            // 
            // xrTableRow15
            // 
            xrTableRow15.Cells.AddRange(new XRTableCell[] { xrTableCell47 });
            xrTableRow15.Dpi = 100F;
            xrTableRow15.Name = "xrTableRow15";
            xrTableRow15.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow15.TextAlignment = TextAlignment.TopLeft;
            xrTableRow15.Weight = 0.5151515151515151D;
            // 
            // xrTableCell47
            // 
            xrTableCell47.BackColor = Color.WhiteSmoke;
            xrTableCell47.BorderColor = Color.Silver;
            xrTableCell47.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell47.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sObservacao") });
            xrTableCell47.Dpi = 100F;
            xrTableCell47.Font = new Font("Verdana", 6.65F);
            xrTableCell47.Multiline = true;
            xrTableCell47.Name = "xrTableCell47";
            xrTableCell47.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell47.StylePriority.UseFont = false;
            xrTableCell47.StylePriority.UsePadding = false;
            xrTableCell47.StylePriority.UseTextAlignment = false;
            xrTableCell47.Text = "xrTableCell47";
            xrTableCell47.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell47.Weight = 1D;
            // 
            // xrTable4
            // 
            xrTable4.Dpi = 100F;
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(19.50026F, 189.2917F);
            xrTable4.Name = "xrTable4";
            xrTable4.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTable4.Rows.AddRange(new XRTableRow[] { xrTableRow10, xrTableRow9, xrTableRow11 });
            xrTable4.SizeF = new SizeF(1023F, 58.88889F);
            xrTable4.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow10
            // 
            xrTableRow10.Cells.AddRange(new XRTableCell[] { xrTableCell30 });
            xrTableRow10.Dpi = 100F;
            xrTableRow10.Name = "xrTableRow10";
            xrTableRow10.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow10.TextAlignment = TextAlignment.TopLeft;
            xrTableRow10.Weight = 0.18888888888888888D;
            // 
            // xrTableCell30
            // 
            xrTableCell30.BackColor = Color.WhiteSmoke;
            xrTableCell30.BorderColor = Color.Silver;
            xrTableCell30.Borders = BorderSide.All;
            xrTableCell30.Dpi = 100F;
            xrTableCell30.Font = new Font("Verdana", 6.75F, FontStyle.Bold);
            xrTableCell30.Multiline = true;
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell30.StylePriority.UseFont = false;
            xrTableCell30.StylePriority.UsePadding = false;
            xrTableCell30.StylePriority.UseTextAlignment = false;
            xrTableCell30.Text = "Dados do Contratado Executante\r\n";
            xrTableCell30.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell30.Weight = 1D;
            // 
            // xrTableRow9
            // 
            xrTableRow9.Cells.AddRange(new XRTableCell[] { xrTableCell17, xrTableCell28, xrTableCell20, xrTableCell27 });
            xrTableRow9.Dpi = 100F;
            xrTableRow9.Name = "xrTableRow9";
            xrTableRow9.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow9.TextAlignment = TextAlignment.TopLeft;
            xrTableRow9.Weight = 0.18999999575345025D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.BorderColor = Color.Silver;
            xrTableCell17.Borders = BorderSide.Left | BorderSide.Right;
            xrTableCell17.Dpi = 100F;
            xrTableCell17.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell17.Multiline = true;
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell17.StylePriority.UseFont = false;
            xrTableCell17.StylePriority.UsePadding = false;
            xrTableCell17.StylePriority.UseTextAlignment = false;
            xrTableCell17.Text = "Tipo\r\n";
            xrTableCell17.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell17.Weight = 0.05350554913172423D;
            // 
            // xrTableCell28
            // 
            xrTableCell28.BorderColor = Color.Silver;
            xrTableCell28.Borders = BorderSide.Right;
            xrTableCell28.Dpi = 100F;
            xrTableCell28.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell28.StylePriority.UseBorderColor = false;
            xrTableCell28.StylePriority.UseBorders = false;
            xrTableCell28.StylePriority.UseFont = false;
            xrTableCell28.StylePriority.UsePadding = false;
            xrTableCell28.StylePriority.UseTextAlignment = false;
            xrTableCell28.Text = "N° Documento";
            xrTableCell28.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell28.Weight = 0.20110717998659478D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.BorderColor = Color.Silver;
            xrTableCell20.Borders = BorderSide.Right;
            xrTableCell20.Dpi = 100F;
            xrTableCell20.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell20.StylePriority.UseFont = false;
            xrTableCell20.StylePriority.UsePadding = false;
            xrTableCell20.StylePriority.UseTextAlignment = false;
            xrTableCell20.Text = "Nome do Contratado";
            xrTableCell20.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell20.Weight = 0.6321491508906179D;
            // 
            // xrTableCell27
            // 
            xrTableCell27.BackColor = Color.WhiteSmoke;
            xrTableCell27.BorderColor = Color.Silver;
            xrTableCell27.Borders = BorderSide.Right;
            xrTableCell27.Dpi = 100F;
            xrTableCell27.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell27.StylePriority.UseFont = false;
            xrTableCell27.StylePriority.UsePadding = false;
            xrTableCell27.StylePriority.UseTextAlignment = false;
            xrTableCell27.Text = "Cód. CNES";
            xrTableCell27.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell27.Weight = 0.1132381199910632D;
            // 
            // xrTableRow11
            // 
            xrTableRow11.Cells.AddRange(new XRTableCell[] { xrTableCell31, xrTableCell29, xrTableCell32, xrTableCell33 });
            xrTableRow11.Dpi = 100F;
            xrTableRow11.Name = "xrTableRow11";
            xrTableRow11.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow11.TextAlignment = TextAlignment.TopLeft;
            xrTableRow11.Weight = 0.21000000424654974D;
            // 
            // xrTableCell31
            // 
            xrTableCell31.BorderColor = Color.Silver;
            xrTableCell31.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell31.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "PrestadorLogado.sTipoDocumento") });
            xrTableCell31.Dpi = 100F;
            xrTableCell31.Font = new Font("Verdana", 6.65F);
            xrTableCell31.Multiline = true;
            xrTableCell31.Name = "xrTableCell31";
            xrTableCell31.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell31.StylePriority.UseFont = false;
            xrTableCell31.StylePriority.UsePadding = false;
            xrTableCell31.StylePriority.UseTextAlignment = false;
            xrTableCell31.Text = "xrTableCell31";
            xrTableCell31.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell31.Weight = 0.05350555616991107D;
            // 
            // xrTableCell29
            // 
            xrTableCell29.BorderColor = Color.Silver;
            xrTableCell29.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell29.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "PrestadorLogado.sNumeroDocumento") });
            xrTableCell29.Dpi = 100F;
            xrTableCell29.Font = new Font("Verdana", 6.65F);
            xrTableCell29.Multiline = true;
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell29.StylePriority.UseBorderColor = false;
            xrTableCell29.StylePriority.UseBorders = false;
            xrTableCell29.StylePriority.UseFont = false;
            xrTableCell29.StylePriority.UsePadding = false;
            xrTableCell29.StylePriority.UseTextAlignment = false;
            xrTableCell29.Text = "xrTableCell29";
            xrTableCell29.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell29.Weight = 0.20110718702478164D;
            // 
            // xrTableCell32
            // 
            xrTableCell32.BorderColor = Color.Silver;
            xrTableCell32.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell32.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "PrestadorLogado.sNomeContratado") });
            xrTableCell32.Dpi = 100F;
            xrTableCell32.Font = new Font("Verdana", 6.65F);
            xrTableCell32.Multiline = true;
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell32.StylePriority.UseFont = false;
            xrTableCell32.StylePriority.UsePadding = false;
            xrTableCell32.StylePriority.UseTextAlignment = false;
            xrTableCell32.Text = "xrTableCell32";
            xrTableCell32.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell32.Weight = 0.6321490805087494D;
            // 
            // xrTableCell33
            // 
            xrTableCell33.BackColor = Color.WhiteSmoke;
            xrTableCell33.BorderColor = Color.Silver;
            xrTableCell33.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell33.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sCodCNESContratadoExec") });
            xrTableCell33.Dpi = 100F;
            xrTableCell33.Font = new Font("Verdana", 6.65F);
            xrTableCell33.Multiline = true;
            xrTableCell33.Name = "xrTableCell33";
            xrTableCell33.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell33.StylePriority.UseFont = false;
            xrTableCell33.StylePriority.UsePadding = false;
            xrTableCell33.StylePriority.UseTextAlignment = false;
            xrTableCell33.Text = "xrTableCell33";
            xrTableCell33.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell33.Weight = 0.11323817629655794D;
            // 
            // xrPageInfo3
            // 
            xrPageInfo3.Dpi = 100F;
            xrPageInfo3.Font = new Font("Verdana", 7.5F);
            xrPageInfo3.Format = "{0:dd/MM/yyyy HH:mm}";
            xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(19.49988F, 423.6249F);
            xrPageInfo3.Name = "xrPageInfo3";
            xrPageInfo3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo3.PageInfo = PageInfo.DateTime;
            xrPageInfo3.SizeF = new SizeF(110.4167F, 17F);
            xrPageInfo3.StylePriority.UseFont = false;
            xrPageInfo3.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrPageInfo2
            // 
            xrPageInfo2.Dpi = 100F;
            xrPageInfo2.Font = new Font("Verdana", 8F, FontStyle.Bold);
            xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(497.9167F, 9.999974F);
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo2.SizeF = new SizeF(100F, 17F);
            xrPageInfo2.StylePriority.UseFont = false;
            xrPageInfo2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            TopMargin.Dpi = 100F;
            TopMargin.HeightF = 17F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel8
            // 
            xrLabel8.Dpi = 100F;
            xrLabel8.Font = new Font("Verdana", 11F, FontStyle.Bold);
            xrLabel8.ForeColor = Color.SteelBlue;
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(412.2498F, 2.000014F);
            xrLabel8.Multiline = true;
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new SizeF(275F, 25F);
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.Text = "Guia de Honorário Individual\r\n\r\n\r\n";
            xrLabel8.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel1
            // 
            xrLabel1.BorderWidth = 0F;
            xrLabel1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sNumeroGuiaPrestador") });
            xrLabel1.Dpi = 100F;
            xrLabel1.Font = new Font("Verdana", 11F, FontStyle.Bold);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(779.4999F, 2.000014F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new SizeF(263F, 17F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.Text = "xrLabel1";
            xrLabel1.TextAlignment = TextAlignment.TopRight;
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new XRControl[] { xrPageInfo2 });
            BottomMargin.Dpi = 100F;
            BottomMargin.HeightF = 158.0417F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new XRControl[] { xrTable1, xrLabel8, xrLabel1 });
            PageHeader.Dpi = 100F;
            PageHeader.HeightF = 86.24998F;
            PageHeader.Name = "PageHeader";
            // 
            // xrTable1
            // 
            xrTable1.BorderColor = Color.Silver;
            xrTable1.Borders = BorderSide.None;
            xrTable1.Dpi = 100F;
            xrTable1.Font = new Font("Verdana", 7.25F);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(19.5001F, 35.00001F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1, xrTableRow3 });
            xrTable1.SizeF = new SizeF(1023F, 40F);
            xrTable1.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell51, xrTableCell11, xrTableCell3 });
            xrTableRow1.Dpi = 100F;
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow1.TextAlignment = TextAlignment.TopLeft;
            xrTableRow1.Weight = 0.475D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.BorderColor = Color.Silver;
            xrTableCell1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
            xrTableCell1.Dpi = 100F;
            xrTableCell1.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell1.Multiline = true;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.StylePriority.UsePadding = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "Registro ANS / CNPJ";
            xrTableCell1.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell1.Weight = 0.2550739415017441D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.BorderColor = Color.Silver;
            xrTableCell2.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell2.Dpi = 100F;
            xrTableCell2.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.StylePriority.UsePadding = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.Text = "Nº Guia de Solicitação";
            xrTableCell2.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell2.Weight = 0.2037028465325073D;
            // 
            // xrTableCell51
            // 
            xrTableCell51.Borders = BorderSide.Top;
            xrTableCell51.Dpi = 100F;
            xrTableCell51.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell51.Name = "xrTableCell51";
            xrTableCell51.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell51.StylePriority.UseBorders = false;
            xrTableCell51.StylePriority.UseFont = false;
            xrTableCell51.StylePriority.UsePadding = false;
            xrTableCell51.StylePriority.UseTextAlignment = false;
            xrTableCell51.Text = "Senha";
            xrTableCell51.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell51.Weight = 0.1747946096420432D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
            xrTableCell11.Dpi = 100F;
            xrTableCell11.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell11.Multiline = true;
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell11.StylePriority.UseBorders = false;
            xrTableCell11.StylePriority.UseFont = false;
            xrTableCell11.StylePriority.UsePadding = false;
            xrTableCell11.StylePriority.UseTextAlignment = false;
            xrTableCell11.Text = "N° Guia Operadora\r\n";
            xrTableCell11.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell11.Weight = 0.2312809335342791D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell3.Dpi = 100F;
            xrTableCell3.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.StylePriority.UsePadding = false;
            xrTableCell3.Text = "Data de Emissão";
            xrTableCell3.Weight = 0.13514766878942633D;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell7, xrTableCell8, xrTableCell52, xrTableCell12, xrTableCell9 });
            xrTableRow3.Dpi = 100F;
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow3.TextAlignment = TextAlignment.TopLeft;
            xrTableRow3.Weight = 0.525D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.BorderColor = Color.Silver;
            xrTableCell7.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sRegistroANS") });
            xrTableCell7.Dpi = 100F;
            xrTableCell7.Font = new Font("Verdana", 6.65F);
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.StylePriority.UsePadding = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.Text = "xrTableCell7";
            xrTableCell7.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell7.Weight = 0.2550739415017441D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.BorderColor = Color.Silver;
            xrTableCell8.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sNumeroGuiaSolicInternacao") });
            xrTableCell8.Dpi = 100F;
            xrTableCell8.Font = new Font("Verdana", 6.65F);
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell8.StylePriority.UseFont = false;
            xrTableCell8.StylePriority.UsePadding = false;
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrTableCell8.Text = "xrTableCell8";
            xrTableCell8.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell8.Weight = 0.20370293602687126D;
            // 
            // xrTableCell52
            // 
            xrTableCell52.Borders = BorderSide.Bottom;
            xrTableCell52.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sSenha") });
            xrTableCell52.Dpi = 100F;
            xrTableCell52.Font = new Font("Verdana", 6.65F);
            xrTableCell52.Name = "xrTableCell52";
            xrTableCell52.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell52.StylePriority.UseBorders = false;
            xrTableCell52.StylePriority.UseFont = false;
            xrTableCell52.StylePriority.UsePadding = false;
            xrTableCell52.StylePriority.UseTextAlignment = false;
            xrTableCell52.Text = "xrTableCell52";
            xrTableCell52.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell52.Weight = 0.1747945499791339D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell12.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sNumeroGuiaOperadora") });
            xrTableCell12.Dpi = 100F;
            xrTableCell12.Font = new Font("Verdana", 6.65F);
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell12.StylePriority.UseBorders = false;
            xrTableCell12.StylePriority.UseFont = false;
            xrTableCell12.StylePriority.UsePadding = false;
            xrTableCell12.StylePriority.UseTextAlignment = false;
            xrTableCell12.Text = "xrTableCell12";
            xrTableCell12.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell12.Weight = 0.23128090370282442D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "dDataEmissaoGuia", "{0:dd/MM/yyyy}") });
            xrTableCell9.Dpi = 100F;
            xrTableCell9.Font = new Font("Verdana", 6.65F);
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell9.StylePriority.UseBorders = false;
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.StylePriority.UsePadding = false;
            xrTableCell9.Weight = 0.13514766878942633D;
            // 
            // bsGuiaHonorarioIndividual
            // 
            bsGuiaHonorarioIndividual.DataSource = typeof(RGuiaHonorarioIndividual_DTO_TISS_3_01_00);
            // 
            // xrTableRow12
            // 
            xrTableRow12.Cells.AddRange(new XRTableCell[] { xrTableCell36 });
            xrTableRow12.Dpi = 100F;
            xrTableRow12.Name = "xrTableRow12";
            xrTableRow12.Weight = 0.36333334604899087D;
            // 
            // xrTableCell36
            // 
            xrTableCell36.BorderColor = Color.Silver;
            xrTableCell36.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell36.Dpi = 100F;
            xrTableCell36.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell36.Name = "xrTableCell36";
            xrTableCell36.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell36.StylePriority.UseBorderColor = false;
            xrTableCell36.StylePriority.UseBorders = false;
            xrTableCell36.StylePriority.UseFont = false;
            xrTableCell36.StylePriority.UsePadding = false;
            xrTableCell36.StylePriority.UseTextAlignment = false;
            xrTableCell36.Text = "Nome Social";
            xrTableCell36.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell36.Weight = 1.0000001126109892D;
            // 
            // xrTableRow13
            // 
            xrTableRow13.Cells.AddRange(new XRTableCell[] { xrTableCell41 });
            xrTableRow13.Dpi = 100F;
            xrTableRow13.Name = "xrTableRow13";
            xrTableRow13.Weight = 0.36333334604899087D;
            // 
            // xrTableCell41
            // 
            xrTableCell41.BorderColor = Color.Silver;
            xrTableCell41.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell41.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sNomeSocial") });
            xrTableCell41.Dpi = 100F;
            xrTableCell41.Font = new Font("Verdana", 6.65F);
            xrTableCell41.Name = "xrTableCell41";
            xrTableCell41.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell41.StylePriority.UseBorderColor = false;
            xrTableCell41.StylePriority.UseBorders = false;
            xrTableCell41.StylePriority.UseFont = false;
            xrTableCell41.StylePriority.UsePadding = false;
            xrTableCell41.StylePriority.UseTextAlignment = false;
            xrTableCell41.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell41.Weight = 1.0000001126109892D;
            // 
            // RGuiaHonorarioIndividual_TISS_4_00_00
            // 
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin, PageHeader });
            DataSource = bsGuiaHonorarioIndividual;
            Landscape = true;
            Margins = new System.Drawing.Printing.Margins(35, 69, 17, 158);
            PageHeight = 827;
            PageWidth = 1169;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            Version = "16.2";
            ((ISupportInitialize)xrTable7).EndInit();
            ((ISupportInitialize)xrTable3).EndInit();
            ((ISupportInitialize)xrTable6).EndInit();
            ((ISupportInitialize)xrTable2).EndInit();
            ((ISupportInitialize)xrTable5).EndInit();
            ((ISupportInitialize)xrTable4).EndInit();
            ((ISupportInitialize)xrTable1).EndInit();
            ((ISupportInitialize)bsGuiaHonorarioIndividual).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
