/*
 * Prints one dental treatment claim on landscape A4. The detail band holds fixed tables whose
 * cells bind to fields of a single claim object, plus two subreports for the procedure and tooth
 * lists. Each constructor hands off to one of two Start overloads. Each Start builds the layout,
 * gets the claim from GetRelatorio (by key or by object), rewrites numeric state codes, attaches
 * the subreports whose lists have items, and finally binds the claim to bsOdontologia. Every field
 * below stays null until InitializeComponent runs inside Start, so nothing may touch them before a
 * constructor finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Business;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Dominio.Models;
using APCONTA_.Utils.RI;
using System.Linq;

namespace APCONTA_.Forms.TISS_3_01_00.Relatorios
{
    #region ISS
    /// <summary>
    /// Prints one dental treatment claim from a binding source that holds a single claim object.
    /// The procedure and tooth lists are printed by subreports.
    /// </summary>
    public class RGuiaOdontologia_TISS_3_01_00 : XtraMasterRelatorioEntity
    {
        /// <summary>
        /// Created by InitializeComponent and passed to the bsOdontologia constructor; Dispose
        /// disposes it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Holds the tables, both subreports, the title labels and the page break, laid out by
        /// absolute y position from 0 to about 474.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// Holds the signature table xrTable10 and the print date and time, so both repeat at the
        /// foot of every page.
        /// </summary>
        private PageFooterBand PageFooter;
        /// <summary>
        /// Sits at y 451, below xrPageBreak3, and stays empty unless the claim has at least one
        /// tooth entry.
        /// </summary>
        private XRSubreport xrsDentes;
        /// <summary>
        /// Totals table at y 331.67, directly under the procedure subreport, with six label cells
        /// over six bound value cells.
        /// </summary>
        private XRTable xrTable6;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell92;
        private XRTableCell xrTableCell93;
        private XRTableCell xrTableCell94;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell98;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell95;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell109;
        /// <summary>
        /// Authorization header table at y 37.79; its value row binds registration, dates, password
        /// and claim numbers.
        /// </summary>
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell6;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell140;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        /// <summary>
        /// Static centred title; xrLabel1 prints the provider claim number at the top right beside
        /// it.
        /// </summary>
        private XRLabel xrLabel8;
        /// <summary>
        /// Contractor table at y 176.67 with seven rows: a caption, then label and value pairs for
        /// the requester and both executants.
        /// </summary>
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell13;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell89;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell91;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell164;
        private XRTableCell xrTableCell165;
        private XRTableCell xrTableCell166;
        private XRTableCell xrTableCell167;
        private XRTableRow xrTableRow44;
        private XRTableCell xrTableCell169;
        private XRTableCell xrTableCell170;
        private XRTableCell xrTableCell171;
        private XRTableCell xrTableCell172;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell84;
        private XRTableCell xrTableCell100;
        private XRTableCell xrTableCell105;
        private XRTableCell xrTableCell106;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell108;
        private XRTableCell xrTableCell110;
        private XRTableCell xrTableCell111;
        private XRTableCell xrTableCell112;
        /// <summary>
        /// Beneficiary table at y 81.67 whose value rows bind card, plan, company, health card,
        /// name, phone, holder and newborn fields.
        /// </summary>
        private XRTable xrTable14;
        private XRTableRow xrTableRow40;
        private XRTableCell xrTableCell42;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell120;
        private XRTableCell xrTableCell121;
        private XRTableCell xrTableCell154;
        private XRTableCell xrTableCell157;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell158;
        private XRTableCell xrTableCell159;
        private XRTableCell xrTableCell160;
        private XRTableCell xrTableCell162;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell82;
        private XRTableCell xrTableCell16;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell85;
        private XRTableCell xrTableCell86;
        private XRTableCell xrTableCell17;
        /// <summary>
        /// Observation table at y 409.67; its second row binds sObservacao.
        /// </summary>
        private XRTable xrTable9;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell87;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell99;
        /// <summary>
        /// Its text is read from the report's resource file, not set in code.
        /// </summary>
        private XRLabel xrLabel2;
        /// <summary>
        /// At y 445, between the observation table ending at 439.67 and the tooth subreport at 451.
        /// </summary>
        private XRPageBreak xrPageBreak3;
        /// <summary>
        /// Bound to sNumeroGuiaPrestador, so its design text is replaced once a claim is bound.
        /// </summary>
        private XRLabel xrLabel1;
        /// <summary>
        /// Placed in the bottom margin, not in the page footer.
        /// </summary>
        private XRPageInfo xrPageInfo3;
        /// <summary>
        /// Shows the current date and time as dd/MM/yyyy HH:mm under the signature table.
        /// </summary>
        private XRPageInfo xrPageInfo4;
        /// <summary>
        /// Four signature boxes whose weights sum to 1, each with a blank date line below.
        /// </summary>
        private XRTable xrTable10;
        private XRTableRow xrTableRow32;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell75;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell124;
        private XRTableCell xrTableCell125;
        private XRTableCell xrTableCell126;
        private XRTableCell xrTableCell127;
        /// <summary>
        /// The report's DataSource; the layout sets it to the claim type so bindings resolve at
        /// design time, and Start replaces it with the claim object.
        /// </summary>
        private BindingSource bsOdontologia;
        /// <summary>
        /// At y 303.11, between the contractor table ending at 296.67 and the totals table, so the
        /// procedure rows print above the totals.
        /// </summary>
        private XRSubreport xrsProcedimentos;

        #region Metodos Construtores

        /// <summary>
        /// Método Construtor.
        /// </summary>        
        public RGuiaOdontologia_TISS_3_01_00(int iControleGuia = 0, Form container = null, string nomeGuia = "") 
        {
            // A key of 0 still goes to GetRelatorio; if that returns null, the report prints the
            // empty layout with no subreports.
            Start(iControleGuia, container, nomeGuia);
        }

        /// <summary>
        /// A claim with a nonzero iControleGO is reloaded by that key, which also fills the
        /// subreports. A claim without one is printed from the object passed in.
        /// </summary>
        public RGuiaOdontologia_TISS_3_01_00(GUIA_GO_GuiaOdontologia_TISS_3_02_00 _bsGuia = null, Form container = null, string nomeGuia = "")
        {
            // A null claim takes the same key-0 path as the first constructor.
            if (_bsGuia == null)
                Start(0, container, nomeGuia);
            else if (_bsGuia.iControleGO != 0)
            {
                // Only the key is passed on, so any values held in _bsGuia are not used for
                // printing.
                Start(_bsGuia.iControleGO, container, nomeGuia);
            }
            else
            {
                // An unsaved claim is handed over as a whole object.
                Start(_bsGuia, container, nomeGuia);
            }
        }

        #endregion

        #region Metodos

        /// <summary>
        /// método para inicializar o relatório
        /// </summary>
        private void Start(int iControleGuia = 0, Form container = null, string nomeGuia = "")
        {

            Tratamento.ExecuteWithTryCath(() =>
            {
				// The layout is built here rather than in the constructors. It must exist before
				// the subreports and binding source below are assigned.
				InitializeComponent();
				
                // Only the object returned here is rewritten by CorrigirUF and bound.
                GUIA_GO_GuiaOdontologia_TISS_3_02_00 guia = BPMasterManter.Using<BPGuiaOdontologia_TISS_3_01_00>().GetRelatorio(iControleGuia);

                // A null result skips the title, the state rewrite, both subreports and the
                // binding, leaving the type from the layout as the source.
                if (guia != null)
                {
                    // The window title is message MSG06 filled with MSG12 plus nomeGuia, the
                    // provider's claim number and the beneficiary name.
                    if (container != null)
                        container.Text = Utils.RI._RI.Mensagem("MSG06", Utils.RI._RI.Mensagem("MSG12") + nomeGuia, guia.sNumeroGuiaPrestador, guia.sNomeBeneficiario);

                    // This must run before binding, because bound cells show the state fields as
                    // they are at that moment.
                    CorrigirUF(ref guia);

                    // A subreport gets a source only when its list has items. An empty list leaves
                    // that subreport without one.
                    if (guia.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00.Count > 0)
                        xrsProcedimentos.ReportSource = new RGuiaOdontoProcedimentos_TISS_3_01_00(guia);

                    // Printed after the page break, so the tooth list starts on a new page.
                    if (guia.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00.Count > 0)
                        xrsDentes.ReportSource = new RGuiaOdontoDentes_TISS_3_01_00(guia);

                    // A single object in a BindingSource is exposed as a list of one item, so the
                    // detail band prints once.
                    bsOdontologia.DataSource = guia;
                    // The refresh makes bound cells read the new object instead of the type set in
                    // the layout.
                    bsOdontologia.CurrencyManager.Refresh();
                }
            });
        }

        /// <summary>
        /// Each of the three state fields that parses as an integer is replaced with the Termo of
        /// the UF entry whose Codigo matches. The code is compared after reformatting, so "07" is
        /// looked up as "7". Null or non-numeric text, such as an abbreviation already stored, is
        /// left unchanged, and so is a code with no UF entry.
        /// </summary>
        private void CorrigirUF(ref GUIA_GO_GuiaOdontologia_TISS_3_02_00 guia)
        {
            // Reused by all three parses, each of which overwrites it before the lookup reads it.
            int convert;
            // int.TryParse accepts surrounding spaces and a sign, so " 35 " is looked up as "35"
            // and "-3" as "-3". GetLista is called again for each field that parses.
            if (int.TryParse(guia.sUFProfissionalExec_Primeiro, out convert))
                guia.sUFProfissionalExec_Primeiro = FENTETIA.Fendarix.TISS_3_02_01.Dominios.UF.GetLista().FirstOrDefault(t => t.Codigo == convert.ToString())?.Termo ?? guia.sUFProfissionalExec_Primeiro;
            // Each field is checked on its own, so one field can be replaced while another keeps
            // its original text.
            if (int.TryParse(guia.sUFProfissionalExec_Segundo, out convert))
                guia.sUFProfissionalExec_Segundo = FENTETIA.Fendarix.TISS_3_02_01.Dominios.UF.GetLista().FirstOrDefault(t => t.Codigo == convert.ToString())?.Termo ?? guia.sUFProfissionalExec_Segundo;
            // The requester's state is the one shown in the contractor table's second row.
            if (int.TryParse(guia.sUFProfissionalSol, out convert))
                guia.sUFProfissionalSol = FENTETIA.Fendarix.TISS_3_02_01.Dominios.UF.GetLista().FirstOrDefault(t => t.Codigo == convert.ToString())?.Termo ?? guia.sUFProfissionalSol;

        }
        /// <summary>
        /// método para inicializar o relatório
        /// </summary>
        private void Start(GUIA_GO_GuiaOdontologia_TISS_3_02_00 guia, Form container = null, string nomeGuia = "")
        {
            // Works like the key-based Start, from the claim handed in.
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Same steps in the same order as the key-based Start; the layout must exist
                // before the subreports and binding below.
                InitializeComponent();

                // The result can differ from the object passed in, and only guiaLocal is used from
                // here on.
                GUIA_GO_GuiaOdontologia_TISS_3_02_00 guiaLocal = BPMasterManter.Using<BPGuiaOdontologia_TISS_3_01_00>().GetRelatorio(guia);

                // A null result leaves the layout unbound, as in the key-based overload.
                if (guiaLocal != null)
                {
                    // The title uses the same message keys and fields as the key-based overload.
                    if (container != null)
                        container.Text = Utils.RI._RI.Mensagem("MSG06", Utils.RI._RI.Mensagem("MSG12") + nomeGuia, guiaLocal.sNumeroGuiaPrestador, guiaLocal.sNomeBeneficiario);

                    // Whether the caller's object also changes depends on whether GetRelatorio
                    // returns that same instance.
                    CorrigirUF(ref guiaLocal);

                    // Each subreport is built from the whole claim, not from the list alone.
                    if (guiaLocal.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00.Count > 0)
                        xrsProcedimentos.ReportSource = new RGuiaOdontoProcedimentos_TISS_3_01_00(guiaLocal);

                    // An empty tooth list leaves xrsDentes without a source.
                    if (guiaLocal.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00.Count > 0)
                        xrsDentes.ReportSource = new RGuiaOdontoDentes_TISS_3_01_00(guiaLocal);

                    // The state fields must already be rewritten here, because bound cells read
                    // them as they are at binding time.
                    bsOdontologia.DataSource = guiaLocal;
                    // Makes the bound cells read guiaLocal instead of the type set in the layout.
                    bsOdontologia.CurrencyManager.Refresh();
                }
            });
        }

        #endregion

        /// <summary>
        /// components owns bsOdontologia, so disposing it also disposes the binding source.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is assigned only in InitializeComponent, so it is null if the layout was
            // never built.
            if (disposing && components != null)
            {
                // This disposes bsOdontologia as well, since it was created with components as its
                // container.
                components.Dispose();
            }
            // Runs on every call, whether disposing is true or false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Landscape A4 is 1169 by 827 hundredths of an inch. With side margins of 35 and 64 the
        /// printable width is 1070, and every table runs from x 25 to 1048. Cell weights in a row
        /// sum to 1, so in the totals row the first cell gets 1023 × 0.1545 ≈ 158 of the width. The
        /// page break at y 445 sits between the observation table and the tooth subreport at y 451,
        /// so the tooth subreport starts on a new page.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RGuiaOdontologia_TISS_3_01_00));
            Detail = new DetailBand();
            xrsProcedimentos = new XRSubreport();
            xrsDentes = new XRSubreport();
            xrTable6 = new XRTable();
            xrTableRow22 = new XRTableRow();
            xrTableCell92 = new XRTableCell();
            xrTableCell93 = new XRTableCell();
            xrTableCell94 = new XRTableCell();
            xrTableCell33 = new XRTableCell();
            xrTableCell40 = new XRTableCell();
            xrTableCell98 = new XRTableCell();
            xrTableRow23 = new XRTableRow();
            xrTableCell95 = new XRTableCell();
            xrTableCell31 = new XRTableCell();
            xrTableCell83 = new XRTableCell();
            xrTableCell34 = new XRTableCell();
            xrTableCell44 = new XRTableCell();
            xrTableCell109 = new XRTableCell();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            xrTableRow2 = new XRTableRow();
            xrTableCell7 = new XRTableCell();
            xrTableCell140 = new XRTableCell();
            xrTableCell9 = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            xrTableCell11 = new XRTableCell();
            xrTableCell12 = new XRTableCell();
            xrLabel8 = new XRLabel();
            xrTable2 = new XRTable();
            xrTableRow3 = new XRTableRow();
            xrTableCell13 = new XRTableCell();
            xrTableRow4 = new XRTableRow();
            xrTableCell18 = new XRTableCell();
            xrTableCell20 = new XRTableCell();
            xrTableCell27 = new XRTableCell();
            xrTableCell89 = new XRTableCell();
            xrTableRow5 = new XRTableRow();
            xrTableCell22 = new XRTableCell();
            xrTableCell23 = new XRTableCell();
            xrTableCell24 = new XRTableCell();
            xrTableCell91 = new XRTableCell();
            xrTableRow43 = new XRTableRow();
            xrTableCell164 = new XRTableCell();
            xrTableCell165 = new XRTableCell();
            xrTableCell166 = new XRTableCell();
            xrTableCell167 = new XRTableCell();
            xrTableRow44 = new XRTableRow();
            xrTableCell169 = new XRTableCell();
            xrTableCell170 = new XRTableCell();
            xrTableCell171 = new XRTableCell();
            xrTableCell172 = new XRTableCell();
            xrTableRow20 = new XRTableRow();
            xrTableCell84 = new XRTableCell();
            xrTableCell100 = new XRTableCell();
            xrTableCell105 = new XRTableCell();
            xrTableCell106 = new XRTableCell();
            xrTableRow21 = new XRTableRow();
            xrTableCell108 = new XRTableCell();
            xrTableCell110 = new XRTableCell();
            xrTableCell111 = new XRTableCell();
            xrTableCell112 = new XRTableCell();
            xrTable14 = new XRTable();
            xrTableRow40 = new XRTableRow();
            xrTableCell42 = new XRTableCell();
            xrTableRow41 = new XRTableRow();
            xrTableCell120 = new XRTableCell();
            xrTableCell121 = new XRTableCell();
            xrTableCell154 = new XRTableCell();
            xrTableCell157 = new XRTableCell();
            xrTableRow42 = new XRTableRow();
            xrTableCell158 = new XRTableCell();
            xrTableCell159 = new XRTableCell();
            xrTableCell160 = new XRTableCell();
            xrTableCell162 = new XRTableCell();
            xrTableRow9 = new XRTableRow();
            xrTableCell36 = new XRTableCell();
            xrTableCell72 = new XRTableCell();
            xrTableCell82 = new XRTableCell();
            xrTableCell16 = new XRTableCell();
            xrTableRow10 = new XRTableRow();
            xrTableCell45 = new XRTableCell();
            xrTableCell85 = new XRTableCell();
            xrTableCell86 = new XRTableCell();
            xrTableCell17 = new XRTableCell();
            xrTable9 = new XRTable();
            xrTableRow28 = new XRTableRow();
            xrTableCell87 = new XRTableCell();
            xrTableRow29 = new XRTableRow();
            xrTableCell99 = new XRTableCell();
            xrLabel2 = new XRLabel();
            xrPageBreak3 = new XRPageBreak();
            xrLabel1 = new XRLabel();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            xrPageInfo3 = new XRPageInfo();
            xrPageInfo4 = new XRPageInfo();
            PageFooter = new PageFooterBand();
            xrTable10 = new XRTable();
            xrTableRow32 = new XRTableRow();
            xrTableCell32 = new XRTableCell();
            xrTableCell57 = new XRTableCell();
            xrTableCell74 = new XRTableCell();
            xrTableCell75 = new XRTableCell();
            xrTableRow33 = new XRTableRow();
            xrTableCell124 = new XRTableCell();
            xrTableCell125 = new XRTableCell();
            xrTableCell126 = new XRTableCell();
            xrTableCell127 = new XRTableCell();
            bsOdontologia = new BindingSource(components);
            ((ISupportInitialize)(xrTable6)).BeginInit();
            ((ISupportInitialize)(xrTable1)).BeginInit();
            ((ISupportInitialize)(xrTable2)).BeginInit();
            ((ISupportInitialize)(xrTable14)).BeginInit();
            ((ISupportInitialize)(xrTable9)).BeginInit();
            ((ISupportInitialize)(xrTable10)).BeginInit();
            ((ISupportInitialize)(bsOdontologia)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrsProcedimentos, xrsDentes, xrTable6, xrTable1, xrLabel8, xrTable2, xrTable14, xrTable9, xrLabel2, xrPageBreak3, xrLabel1 });
            Detail.HeightF = 525.5416F;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrsProcedimentos
            // 
            xrsProcedimentos.LocationFloat = new DevExpress.Utils.PointFloat(25F, 303.1127F);
            xrsProcedimentos.Name = "xrsProcedimentos";
            xrsProcedimentos.SizeF = new SizeF(100F, 23F);
            // 
            // xrsDentes
            // 
            xrsDentes.LocationFloat = new DevExpress.Utils.PointFloat(25F, 451F);
            xrsDentes.Name = "xrsDentes";
            xrsDentes.SizeF = new SizeF(100F, 23F);
            // 
            // xrTable6
            // 
            xrTable6.Font = new Font("Verdana", 6F);
            xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(25F, 331.6708F);
            xrTable6.Name = "xrTable6";
            xrTable6.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTable6.Rows.AddRange(new XRTableRow[] { xrTableRow22, xrTableRow23 });
            xrTable6.SizeF = new SizeF(1023F, 35F);
            xrTable6.StylePriority.UseFont = false;
            xrTable6.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow22
            // 
            xrTableRow22.Cells.AddRange(new XRTableCell[] { xrTableCell92, xrTableCell93, xrTableCell94, xrTableCell33, xrTableCell40, xrTableCell98 });
            xrTableRow22.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableRow22.Name = "xrTableRow22";
            xrTableRow22.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow22.TextAlignment = TextAlignment.TopLeft;
            xrTableRow22.Weight = 0.48D;
            // 
            // xrTableCell92
            // 
            xrTableCell92.BackColor = Color.WhiteSmoke;
            xrTableCell92.BorderColor = Color.Silver;
            xrTableCell92.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
            xrTableCell92.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell92.Name = "xrTableCell92";
            xrTableCell92.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell92.StylePriority.UseBackColor = false;
            xrTableCell92.StylePriority.UseBorders = false;
            xrTableCell92.StylePriority.UseFont = false;
            xrTableCell92.StylePriority.UsePadding = false;
            xrTableCell92.StylePriority.UseTextAlignment = false;
            xrTableCell92.Text = "Data Término do Tratamento";
            xrTableCell92.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell92.Weight = 0.15454545454545454D;
            // 
            // xrTableCell93
            // 
            xrTableCell93.BackColor = Color.WhiteSmoke;
            xrTableCell93.BorderColor = Color.Silver;
            xrTableCell93.Borders = BorderSide.Top;
            xrTableCell93.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell93.Name = "xrTableCell93";
            xrTableCell93.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell93.StylePriority.UseBackColor = false;
            xrTableCell93.StylePriority.UseBorderColor = false;
            xrTableCell93.StylePriority.UseBorders = false;
            xrTableCell93.StylePriority.UseFont = false;
            xrTableCell93.StylePriority.UsePadding = false;
            xrTableCell93.StylePriority.UseTextAlignment = false;
            xrTableCell93.Text = "Tipo de Atendimento";
            xrTableCell93.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell93.Weight = 0.16268941705877132D;
            // 
            // xrTableCell94
            // 
            xrTableCell94.BackColor = Color.WhiteSmoke;
            xrTableCell94.BorderColor = Color.Silver;
            xrTableCell94.Borders = BorderSide.Left | BorderSide.Top;
            xrTableCell94.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell94.Name = "xrTableCell94";
            xrTableCell94.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell94.StylePriority.UseBackColor = false;
            xrTableCell94.StylePriority.UseBorderColor = false;
            xrTableCell94.StylePriority.UseBorders = false;
            xrTableCell94.StylePriority.UseFont = false;
            xrTableCell94.StylePriority.UsePadding = false;
            xrTableCell94.StylePriority.UseTextAlignment = false;
            xrTableCell94.Text = "Tipo de Faturamento";
            xrTableCell94.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell94.Weight = 0.16708240855823864D;
            // 
            // xrTableCell33
            // 
            xrTableCell33.BackColor = Color.Transparent;
            xrTableCell33.BorderColor = Color.Silver;
            xrTableCell33.Borders = BorderSide.Left | BorderSide.Top;
            xrTableCell33.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell33.Name = "xrTableCell33";
            xrTableCell33.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell33.StylePriority.UseBackColor = false;
            xrTableCell33.StylePriority.UseBorders = false;
            xrTableCell33.StylePriority.UseFont = false;
            xrTableCell33.StylePriority.UsePadding = false;
            xrTableCell33.StylePriority.UseTextAlignment = false;
            xrTableCell33.Text = "Total Quantidade US";
            xrTableCell33.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell33.Weight = 0.15204634232954545D;
            // 
            // xrTableCell40
            // 
            xrTableCell40.BackColor = Color.WhiteSmoke;
            xrTableCell40.BorderColor = Color.Silver;
            xrTableCell40.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
            xrTableCell40.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell40.Name = "xrTableCell40";
            xrTableCell40.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell40.StylePriority.UseBackColor = false;
            xrTableCell40.StylePriority.UseBorders = false;
            xrTableCell40.StylePriority.UseFont = false;
            xrTableCell40.StylePriority.UsePadding = false;
            xrTableCell40.StylePriority.UseTextAlignment = false;
            xrTableCell40.Text = "Valor Total R$";
            xrTableCell40.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell40.Weight = 0.18545455932617189D;
            // 
            // xrTableCell98
            // 
            xrTableCell98.BackColor = Color.Transparent;
            xrTableCell98.BorderColor = Color.Silver;
            xrTableCell98.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
            xrTableCell98.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell98.Name = "xrTableCell98";
            xrTableCell98.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell98.StylePriority.UseBackColor = false;
            xrTableCell98.StylePriority.UseBorderColor = false;
            xrTableCell98.StylePriority.UseBorders = false;
            xrTableCell98.StylePriority.UseFont = false;
            xrTableCell98.StylePriority.UsePadding = false;
            xrTableCell98.StylePriority.UseTextAlignment = false;
            xrTableCell98.Text = "Total Franquia/Co-participação R$";
            xrTableCell98.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell98.Weight = 0.1781818181818182D;
            // 
            // xrTableRow23
            // 
            xrTableRow23.Cells.AddRange(new XRTableCell[] { xrTableCell95, xrTableCell31, xrTableCell83, xrTableCell34, xrTableCell44, xrTableCell109 });
            xrTableRow23.Name = "xrTableRow23";
            xrTableRow23.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow23.TextAlignment = TextAlignment.TopLeft;
            xrTableRow23.Weight = 0.52D;
            // 
            // xrTableCell95
            // 
            xrTableCell95.BackColor = Color.WhiteSmoke;
            xrTableCell95.BorderColor = Color.Silver;
            xrTableCell95.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell95.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "dDataTerminoTratamento", "{0:dd/MM/yyyy}") });
            xrTableCell95.Font = new Font("Verdana", 6.65F);
            xrTableCell95.Name = "xrTableCell95";
            xrTableCell95.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell95.StylePriority.UseBackColor = false;
            xrTableCell95.StylePriority.UseFont = false;
            xrTableCell95.StylePriority.UsePadding = false;
            xrTableCell95.StylePriority.UseTextAlignment = false;
            xrTableCell95.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell95.Weight = 0.15454545454545454D;
            // 
            // xrTableCell31
            // 
            xrTableCell31.BackColor = Color.WhiteSmoke;
            xrTableCell31.BorderColor = Color.Silver;
            xrTableCell31.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell31.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sTipoAtendimento") });
            xrTableCell31.Font = new Font("Verdana", 6.65F);
            xrTableCell31.Name = "xrTableCell31";
            xrTableCell31.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell31.StylePriority.UseBackColor = false;
            xrTableCell31.StylePriority.UseBorderColor = false;
            xrTableCell31.StylePriority.UseBorders = false;
            xrTableCell31.StylePriority.UseFont = false;
            xrTableCell31.StylePriority.UsePadding = false;
            xrTableCell31.StylePriority.UseTextAlignment = false;
            xrTableCell31.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell31.Weight = 0.1626894031871449D;
            // 
            // xrTableCell83
            // 
            xrTableCell83.BackColor = Color.WhiteSmoke;
            xrTableCell83.BorderColor = Color.Silver;
            xrTableCell83.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell83.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sTipoFaturamento") });
            xrTableCell83.Font = new Font("Verdana", 6.65F);
            xrTableCell83.Name = "xrTableCell83";
            xrTableCell83.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell83.StylePriority.UseBackColor = false;
            xrTableCell83.StylePriority.UseBorderColor = false;
            xrTableCell83.StylePriority.UseBorders = false;
            xrTableCell83.StylePriority.UseFont = false;
            xrTableCell83.StylePriority.UsePadding = false;
            xrTableCell83.StylePriority.UseTextAlignment = false;
            xrTableCell83.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell83.Weight = 0.16708243630149142D;
            // 
            // xrTableCell34
            // 
            xrTableCell34.BackColor = Color.Transparent;
            xrTableCell34.BorderColor = Color.Silver;
            xrTableCell34.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell34.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "cQuantidadeTotalUS") });
            xrTableCell34.Font = new Font("Verdana", 6.65F);
            xrTableCell34.Name = "xrTableCell34";
            xrTableCell34.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell34.StylePriority.UseBackColor = false;
            xrTableCell34.StylePriority.UseBorders = false;
            xrTableCell34.StylePriority.UseFont = false;
            xrTableCell34.StylePriority.UsePadding = false;
            xrTableCell34.StylePriority.UseTextAlignment = false;
            xrTableCell34.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell34.Weight = 0.15204634232954548D;
            // 
            // xrTableCell44
            // 
            xrTableCell44.BackColor = Color.Transparent;
            xrTableCell44.BorderColor = Color.Silver;
            xrTableCell44.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell44.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "cValorTotalProcedimentos") });
            xrTableCell44.Font = new Font("Verdana", 6.65F);
            xrTableCell44.Name = "xrTableCell44";
            xrTableCell44.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell44.StylePriority.UseBackColor = false;
            xrTableCell44.StylePriority.UseBorders = false;
            xrTableCell44.StylePriority.UseFont = false;
            xrTableCell44.StylePriority.UsePadding = false;
            xrTableCell44.StylePriority.UseTextAlignment = false;
            xrTableCell44.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell44.Weight = 0.18545454545454543D;
            // 
            // xrTableCell109
            // 
            xrTableCell109.BackColor = Color.Transparent;
            xrTableCell109.BorderColor = Color.Silver;
            xrTableCell109.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell109.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "cValorTotalFranquia") });
            xrTableCell109.Font = new Font("Verdana", 6.65F);
            xrTableCell109.Name = "xrTableCell109";
            xrTableCell109.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell109.StylePriority.UseBackColor = false;
            xrTableCell109.StylePriority.UseBorderColor = false;
            xrTableCell109.StylePriority.UseBorders = false;
            xrTableCell109.StylePriority.UseFont = false;
            xrTableCell109.StylePriority.UsePadding = false;
            xrTableCell109.StylePriority.UseTextAlignment = false;
            xrTableCell109.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell109.Weight = 0.1781818181818182D;
            // 
            // xrTable1
            // 
            xrTable1.BackColor = Color.WhiteSmoke;
            xrTable1.Font = new Font("Verdana", 6.65F);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(25F, 37.79022F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1, xrTableRow2 });
            xrTable1.SizeF = new SizeF(1023F, 40F);
            xrTable1.StylePriority.UseBackColor = false;
            xrTable1.StylePriority.UseFont = false;
            xrTable1.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell4, xrTableCell2, xrTableCell5, xrTableCell3, xrTableCell6 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow1.TextAlignment = TextAlignment.TopLeft;
            xrTableRow1.Weight = 0.48D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.BackColor = Color.Transparent;
            xrTableCell1.BorderColor = Color.Silver;
            xrTableCell1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
            xrTableCell1.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell1.StylePriority.UseBackColor = false;
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.StylePriority.UsePadding = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "Registro ANS / CNPJ";
            xrTableCell1.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell1.Weight = 0.15454546841708094D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.BackColor = Color.WhiteSmoke;
            xrTableCell4.BorderColor = Color.Silver;
            xrTableCell4.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell4.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell4.StylePriority.UseBackColor = false;
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.StylePriority.UsePadding = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "Data da Autorização";
            xrTableCell4.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell4.Weight = 0.16268941705877132D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.BackColor = Color.WhiteSmoke;
            xrTableCell2.BorderColor = Color.Silver;
            xrTableCell2.Borders = BorderSide.Top;
            xrTableCell2.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.StylePriority.UsePadding = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.Text = "Senha";
            xrTableCell2.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell2.Weight = 0.16708240855823864D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.BackColor = Color.WhiteSmoke;
            xrTableCell5.BorderColor = Color.Silver;
            xrTableCell5.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
            xrTableCell5.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.StylePriority.UsePadding = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "Data Validade da Senha";
            xrTableCell5.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell5.Weight = 0.16814480868252837D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.BackColor = Color.WhiteSmoke;
            xrTableCell3.BorderColor = Color.Silver;
            xrTableCell3.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell3.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.StylePriority.UsePadding = false;
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.Text = "N° Guia Principal";
            xrTableCell3.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell3.Weight = 0.1693560791015625D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.BackColor = Color.WhiteSmoke;
            xrTableCell6.BorderColor = Color.Silver;
            xrTableCell6.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell6.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell6.StylePriority.UseBackColor = false;
            xrTableCell6.StylePriority.UseBorderColor = false;
            xrTableCell6.StylePriority.UseFont = false;
            xrTableCell6.StylePriority.UsePadding = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.Text = "N° Guia Operadora";
            xrTableCell6.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell6.Weight = 0.1781818181818182D;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell7, xrTableCell140, xrTableCell9, xrTableCell10, xrTableCell11, xrTableCell12 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow2.TextAlignment = TextAlignment.TopLeft;
            xrTableRow2.Weight = 0.52D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.BackColor = Color.Transparent;
            xrTableCell7.BorderColor = Color.Silver;
            xrTableCell7.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sRegistroANS") });
            xrTableCell7.Font = new Font("Verdana", 6.65F);
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell7.StylePriority.UseBackColor = false;
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.StylePriority.UsePadding = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell7.Weight = 0.1545454406738281D;
            // 
            // xrTableCell140
            // 
            xrTableCell140.BackColor = Color.WhiteSmoke;
            xrTableCell140.BorderColor = Color.Silver;
            xrTableCell140.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell140.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "dDataAutorizacao", "{0:dd/MM/yyyy}") });
            xrTableCell140.Font = new Font("Verdana", 6.65F);
            xrTableCell140.Name = "xrTableCell140";
            xrTableCell140.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell140.StylePriority.UseBackColor = false;
            xrTableCell140.StylePriority.UseFont = false;
            xrTableCell140.StylePriority.UsePadding = false;
            xrTableCell140.StylePriority.UseTextAlignment = false;
            xrTableCell140.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell140.Weight = 0.1626893615722656D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.BackColor = Color.WhiteSmoke;
            xrTableCell9.BorderColor = Color.Silver;
            xrTableCell9.Borders = BorderSide.Bottom;
            xrTableCell9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sSenhaAutorizacao", "{0:dd/MM/yyyy}") });
            xrTableCell9.Font = new Font("Verdana", 6.65F);
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell9.StylePriority.UseBorders = false;
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.StylePriority.UsePadding = false;
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell9.Weight = 0.1670824640447443D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.BackColor = Color.WhiteSmoke;
            xrTableCell10.BorderColor = Color.Silver;
            xrTableCell10.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell10.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "dDataValidadeSenha", "{0:dd/MM/yyyy}") });
            xrTableCell10.Font = new Font("Verdana", 6.65F);
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell10.StylePriority.UseBorders = false;
            xrTableCell10.StylePriority.UseFont = false;
            xrTableCell10.StylePriority.UsePadding = false;
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell10.Weight = 0.1681448641690341D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.BackColor = Color.WhiteSmoke;
            xrTableCell11.BorderColor = Color.Silver;
            xrTableCell11.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell11.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sNumeroGuiaPrincipal", "{0:dd/MM/yyyy}") });
            xrTableCell11.Font = new Font("Verdana", 6.65F);
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell11.StylePriority.UseFont = false;
            xrTableCell11.StylePriority.UsePadding = false;
            xrTableCell11.StylePriority.UseTextAlignment = false;
            xrTableCell11.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell11.Weight = 0.16935602361505678D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.BackColor = Color.WhiteSmoke;
            xrTableCell12.BorderColor = Color.Silver;
            xrTableCell12.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell12.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sNumeroGuiaOperadora") });
            xrTableCell12.Font = new Font("Verdana", 6.65F);
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell12.StylePriority.UseBackColor = false;
            xrTableCell12.StylePriority.UseFont = false;
            xrTableCell12.StylePriority.UsePadding = false;
            xrTableCell12.StylePriority.UseTextAlignment = false;
            xrTableCell12.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell12.Weight = 0.17818184592507105D;
            // 
            // xrLabel8
            // 
            xrLabel8.Font = new Font("Verdana", 11F, FontStyle.Bold);
            xrLabel8.ForeColor = Color.SteelBlue;
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(425F, 4.870819F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new SizeF(300F, 26F);
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.Text = "Guia de Tratamento Odontológico";
            xrLabel8.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // xrTable2
            // 
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(25.00003F, 176.6708F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow3, xrTableRow4, xrTableRow5, xrTableRow43, xrTableRow44, xrTableRow20, xrTableRow21 });
            xrTable2.SizeF = new SizeF(1023F, 120F);
            xrTable2.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell13 });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow3.TextAlignment = TextAlignment.TopLeft;
            xrTableRow3.Weight = 0.1511627906976744D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.BackColor = Color.WhiteSmoke;
            xrTableCell13.BorderColor = Color.Silver;
            xrTableCell13.Borders = BorderSide.All;
            xrTableCell13.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell13.Multiline = true;
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell13.StylePriority.UseBorders = false;
            xrTableCell13.StylePriority.UseFont = false;
            xrTableCell13.StylePriority.UseTextAlignment = false;
            xrTableCell13.Text = "Dados do Contratado Responsável pelo Tratamento";
            xrTableCell13.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell13.Weight = 1D;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new XRTableCell[] { xrTableCell18, xrTableCell20, xrTableCell27, xrTableCell89 });
            xrTableRow4.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow4.TextAlignment = TextAlignment.TopLeft;
            xrTableRow4.Weight = 0.1511627906976744D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.BackColor = Color.WhiteSmoke;
            xrTableCell18.BorderColor = Color.Silver;
            xrTableCell18.Borders = BorderSide.Left | BorderSide.Right;
            xrTableCell18.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell18.StylePriority.UseBackColor = false;
            xrTableCell18.StylePriority.UseFont = false;
            xrTableCell18.StylePriority.UsePadding = false;
            xrTableCell18.StylePriority.UseTextAlignment = false;
            xrTableCell18.Text = "Nome do Profissional Solicitante";
            xrTableCell18.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell18.Weight = 0.7200000554865057D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.BackColor = Color.WhiteSmoke;
            xrTableCell20.BorderColor = Color.Silver;
            xrTableCell20.Borders = BorderSide.Right;
            xrTableCell20.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell20.StylePriority.UseBackColor = false;
            xrTableCell20.StylePriority.UseFont = false;
            xrTableCell20.StylePriority.UsePadding = false;
            xrTableCell20.StylePriority.UseTextAlignment = false;
            xrTableCell20.Text = "N° CRO";
            xrTableCell20.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell20.Weight = 0.12141612659801138D;
            // 
            // xrTableCell27
            // 
            xrTableCell27.BackColor = Color.WhiteSmoke;
            xrTableCell27.BorderColor = Color.Silver;
            xrTableCell27.Borders = BorderSide.Right;
            xrTableCell27.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell27.StylePriority.UseFont = false;
            xrTableCell27.StylePriority.UsePadding = false;
            xrTableCell27.StylePriority.UseTextAlignment = false;
            xrTableCell27.Text = "UF";
            xrTableCell27.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell27.Weight = 0.028668934215198866D;
            // 
            // xrTableCell89
            // 
            xrTableCell89.BackColor = Color.WhiteSmoke;
            xrTableCell89.BorderColor = Color.Silver;
            xrTableCell89.Borders = BorderSide.Right;
            xrTableCell89.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell89.Name = "xrTableCell89";
            xrTableCell89.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell89.StylePriority.UseBackColor = false;
            xrTableCell89.StylePriority.UseBorderColor = false;
            xrTableCell89.StylePriority.UseBorders = false;
            xrTableCell89.StylePriority.UseFont = false;
            xrTableCell89.StylePriority.UsePadding = false;
            xrTableCell89.StylePriority.UseTextAlignment = false;
            xrTableCell89.Text = "Cód. CBOS";
            xrTableCell89.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell89.Weight = 0.1299148837002841D;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new XRTableCell[] { xrTableCell22, xrTableCell23, xrTableCell24, xrTableCell91 });
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow5.TextAlignment = TextAlignment.TopLeft;
            xrTableRow5.Weight = 0.16279069767441862D;
            // 
            // xrTableCell22
            // 
            xrTableCell22.BackColor = Color.WhiteSmoke;
            xrTableCell22.BorderColor = Color.Silver;
            xrTableCell22.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell22.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sNomeProfissionalSol") });
            xrTableCell22.Font = new Font("Verdana", 6.65F);
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell22.StylePriority.UseBackColor = false;
            xrTableCell22.StylePriority.UseFont = false;
            xrTableCell22.StylePriority.UsePadding = false;
            xrTableCell22.StylePriority.UseTextAlignment = false;
            xrTableCell22.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell22.Weight = 0.7200001109730114D;
            // 
            // xrTableCell23
            // 
            xrTableCell23.BackColor = Color.WhiteSmoke;
            xrTableCell23.BorderColor = Color.Silver;
            xrTableCell23.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell23.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sCROProfissionalSol") });
            xrTableCell23.Font = new Font("Verdana", 6.65F);
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell23.StylePriority.UseBackColor = false;
            xrTableCell23.StylePriority.UseFont = false;
            xrTableCell23.StylePriority.UsePadding = false;
            xrTableCell23.StylePriority.UseTextAlignment = false;
            xrTableCell23.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell23.Weight = 0.12141596013849432D;
            // 
            // xrTableCell24
            // 
            xrTableCell24.BackColor = Color.WhiteSmoke;
            xrTableCell24.BorderColor = Color.Silver;
            xrTableCell24.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell24.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sUFProfissionalSol") });
            xrTableCell24.Font = new Font("Verdana", 6.65F);
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell24.StylePriority.UseFont = false;
            xrTableCell24.StylePriority.UsePadding = false;
            xrTableCell24.StylePriority.UseTextAlignment = false;
            xrTableCell24.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell24.Weight = 0.028668878728693198D;
            // 
            // xrTableCell91
            // 
            xrTableCell91.BackColor = Color.WhiteSmoke;
            xrTableCell91.BorderColor = Color.Silver;
            xrTableCell91.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell91.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sCBOSProfissionalSol") });
            xrTableCell91.Font = new Font("Verdana", 6.65F);
            xrTableCell91.Name = "xrTableCell91";
            xrTableCell91.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell91.StylePriority.UseBackColor = false;
            xrTableCell91.StylePriority.UseBorderColor = false;
            xrTableCell91.StylePriority.UseBorders = false;
            xrTableCell91.StylePriority.UseFont = false;
            xrTableCell91.StylePriority.UsePadding = false;
            xrTableCell91.StylePriority.UseTextAlignment = false;
            xrTableCell91.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell91.Weight = 0.12991505015980107D;
            // 
            // xrTableRow43
            // 
            xrTableRow43.Cells.AddRange(new XRTableCell[] { xrTableCell164, xrTableCell165, xrTableCell166, xrTableCell167 });
            xrTableRow43.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableRow43.Name = "xrTableRow43";
            xrTableRow43.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow43.TextAlignment = TextAlignment.TopLeft;
            xrTableRow43.Weight = 0.1511627906976744D;
            // 
            // xrTableCell164
            // 
            xrTableCell164.BackColor = Color.Transparent;
            xrTableCell164.BorderColor = Color.Silver;
            xrTableCell164.Borders = BorderSide.Left | BorderSide.Right;
            xrTableCell164.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell164.Name = "xrTableCell164";
            xrTableCell164.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell164.StylePriority.UseBackColor = false;
            xrTableCell164.StylePriority.UseBorders = false;
            xrTableCell164.StylePriority.UseFont = false;
            xrTableCell164.StylePriority.UsePadding = false;
            xrTableCell164.StylePriority.UseTextAlignment = false;
            xrTableCell164.Text = "Nome do Contratado Executante (1)";
            xrTableCell164.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell164.Weight = 0.72D;
            // 
            // xrTableCell165
            // 
            xrTableCell165.BackColor = Color.Transparent;
            xrTableCell165.BorderColor = Color.Silver;
            xrTableCell165.Borders = BorderSide.Right;
            xrTableCell165.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell165.Multiline = true;
            xrTableCell165.Name = "xrTableCell165";
            xrTableCell165.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell165.StylePriority.UseBackColor = false;
            xrTableCell165.StylePriority.UseBorders = false;
            xrTableCell165.StylePriority.UseFont = false;
            xrTableCell165.StylePriority.UsePadding = false;
            xrTableCell165.StylePriority.UseTextAlignment = false;
            xrTableCell165.Text = "N° CRO\r\n";
            xrTableCell165.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell165.Weight = 0.12141618208451707D;
            // 
            // xrTableCell166
            // 
            xrTableCell166.BackColor = Color.Transparent;
            xrTableCell166.BorderColor = Color.Silver;
            xrTableCell166.Borders = BorderSide.Right;
            xrTableCell166.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell166.Name = "xrTableCell166";
            xrTableCell166.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell166.StylePriority.UseBackColor = false;
            xrTableCell166.StylePriority.UseBorders = false;
            xrTableCell166.StylePriority.UseFont = false;
            xrTableCell166.StylePriority.UsePadding = false;
            xrTableCell166.StylePriority.UseTextAlignment = false;
            xrTableCell166.Text = "UF";
            xrTableCell166.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell166.Weight = 0.028668934215198852D;
            // 
            // xrTableCell167
            // 
            xrTableCell167.BackColor = Color.WhiteSmoke;
            xrTableCell167.BorderColor = Color.Silver;
            xrTableCell167.Borders = BorderSide.Right;
            xrTableCell167.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell167.Name = "xrTableCell167";
            xrTableCell167.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell167.StylePriority.UseBorders = false;
            xrTableCell167.StylePriority.UseFont = false;
            xrTableCell167.StylePriority.UsePadding = false;
            xrTableCell167.StylePriority.UseTextAlignment = false;
            xrTableCell167.Text = "Cód. CNES";
            xrTableCell167.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell167.Weight = 0.1299148837002841D;
            // 
            // xrTableRow44
            // 
            xrTableRow44.Cells.AddRange(new XRTableCell[] { xrTableCell169, xrTableCell170, xrTableCell171, xrTableCell172 });
            xrTableRow44.Name = "xrTableRow44";
            xrTableRow44.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow44.TextAlignment = TextAlignment.TopLeft;
            xrTableRow44.Weight = 0.13953488372093023D;
            // 
            // xrTableCell169
            // 
            xrTableCell169.BackColor = Color.Transparent;
            xrTableCell169.BorderColor = Color.Silver;
            xrTableCell169.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell169.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sNomeProfissionalExec_Primeiro") });
            xrTableCell169.Font = new Font("Verdana", 6.65F);
            xrTableCell169.Name = "xrTableCell169";
            xrTableCell169.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell169.StylePriority.UseBackColor = false;
            xrTableCell169.StylePriority.UseBorders = false;
            xrTableCell169.StylePriority.UseFont = false;
            xrTableCell169.StylePriority.UsePadding = false;
            xrTableCell169.StylePriority.UseTextAlignment = false;
            xrTableCell169.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell169.Weight = 0.7200001109730113D;
            // 
            // xrTableCell170
            // 
            xrTableCell170.BackColor = Color.Transparent;
            xrTableCell170.BorderColor = Color.Silver;
            xrTableCell170.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell170.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sCROProfissionalExec_Primeiro") });
            xrTableCell170.Font = new Font("Verdana", 6.65F);
            xrTableCell170.Name = "xrTableCell170";
            xrTableCell170.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell170.StylePriority.UseBackColor = false;
            xrTableCell170.StylePriority.UseFont = false;
            xrTableCell170.StylePriority.UsePadding = false;
            xrTableCell170.StylePriority.UseTextAlignment = false;
            xrTableCell170.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell170.Weight = 0.12141596013849429D;
            // 
            // xrTableCell171
            // 
            xrTableCell171.BackColor = Color.Transparent;
            xrTableCell171.BorderColor = Color.Silver;
            xrTableCell171.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell171.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sUFProfissionalExec_Primeiro") });
            xrTableCell171.Font = new Font("Verdana", 6.65F);
            xrTableCell171.Name = "xrTableCell171";
            xrTableCell171.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell171.StylePriority.UseBackColor = false;
            xrTableCell171.StylePriority.UseFont = false;
            xrTableCell171.StylePriority.UsePadding = false;
            xrTableCell171.StylePriority.UseTextAlignment = false;
            xrTableCell171.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell171.Weight = 0.028669156161221603D;
            // 
            // xrTableCell172
            // 
            xrTableCell172.BackColor = Color.WhiteSmoke;
            xrTableCell172.BorderColor = Color.Silver;
            xrTableCell172.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell172.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sCodCNESExec_Primeiro") });
            xrTableCell172.Font = new Font("Verdana", 6.65F);
            xrTableCell172.Name = "xrTableCell172";
            xrTableCell172.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell172.StylePriority.UseBorders = false;
            xrTableCell172.StylePriority.UseFont = false;
            xrTableCell172.StylePriority.UsePadding = false;
            xrTableCell172.StylePriority.UseTextAlignment = false;
            xrTableCell172.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell172.Weight = 0.12991477272727267D;
            // 
            // xrTableRow20
            // 
            xrTableRow20.Cells.AddRange(new XRTableCell[] { xrTableCell84, xrTableCell100, xrTableCell105, xrTableCell106 });
            xrTableRow20.Name = "xrTableRow20";
            xrTableRow20.Weight = 0.13953488372093023D;
            // 
            // xrTableCell84
            // 
            xrTableCell84.BackColor = Color.WhiteSmoke;
            xrTableCell84.BorderColor = Color.Silver;
            xrTableCell84.Borders = BorderSide.Left | BorderSide.Right;
            xrTableCell84.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell84.Name = "xrTableCell84";
            xrTableCell84.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell84.StylePriority.UseBackColor = false;
            xrTableCell84.StylePriority.UseBorderColor = false;
            xrTableCell84.StylePriority.UseBorders = false;
            xrTableCell84.StylePriority.UseFont = false;
            xrTableCell84.StylePriority.UsePadding = false;
            xrTableCell84.StylePriority.UseTextAlignment = false;
            xrTableCell84.Text = "Nome do Profissional Executante (2)";
            xrTableCell84.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell84.Weight = 0.7200000278441436D;
            // 
            // xrTableCell100
            // 
            xrTableCell100.BackColor = Color.WhiteSmoke;
            xrTableCell100.BorderColor = Color.Silver;
            xrTableCell100.Borders = BorderSide.Right;
            xrTableCell100.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell100.Name = "xrTableCell100";
            xrTableCell100.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell100.StylePriority.UseBackColor = false;
            xrTableCell100.StylePriority.UseBorderColor = false;
            xrTableCell100.StylePriority.UseBorders = false;
            xrTableCell100.StylePriority.UseFont = false;
            xrTableCell100.StylePriority.UsePadding = false;
            xrTableCell100.StylePriority.UseTextAlignment = false;
            xrTableCell100.Text = "N° CRO";
            xrTableCell100.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell100.Weight = 0.12141607101062263D;
            // 
            // xrTableCell105
            // 
            xrTableCell105.BackColor = Color.WhiteSmoke;
            xrTableCell105.BorderColor = Color.Silver;
            xrTableCell105.Borders = BorderSide.Right;
            xrTableCell105.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell105.Name = "xrTableCell105";
            xrTableCell105.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell105.StylePriority.UseBackColor = false;
            xrTableCell105.StylePriority.UseBorderColor = false;
            xrTableCell105.StylePriority.UseBorders = false;
            xrTableCell105.StylePriority.UseFont = false;
            xrTableCell105.StylePriority.UsePadding = false;
            xrTableCell105.StylePriority.UseTextAlignment = false;
            xrTableCell105.Text = "UF";
            xrTableCell105.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell105.Weight = 0.028669149225409196D;
            // 
            // xrTableCell106
            // 
            xrTableCell106.BackColor = Color.WhiteSmoke;
            xrTableCell106.BorderColor = Color.Silver;
            xrTableCell106.Borders = BorderSide.Left | BorderSide.Right;
            xrTableCell106.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell106.Name = "xrTableCell106";
            xrTableCell106.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell106.StylePriority.UseBackColor = false;
            xrTableCell106.StylePriority.UseBorderColor = false;
            xrTableCell106.StylePriority.UseBorders = false;
            xrTableCell106.StylePriority.UseFont = false;
            xrTableCell106.StylePriority.UsePadding = false;
            xrTableCell106.StylePriority.UseTextAlignment = false;
            xrTableCell106.Text = "Cód. CBOS";
            xrTableCell106.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell106.Weight = 0.12991475191982457D;
            // 
            // xrTableRow21
            // 
            xrTableRow21.Cells.AddRange(new XRTableCell[] { xrTableCell108, xrTableCell110, xrTableCell111, xrTableCell112 });
            xrTableRow21.Name = "xrTableRow21";
            xrTableRow21.Weight = 0.10465116279069768D;
            // 
            // xrTableCell108
            // 
            xrTableCell108.BackColor = Color.WhiteSmoke;
            xrTableCell108.BorderColor = Color.Silver;
            xrTableCell108.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell108.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sNomeProfissionalExec_Segundo") });
            xrTableCell108.Font = new Font("Verdana", 6.65F);
            xrTableCell108.Name = "xrTableCell108";
            xrTableCell108.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell108.StylePriority.UseBackColor = false;
            xrTableCell108.StylePriority.UseBorderColor = false;
            xrTableCell108.StylePriority.UseBorders = false;
            xrTableCell108.StylePriority.UseFont = false;
            xrTableCell108.StylePriority.UsePadding = false;
            xrTableCell108.StylePriority.UseTextAlignment = false;
            xrTableCell108.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell108.Weight = 0.7200000278441436D;
            // 
            // xrTableCell110
            // 
            xrTableCell110.BackColor = Color.WhiteSmoke;
            xrTableCell110.BorderColor = Color.Silver;
            xrTableCell110.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell110.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sCROProfissionalExec_Segundo") });
            xrTableCell110.Font = new Font("Verdana", 6.65F);
            xrTableCell110.Name = "xrTableCell110";
            xrTableCell110.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell110.StylePriority.UseBackColor = false;
            xrTableCell110.StylePriority.UseBorderColor = false;
            xrTableCell110.StylePriority.UseBorders = false;
            xrTableCell110.StylePriority.UseFont = false;
            xrTableCell110.StylePriority.UsePadding = false;
            xrTableCell110.StylePriority.UseTextAlignment = false;
            xrTableCell110.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell110.Weight = 0.12141607101062263D;
            // 
            // xrTableCell111
            // 
            xrTableCell111.BackColor = Color.WhiteSmoke;
            xrTableCell111.BorderColor = Color.Silver;
            xrTableCell111.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell111.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sUFProfissionalExec_Segundo") });
            xrTableCell111.Font = new Font("Verdana", 6.65F);
            xrTableCell111.Name = "xrTableCell111";
            xrTableCell111.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell111.StylePriority.UseBackColor = false;
            xrTableCell111.StylePriority.UseBorderColor = false;
            xrTableCell111.StylePriority.UseBorders = false;
            xrTableCell111.StylePriority.UseFont = false;
            xrTableCell111.StylePriority.UsePadding = false;
            xrTableCell111.StylePriority.UseTextAlignment = false;
            xrTableCell111.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell111.Weight = 0.028669260198420532D;
            // 
            // xrTableCell112
            // 
            xrTableCell112.BackColor = Color.WhiteSmoke;
            xrTableCell112.BorderColor = Color.Silver;
            xrTableCell112.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell112.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sCBOSProfissionalExec_Segundo") });
            xrTableCell112.Font = new Font("Verdana", 6.65F);
            xrTableCell112.Name = "xrTableCell112";
            xrTableCell112.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell112.StylePriority.UseBackColor = false;
            xrTableCell112.StylePriority.UseBorderColor = false;
            xrTableCell112.StylePriority.UseBorders = false;
            xrTableCell112.StylePriority.UseFont = false;
            xrTableCell112.StylePriority.UsePadding = false;
            xrTableCell112.StylePriority.UseTextAlignment = false;
            xrTableCell112.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell112.Weight = 0.1299146409468132D;
            // 
            // xrTable14
            // 
            xrTable14.Font = new Font("Verdana", 6.65F);
            xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(25F, 81.67082F);
            xrTable14.Name = "xrTable14";
            xrTable14.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTable14.Rows.AddRange(new XRTableRow[] { xrTableRow40, xrTableRow41, xrTableRow42, xrTableRow9, xrTableRow10 });
            xrTable14.SizeF = new SizeF(1023F, 90F);
            xrTable14.StylePriority.UseFont = false;
            xrTable14.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow40
            // 
            xrTableRow40.Cells.AddRange(new XRTableCell[] { xrTableCell42 });
            xrTableRow40.Name = "xrTableRow40";
            xrTableRow40.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow40.TextAlignment = TextAlignment.TopLeft;
            xrTableRow40.Weight = 0.1791044776119403D;
            // 
            // xrTableCell42
            // 
            xrTableCell42.BackColor = Color.WhiteSmoke;
            xrTableCell42.BorderColor = Color.Silver;
            xrTableCell42.Borders = BorderSide.All;
            xrTableCell42.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell42.Multiline = true;
            xrTableCell42.Name = "xrTableCell42";
            xrTableCell42.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell42.StylePriority.UseBorders = false;
            xrTableCell42.StylePriority.UseFont = false;
            xrTableCell42.StylePriority.UseTextAlignment = false;
            xrTableCell42.Text = "Dados do Beneficiário";
            xrTableCell42.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell42.Weight = 1D;
            // 
            // xrTableRow41
            // 
            xrTableRow41.Cells.AddRange(new XRTableCell[] { xrTableCell120, xrTableCell121, xrTableCell154, xrTableCell157 });
            xrTableRow41.Name = "xrTableRow41";
            xrTableRow41.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow41.TextAlignment = TextAlignment.TopLeft;
            xrTableRow41.Weight = 0.1791044776119403D;
            // 
            // xrTableCell120
            // 
            xrTableCell120.BackColor = Color.Transparent;
            xrTableCell120.BorderColor = Color.Silver;
            xrTableCell120.Borders = BorderSide.Left;
            xrTableCell120.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell120.Name = "xrTableCell120";
            xrTableCell120.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell120.StylePriority.UseBackColor = false;
            xrTableCell120.StylePriority.UseFont = false;
            xrTableCell120.StylePriority.UsePadding = false;
            xrTableCell120.StylePriority.UseTextAlignment = false;
            xrTableCell120.Text = "N° da Carteira";
            xrTableCell120.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell120.Weight = 0.1918181818181818D;
            // 
            // xrTableCell121
            // 
            xrTableCell121.BackColor = Color.Transparent;
            xrTableCell121.BorderColor = Color.Silver;
            xrTableCell121.Borders = BorderSide.Left;
            xrTableCell121.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell121.Name = "xrTableCell121";
            xrTableCell121.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell121.StylePriority.UseBackColor = false;
            xrTableCell121.StylePriority.UseFont = false;
            xrTableCell121.StylePriority.UsePadding = false;
            xrTableCell121.StylePriority.UseTextAlignment = false;
            xrTableCell121.Text = "Nome do Plano";
            xrTableCell121.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell121.Weight = 0.1709090909090909D;
            // 
            // xrTableCell154
            // 
            xrTableCell154.BackColor = Color.WhiteSmoke;
            xrTableCell154.BorderColor = Color.Silver;
            xrTableCell154.Borders = BorderSide.Left | BorderSide.Right;
            xrTableCell154.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell154.Name = "xrTableCell154";
            xrTableCell154.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell154.StylePriority.UseFont = false;
            xrTableCell154.StylePriority.UsePadding = false;
            xrTableCell154.StylePriority.UseTextAlignment = false;
            xrTableCell154.Text = "Nome da Empresa";
            xrTableCell154.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell154.Weight = 0.47868896484374995D;
            // 
            // xrTableCell157
            // 
            xrTableCell157.BackColor = Color.WhiteSmoke;
            xrTableCell157.BorderColor = Color.Silver;
            xrTableCell157.Borders = BorderSide.Right;
            xrTableCell157.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell157.Name = "xrTableCell157";
            xrTableCell157.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell157.StylePriority.UseFont = false;
            xrTableCell157.StylePriority.UsePadding = false;
            xrTableCell157.StylePriority.UseTextAlignment = false;
            xrTableCell157.Text = "Cartão Nacional de Saúde";
            xrTableCell157.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell157.Weight = 0.15858376242897732D;
            // 
            // xrTableRow42
            // 
            xrTableRow42.Cells.AddRange(new XRTableCell[] { xrTableCell158, xrTableCell159, xrTableCell160, xrTableCell162 });
            xrTableRow42.Name = "xrTableRow42";
            xrTableRow42.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow42.TextAlignment = TextAlignment.TopLeft;
            xrTableRow42.Weight = 0.22388059701492538D;
            // 
            // xrTableCell158
            // 
            xrTableCell158.BackColor = Color.Transparent;
            xrTableCell158.BorderColor = Color.Silver;
            xrTableCell158.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell158.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sNumeroCarteira") });
            xrTableCell158.Font = new Font("Verdana", 6.65F);
            xrTableCell158.Name = "xrTableCell158";
            xrTableCell158.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell158.StylePriority.UseBackColor = false;
            xrTableCell158.StylePriority.UseFont = false;
            xrTableCell158.StylePriority.UsePadding = false;
            xrTableCell158.StylePriority.UseTextAlignment = false;
            xrTableCell158.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell158.Weight = 0.1918181818181818D;
            // 
            // xrTableCell159
            // 
            xrTableCell159.BackColor = Color.Transparent;
            xrTableCell159.BorderColor = Color.Silver;
            xrTableCell159.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell159.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sPlanoBeneficiario") });
            xrTableCell159.Font = new Font("Verdana", 6.65F);
            xrTableCell159.Name = "xrTableCell159";
            xrTableCell159.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell159.StylePriority.UseBackColor = false;
            xrTableCell159.StylePriority.UseFont = false;
            xrTableCell159.StylePriority.UsePadding = false;
            xrTableCell159.StylePriority.UseTextAlignment = false;
            xrTableCell159.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell159.Weight = 0.1709090909090909D;
            // 
            // xrTableCell160
            // 
            xrTableCell160.BackColor = Color.WhiteSmoke;
            xrTableCell160.BorderColor = Color.Silver;
            xrTableCell160.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell160.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sNomeEmpresa") });
            xrTableCell160.Font = new Font("Verdana", 6.65F);
            xrTableCell160.Name = "xrTableCell160";
            xrTableCell160.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell160.StylePriority.UseFont = false;
            xrTableCell160.StylePriority.UsePadding = false;
            xrTableCell160.StylePriority.UseTextAlignment = false;
            xrTableCell160.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell160.Weight = 0.47868896484375D;
            // 
            // xrTableCell162
            // 
            xrTableCell162.BackColor = Color.WhiteSmoke;
            xrTableCell162.BorderColor = Color.Silver;
            xrTableCell162.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell162.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sNumeroCNS") });
            xrTableCell162.Font = new Font("Verdana", 6.65F);
            xrTableCell162.Name = "xrTableCell162";
            xrTableCell162.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell162.StylePriority.UseFont = false;
            xrTableCell162.StylePriority.UsePadding = false;
            xrTableCell162.StylePriority.UseTextAlignment = false;
            xrTableCell162.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell162.Weight = 0.15858376242897732D;
            // 
            // xrTableRow9
            // 
            xrTableRow9.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableRow9.Cells.AddRange(new XRTableCell[] { xrTableCell36, xrTableCell72, xrTableCell82, xrTableCell16 });
            xrTableRow9.Name = "xrTableRow9";
            xrTableRow9.StylePriority.UseBorders = false;
            xrTableRow9.Weight = 0.22388059701492538D;
            // 
            // xrTableCell36
            // 
            xrTableCell36.BackColor = Color.Transparent;
            xrTableCell36.BorderColor = Color.Silver;
            xrTableCell36.Borders = BorderSide.Left | BorderSide.Right;
            xrTableCell36.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell36.Name = "xrTableCell36";
            xrTableCell36.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell36.StylePriority.UseBackColor = false;
            xrTableCell36.StylePriority.UseBorderColor = false;
            xrTableCell36.StylePriority.UseBorders = false;
            xrTableCell36.StylePriority.UseFont = false;
            xrTableCell36.StylePriority.UsePadding = false;
            xrTableCell36.StylePriority.UseTextAlignment = false;
            xrTableCell36.Text = "Nome";
            xrTableCell36.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell36.Weight = 0.36363636363636365D;
            // 
            // xrTableCell72
            // 
            xrTableCell72.BackColor = Color.WhiteSmoke;
            xrTableCell72.BorderColor = Color.Silver;
            xrTableCell72.Borders = BorderSide.Right;
            xrTableCell72.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell72.Name = "xrTableCell72";
            xrTableCell72.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell72.StylePriority.UseBackColor = false;
            xrTableCell72.StylePriority.UseBorderColor = false;
            xrTableCell72.StylePriority.UseBorders = false;
            xrTableCell72.StylePriority.UseFont = false;
            xrTableCell72.StylePriority.UsePadding = false;
            xrTableCell72.StylePriority.UseTextAlignment = false;
            xrTableCell72.Text = "N° Telefone";
            xrTableCell72.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell72.Weight = 0.13636374733664774D;
            // 
            // xrTableCell82
            // 
            xrTableCell82.BackColor = Color.WhiteSmoke;
            xrTableCell82.BorderColor = Color.Silver;
            xrTableCell82.Borders = BorderSide.Right;
            xrTableCell82.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell82.Name = "xrTableCell82";
            xrTableCell82.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell82.StylePriority.UseBackColor = false;
            xrTableCell82.StylePriority.UseBorderColor = false;
            xrTableCell82.StylePriority.UseBorders = false;
            xrTableCell82.StylePriority.UseFont = false;
            xrTableCell82.StylePriority.UsePadding = false;
            xrTableCell82.StylePriority.UseTextAlignment = false;
            xrTableCell82.Text = "Nome do titular";
            xrTableCell82.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell82.Weight = 0.37008494984019885D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.BackColor = Color.Transparent;
            xrTableCell16.BorderColor = Color.Silver;
            xrTableCell16.Borders = BorderSide.Right;
            xrTableCell16.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell16.StylePriority.UseBackColor = false;
            xrTableCell16.StylePriority.UseBorderColor = false;
            xrTableCell16.StylePriority.UseBorders = false;
            xrTableCell16.StylePriority.UseFont = false;
            xrTableCell16.StylePriority.UsePadding = false;
            xrTableCell16.StylePriority.UseTextAlignment = false;
            xrTableCell16.Text = "Atendimento a RN";
            xrTableCell16.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell16.Weight = 0.12991493918678979D;
            // 
            // xrTableRow10
            // 
            xrTableRow10.BorderColor = Color.Silver;
            xrTableRow10.Borders = BorderSide.All;
            xrTableRow10.Cells.AddRange(new XRTableCell[] { xrTableCell45, xrTableCell85, xrTableCell86, xrTableCell17 });
            xrTableRow10.Name = "xrTableRow10";
            xrTableRow10.StylePriority.UseBorderColor = false;
            xrTableRow10.StylePriority.UseBorders = false;
            xrTableRow10.Weight = 0.19402985074626866D;
            // 
            // xrTableCell45
            // 
            xrTableCell45.BackColor = Color.Transparent;
            xrTableCell45.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sNomeBeneficiario") });
            xrTableCell45.Font = new Font("Verdana", 6.65F);
            xrTableCell45.Name = "xrTableCell45";
            xrTableCell45.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell45.StylePriority.UseBackColor = false;
            xrTableCell45.StylePriority.UseFont = false;
            xrTableCell45.StylePriority.UsePadding = false;
            xrTableCell45.StylePriority.UseTextAlignment = false;
            xrTableCell45.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell45.Weight = 0.36363636363636365D;
            // 
            // xrTableCell85
            // 
            xrTableCell85.BackColor = Color.WhiteSmoke;
            xrTableCell85.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sNumeroTelefone") });
            xrTableCell85.Font = new Font("Verdana", 6.65F);
            xrTableCell85.Name = "xrTableCell85";
            xrTableCell85.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell85.StylePriority.UseBackColor = false;
            xrTableCell85.StylePriority.UseFont = false;
            xrTableCell85.StylePriority.UsePadding = false;
            xrTableCell85.StylePriority.UseTextAlignment = false;
            xrTableCell85.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell85.Weight = 0.13636374733664774D;
            // 
            // xrTableCell86
            // 
            xrTableCell86.BackColor = Color.WhiteSmoke;
            xrTableCell86.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell86.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sNomeTitular") });
            xrTableCell86.Font = new Font("Verdana", 6.65F);
            xrTableCell86.Name = "xrTableCell86";
            xrTableCell86.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell86.StylePriority.UseBackColor = false;
            xrTableCell86.StylePriority.UseBorders = false;
            xrTableCell86.StylePriority.UseFont = false;
            xrTableCell86.StylePriority.UsePadding = false;
            xrTableCell86.StylePriority.UseTextAlignment = false;
            xrTableCell86.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell86.Weight = 0.3700848388671875D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.BackColor = Color.Transparent;
            xrTableCell17.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sAtendimentoRN") });
            xrTableCell17.Font = new Font("Verdana", 6.65F);
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell17.StylePriority.UseBackColor = false;
            xrTableCell17.StylePriority.UseFont = false;
            xrTableCell17.StylePriority.UsePadding = false;
            xrTableCell17.StylePriority.UseTextAlignment = false;
            xrTableCell17.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell17.Weight = 0.12991505015980115D;
            // 
            // xrTable9
            // 
            xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(25F, 409.6708F);
            xrTable9.Name = "xrTable9";
            xrTable9.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTable9.Rows.AddRange(new XRTableRow[] { xrTableRow28, xrTableRow29 });
            xrTable9.SizeF = new SizeF(1023F, 30F);
            xrTable9.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow28
            // 
            xrTableRow28.Cells.AddRange(new XRTableCell[] { xrTableCell87 });
            xrTableRow28.Font = new Font("Verdana", 7.25F, FontStyle.Bold);
            xrTableRow28.Name = "xrTableRow28";
            xrTableRow28.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow28.TextAlignment = TextAlignment.TopLeft;
            xrTableRow28.Weight = 0.5D;
            // 
            // xrTableCell87
            // 
            xrTableCell87.BackColor = Color.WhiteSmoke;
            xrTableCell87.BorderColor = Color.Silver;
            xrTableCell87.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
            xrTableCell87.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell87.Name = "xrTableCell87";
            xrTableCell87.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell87.StylePriority.UseBackColor = false;
            xrTableCell87.StylePriority.UseFont = false;
            xrTableCell87.StylePriority.UsePadding = false;
            xrTableCell87.StylePriority.UseTextAlignment = false;
            xrTableCell87.Text = "Observação";
            xrTableCell87.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell87.Weight = 1D;
            // 
            // xrTableRow29
            // 
            xrTableRow29.Cells.AddRange(new XRTableCell[] { xrTableCell99 });
            xrTableRow29.Name = "xrTableRow29";
            xrTableRow29.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow29.TextAlignment = TextAlignment.TopLeft;
            xrTableRow29.Weight = 0.5D;
            // 
            // xrTableCell99
            // 
            xrTableCell99.BackColor = Color.WhiteSmoke;
            xrTableCell99.BorderColor = Color.Silver;
            xrTableCell99.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell99.BorderWidth = 1F;
            xrTableCell99.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sObservacao") });
            xrTableCell99.Font = new Font("Verdana", 6.65F);
            xrTableCell99.Name = "xrTableCell99";
            xrTableCell99.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell99.StylePriority.UseFont = false;
            xrTableCell99.StylePriority.UseTextAlignment = false;
            xrTableCell99.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell99.Weight = 1D;
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new Font("Verdana", 6F);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(25F, 370.6708F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            xrLabel2.SizeF = new SizeF(1023F, 35F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UsePadding = false;
            xrLabel2.Text = resources.GetString("xrLabel2.Text");
            // 
            // xrPageBreak3
            // 
            xrPageBreak3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 445F);
            xrPageBreak3.Name = "xrPageBreak3";
            // 
            // xrLabel1
            // 
            xrLabel1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "sNumeroGuiaPrestador") });
            xrLabel1.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(822.9999F, 0F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new SizeF(225F, 16F);
            xrLabel1.Text = "xrLabel1";
            xrLabel1.TextAlignment = TextAlignment.TopRight;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 17F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new XRControl[] { xrPageInfo3 });
            BottomMargin.HeightF = 27F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrPageInfo3
            // 
            xrPageInfo3.Font = new Font("Verdana", 8F, FontStyle.Bold);
            xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(535.4583F, 9.999974F);
            xrPageInfo3.Name = "xrPageInfo3";
            xrPageInfo3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo3.SizeF = new SizeF(100F, 17F);
            xrPageInfo3.StylePriority.UseFont = false;
            xrPageInfo3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrPageInfo4
            // 
            xrPageInfo4.Font = new Font("Verdana", 7.5F);
            xrPageInfo4.Format = "{0:dd/MM/yyyy HH:mm}";
            xrPageInfo4.LocationFloat = new DevExpress.Utils.PointFloat(25F, 53.62504F);
            xrPageInfo4.Name = "xrPageInfo4";
            xrPageInfo4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo4.PageInfo = PageInfo.DateTime;
            xrPageInfo4.SizeF = new SizeF(115.625F, 17F);
            xrPageInfo4.StylePriority.UseFont = false;
            xrPageInfo4.TextAlignment = TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new XRControl[] { xrTable10, xrPageInfo4 });
            PageFooter.HeightF = 70.62505F;
            PageFooter.Name = "PageFooter";
            // 
            // xrTable10
            // 
            xrTable10.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            xrTable10.Name = "xrTable10";
            xrTable10.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTable10.Rows.AddRange(new XRTableRow[] { xrTableRow32, xrTableRow33 });
            xrTable10.SizeF = new SizeF(1023F, 40F);
            xrTable10.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow32
            // 
            xrTableRow32.Borders = BorderSide.Bottom;
            xrTableRow32.Cells.AddRange(new XRTableCell[] { xrTableCell32, xrTableCell57, xrTableCell74, xrTableCell75 });
            xrTableRow32.Name = "xrTableRow32";
            xrTableRow32.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow32.TextAlignment = TextAlignment.TopLeft;
            xrTableRow32.Weight = 0.5D;
            // 
            // xrTableCell32
            // 
            xrTableCell32.BackColor = Color.WhiteSmoke;
            xrTableCell32.BorderColor = Color.Silver;
            xrTableCell32.Borders = BorderSide.All;
            xrTableCell32.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell32.StylePriority.UseFont = false;
            xrTableCell32.StylePriority.UsePadding = false;
            xrTableCell32.StylePriority.UseTextAlignment = false;
            xrTableCell32.Text = "Data, local e Assinatura do Cirugião Solicitante";
            xrTableCell32.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell32.Weight = 0.246309963099631D;
            // 
            // xrTableCell57
            // 
            xrTableCell57.BackColor = Color.WhiteSmoke;
            xrTableCell57.BorderColor = Color.Silver;
            xrTableCell57.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrTableCell57.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell57.Multiline = true;
            xrTableCell57.Name = "xrTableCell57";
            xrTableCell57.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell57.StylePriority.UseFont = false;
            xrTableCell57.StylePriority.UsePadding = false;
            xrTableCell57.StylePriority.UseTextAlignment = false;
            xrTableCell57.Text = "Data, local e Assinatura do Cirugião-Dentista";
            xrTableCell57.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell57.Weight = 0.23800738007380073D;
            // 
            // xrTableCell74
            // 
            xrTableCell74.BackColor = Color.WhiteSmoke;
            xrTableCell74.BorderColor = Color.Silver;
            xrTableCell74.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrTableCell74.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell74.Name = "xrTableCell74";
            xrTableCell74.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell74.StylePriority.UseFont = false;
            xrTableCell74.StylePriority.UsePadding = false;
            xrTableCell74.StylePriority.UseTextAlignment = false;
            xrTableCell74.Text = "Data,local e Assinatura Beneficiário/Responsável";
            xrTableCell74.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell74.Weight = 0.253690036900369D;
            // 
            // xrTableCell75
            // 
            xrTableCell75.BackColor = Color.WhiteSmoke;
            xrTableCell75.BorderColor = Color.Silver;
            xrTableCell75.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrTableCell75.Font = new Font("Verdana", 6.65F, FontStyle.Bold);
            xrTableCell75.Name = "xrTableCell75";
            xrTableCell75.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell75.StylePriority.UseFont = false;
            xrTableCell75.StylePriority.UsePadding = false;
            xrTableCell75.StylePriority.UseTextAlignment = false;
            xrTableCell75.Text = "Data, local e Carimbo da Empresa";
            xrTableCell75.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell75.Weight = 0.26199261992619927D;
            // 
            // xrTableRow33
            // 
            xrTableRow33.Cells.AddRange(new XRTableCell[] { xrTableCell124, xrTableCell125, xrTableCell126, xrTableCell127 });
            xrTableRow33.Name = "xrTableRow33";
            xrTableRow33.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow33.TextAlignment = TextAlignment.TopLeft;
            xrTableRow33.Weight = 0.5D;
            // 
            // xrTableCell124
            // 
            xrTableCell124.BorderColor = Color.Silver;
            xrTableCell124.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell124.Name = "xrTableCell124";
            xrTableCell124.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell124.StylePriority.UsePadding = false;
            xrTableCell124.StylePriority.UseTextAlignment = false;
            xrTableCell124.Text = "____/____/________";
            xrTableCell124.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell124.Weight = 0.246309963099631D;
            // 
            // xrTableCell125
            // 
            xrTableCell125.BorderColor = Color.Silver;
            xrTableCell125.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell125.Name = "xrTableCell125";
            xrTableCell125.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell125.StylePriority.UsePadding = false;
            xrTableCell125.StylePriority.UseTextAlignment = false;
            xrTableCell125.Text = "____/____/________";
            xrTableCell125.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell125.Weight = 0.23800738007380073D;
            // 
            // xrTableCell126
            // 
            xrTableCell126.BorderColor = Color.Silver;
            xrTableCell126.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell126.Name = "xrTableCell126";
            xrTableCell126.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell126.StylePriority.UsePadding = false;
            xrTableCell126.StylePriority.UseTextAlignment = false;
            xrTableCell126.Text = "____/____/________";
            xrTableCell126.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell126.Weight = 0.253690036900369D;
            // 
            // xrTableCell127
            // 
            xrTableCell127.BorderColor = Color.Silver;
            xrTableCell127.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell127.Name = "xrTableCell127";
            xrTableCell127.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell127.StylePriority.UsePadding = false;
            xrTableCell127.StylePriority.UseTextAlignment = false;
            xrTableCell127.Text = "____/____/________";
            xrTableCell127.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell127.Weight = 0.26199261992619927D;
            // 
            // bsOdontologia
            // 
            bsOdontologia.DataSource = typeof(GUIA_GO_GuiaOdontologia_TISS_3_02_00);
            // 
            // RGuiaOdontologia_TISS_3_01_00
            // 
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin, PageFooter });
            DataSource = bsOdontologia;
            Landscape = true;
            Margins = new System.Drawing.Printing.Margins(35, 64, 17, 27);
            PageHeight = 827;
            PageWidth = 1169;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            Version = "13.2";
            ((ISupportInitialize)(xrTable6)).EndInit();
            ((ISupportInitialize)(xrTable1)).EndInit();
            ((ISupportInitialize)(xrTable2)).EndInit();
            ((ISupportInitialize)(xrTable14)).EndInit();
            ((ISupportInitialize)(xrTable9)).EndInit();
            ((ISupportInitialize)(xrTable10)).EndInit();
            ((ISupportInitialize)(bsOdontologia)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
    #endregion
}
