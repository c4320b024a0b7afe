/*
 * Fills a DevExpress report that prints one SP/SADT guide. A GUIA_GSD_GuiaSADT is either received
 * as an object or loaded by key, turned into a report DTO by BPGuiaSPSADT_TISS_2_02_03, given the
 * logged-in provider, and bound to bsGuiaSPSADT. There are three build paths: the object
 * constructor for a guide with a non-zero key, the key constructor through Start(int), and
 * Start(GUIA_GSD_GuiaSADT) for a guide whose key is zero. Each path runs InitializeComponent
 * first, sets the host window title, attaches the procedure, OPM and other-expense subreports only
 * for non-empty lists, and then binds and refreshes. Dispose releases the designer component
 * container.
 */
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using Business.Objetos.Relatorios;
using Dominio.Models;
using System.Linq;
using System.Windows.Forms;

namespace APCONTA_.Forms.TISS_2_02_03.Relatorios
{
    public partial class RGuiaSPSADT_TISS_2_02_03 : XtraMasterRelatorioEntity
    {
        /// <summary>
        /// Container for designer-created components. Dispose releases it only when disposing is
        /// true and it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The bands, tables, cells, labels and subreports declared below stay null until
        /// InitializeComponent creates and arranges them. Any code that touches them must therefore
        /// run after that call.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell139;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell140;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        /// <summary>
        /// Subreport slot for orthotics, prosthetics and materials (OPM) items. It receives a
        /// report source only when the DTO's OPM list is non-empty.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport procedimentosOPM;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell163;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell164;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell165;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell166;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell167;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell168;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell169;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell170;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell171;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell172;
        private DevExpress.XtraReports.UI.XRPageBreak OutrasDespesasPageBreak;
        private DevExpress.XtraReports.UI.XRTable xrTable14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell120;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell121;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell154;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell156;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell157;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell158;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell159;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell160;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell161;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell162;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak3;
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell92;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell95;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell96;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell97;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell88;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell122;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell124;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell125;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell126;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell127;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRTable xrTable13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell151;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell147;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell138;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell149;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell141;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell145;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell142;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell152;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell148;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell143;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell150;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell144;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell146;
        /// <summary>
        /// Binding source that the layout's bound controls read from. Every build path sets its
        /// DataSource to the report DTO as its last step and then refreshes its currency manager.
        /// </summary>
        private System.Windows.Forms.BindingSource bsGuiaSPSADT;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        /// <summary>
        /// Subreport slot for other expenses. It is filled only when
        /// GUIA_GSOD_GuiaSADT_OutrasDespesas has items.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport outrasDespesas;
        /// <summary>
        /// Subreport slot for procedures. It is filled only when GUIA_GSPC_GuiaSADT_Procedimentos
        /// has items.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport procedimentos;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        /// <summary>
        /// Totals table for OPM items. Only the object constructor's non-zero-key path sets it
        /// visible, and only when OPM items exist.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable table_totalOPM;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;

        #region métodos de construção
        /// <summary>
        /// Builds the form from a guide that is already loaded. A guide with a non-zero
        /// iControleGSD becomes the report DTO through GetRelatorio. A guide whose iControleGSD is
        /// zero is handed to Start(GUIA_GSD_GuiaSADT, ...), which uses GetRelatorioImprimeSADT
        /// instead. On each path InitializeComponent runs exactly once, before anything is assigned
        /// to the bands, subreports or binding source.
        /// </summary>
        public RGuiaSPSADT_TISS_2_02_03(GUIA_GSD_GuiaSADT _bsGuiaSPSADT = null, Form container = null, string nomeGuia = "")
        {
                // The whole build runs as a lambda passed to ExecuteWithTryCatch, a member
                // reachable from this class. The Start overloads use Tratamento.ExecuteWithTryCath
                // for the same wrapping.
                ExecuteWithTryCatch(() =>
                {
                    // This chooses between the two DTO builders. The zero case does not call
                    // InitializeComponent here because Start calls it itself, and calling it twice
                    // would run the designer setup twice.
                    if (_bsGuiaSPSADT == null || _bsGuiaSPSADT.iControleGSD != 0)
                    {
                        // This must come before every use of procedimentos, procedimentosOPM,
                        // outrasDespesas, table_totalOPM and bsGuiaSPSADT, because those fields
                        // are created here.
                        InitializeComponent();
                        // With a null guide, the form keeps only the designer layout: no title,
                        // subreports or data source are set. Example: new
                        // RGuiaSPSADT_TISS_2_02_03((GUIA_GSD_GuiaSADT)null, form) takes the outer
                        // branch, runs InitializeComponent, and stops here.
                        if (_bsGuiaSPSADT != null)
                        {
                            // Window title: MSG06 is filled with MSG12 followed by nomeGuia, then
                            // the provider's guide number and the beneficiary name. container is
                            // dereferenced directly, so callers must pass the hosting form even
                            // though the parameter defaults to null.
                            container.Text = _RI.Mensagem("MSG06", string.Concat(_RI.Mensagem("MSG12"), nomeGuia), _bsGuiaSPSADT.sNumeroGuiaPrestador, _bsGuiaSPSADT.sNomeBeneficiario);
                            // GetRelatorio is applied directly to the object the caller passed,
                            // with no database lookup. Its collections are read as they are on
                            // that object. The Count checks below assume GetRelatorio returns
                            // non-null lists.
                            RGuiaSPSADT_DTO_TISS_2_02_03 _guia = BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().GetRelatorio(_bsGuiaSPSADT);
                            // The logged-in provider is added to the DTO before it is bound, so
                            // the provider fields are present when the report and its subreports
                            // read it.
                            _guia.AddPrestadorLogadoDTO(_Globais.PrestadorLogado);
                            
                            // A subreport gets a source only when its list has at least one item.
                            // With an empty list no source is assigned here. Each subreport
                            // receives the whole DTO, not only its own list.
                            if (_guia.GUIA_GSPC_GuiaSADT_Procedimentos.Count > 0)
                            {
                                // The procedure subreport is built from the full DTO, which
                                // already carries the logged-in provider added above.
                                procedimentos.ReportSource = new RGuiaSPSADT_Procedimentos_TISS_2_02_03(_guia);
                            }

                            // Example: a DTO with two OPM items makes table_totalOPM visible and
                            // attaches the OPM subreport. With zero items, neither change happens.
                            if (_guia.GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais.Count > 0)
                            {
                                // The OPM totals table is switched on only when there is at least
                                // one OPM item. Otherwise its visibility stays as
                                // InitializeComponent set it.
                                this.table_totalOPM.Visible = true;
                                procedimentosOPM.ReportSource = new RGuiaSPSADT_ProcedimentosOPM_TISS_2_02_03(_guia);
                            }

                            if (_guia.GUIA_GSOD_GuiaSADT_OutrasDespesas.Count > 0)
                            {
                                // The other-expense subreport also gets the whole DTO. With an
                                // empty list, the slot keeps whatever InitializeComponent gave it.
                                outrasDespesas.ReportSource = new RGuiaSPSADT_OutrasDepesas_TISS_2_02_03(_guia);
                            }

                            // The DTO is bound after the subreports are set up. Refresh makes the
                            // bound controls re-read the current item from the new data source.
                            bsGuiaSPSADT.DataSource = _guia;
                            bsGuiaSPSADT.CurrencyManager.Refresh();
                        }
                    }
                    else
                    {
                        // Reached only for a non-null guide whose iControleGSD is 0, for example a
                        // guide not yet saved with a key. Overload resolution picks
                        // Start(GUIA_GSD_GuiaSADT, ...) because the argument is the entity type.
                        // This call runs inside this constructor's wrapper and also inside Start's
                        // own Tratamento.ExecuteWithTryCath.
                        Start(_bsGuiaSPSADT, container, nomeGuia);
                    }
                });
        }

        /// <summary>
        /// Builds the form from a guide key. With the default key of 0, the lookup searches for a
        /// guide whose iControleGSD is 0.
        /// </summary>
        public RGuiaSPSADT_TISS_2_02_03(int iControleGuia = 0, Form container = null, string nomeGuia = "")
        {
            // This constructor calls no InitializeComponent of its own, so it runs exactly once,
            // inside Start. Example: new RGuiaSPSADT_TISS_2_02_03(15, form, name) looks up the
            // guide whose iControleGSD equals 15.
            Start(iControleGuia, container, nomeGuia);
        }

        /// <summary>
        /// Looks up the guide by key and fills the form from the DTO that GetRelatorio builds.
        /// Subreports are assigned only for non-empty lists, as in the first constructor.
        /// </summary>
        private void Start(int iControleGuia = 0, Form container = null, string nomeGuia = "")
        {
            // The body is passed as a lambda to Tratamento.ExecuteWithTryCath. Every step below,
            // including the lookup, runs inside that call.
            Tratamento.ExecuteWithTryCath(() =>
            {
                // This has to come first, because procedimentos, procedimentosOPM, outrasDespesas
                // and bsGuiaSPSADT are only created here.
                InitializeComponent();
                // The three relationship expressions load the other-expense, OPM and procedure
                // collections together with the guide, because the DTO built below counts and
                // reads each of them.
                GUIA_GSD_GuiaSADT _guia = BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().FindWithRelationship(t => t.iControleGSD == iControleGuia,
                    t => t.GUIA_GSOD_GuiaSADT_OutrasDespesas,
                    t => t.GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais,
                    t => t.GUIA_GSPC_GuiaSADT_Procedimentos);
                // Same title format as the object constructor, built from the entity that was just
                // loaded. Both container and the lookup result are dereferenced without a check.
                container.Text = _RI.Mensagem("MSG06", string.Concat(_RI.Mensagem("MSG12"), nomeGuia), _guia.sNumeroGuiaPrestador, _guia.sNomeBeneficiario);
                // This path uses the same GetRelatorio builder as the object constructor with a
                // non-zero key. A guide reached by key and the same guide passed as an object
                // therefore produce the same DTO shape.
                RGuiaSPSADT_DTO_TISS_2_02_03 guia = BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().GetRelatorio(_guia);
                // The provider is added before any subreport is created from the DTO, so the
                // subreports and the bound controls all see the provider data.
                guia.AddPrestadorLogadoDTO(_Globais.PrestadorLogado);
                // A subreport source is assigned only when its list is non-empty.
                if (guia.GUIA_GSPC_GuiaSADT_Procedimentos.Count > 0)
                {
                    procedimentos.ReportSource = new RGuiaSPSADT_Procedimentos_TISS_2_02_03(guia);
                }

                // Unlike the object constructor, this path never changes table_totalOPM's
                // visibility, so it keeps the value that InitializeComponent set.
                if (guia.GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais.Count > 0)
                {
                    procedimentosOPM.ReportSource = new RGuiaSPSADT_ProcedimentosOPM_TISS_2_02_03(guia);
                }

                if (guia.GUIA_GSOD_GuiaSADT_OutrasDespesas.Count > 0)
                {
                    // With an empty other-expense list, the slot keeps its designer setup.
                    outrasDespesas.ReportSource = new RGuiaSPSADT_OutrasDepesas_TISS_2_02_03(guia);
                }

                // Binding comes last, so the subreports are already attached when the main report
                // reads its data.
                bsGuiaSPSADT.DataSource = guia;
                // Refresh makes the bound controls re-read the current item from the DTO that was
                // just assigned.
                bsGuiaSPSADT.CurrencyManager.Refresh();
            });
        }

        /// <summary>
        /// Handles a guide whose iControleGSD is zero. The object is used as passed, with no
        /// lookup, and the DTO comes from GetRelatorioImprimeSADT rather than GetRelatorio.
        /// </summary>
        private void Start(GUIA_GSD_GuiaSADT _guia, Form container = null, string nomeGuia = "")
        {
            // Same wrapper as Start(int). The caller, the object constructor, also wraps this call
            // in its own ExecuteWithTryCatch.
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Runs exactly once on this path, because the object constructor's else branch
                // skips its own InitializeComponent call.
                InitializeComponent();
                // A local copy of the reference only. The same entity object is used, not a
                // duplicate of it.
                GUIA_GSD_GuiaSADT guia = _guia;
                // guia is dereferenced without a check. From the object constructor it is always
                // non-null, because a null guide takes the other branch there.
                container.Text = _RI.Mensagem("MSG06", string.Concat(_RI.Mensagem("MSG12"), nomeGuia), guia.sNumeroGuiaPrestador, guia.sNomeBeneficiario);

                // The zero-key entity goes to GetRelatorioImprimeSADT instead of GetRelatorio. The
                // lists counted below come from the DTO that this call returns.
                RGuiaSPSADT_DTO_TISS_2_02_03 _guia2_02_03 = BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().GetRelatorioImprimeSADT(guia);
                // The provider is added before any subreport receives the DTO, as on the other
                // paths.
                _guia2_02_03.AddPrestadorLogadoDTO(_Globais.PrestadorLogado);
                // A procedure subreport source is assigned only when the list is non-empty.
                if (_guia2_02_03.GUIA_GSPC_GuiaSADT_Procedimentos.Count > 0)
                {
                    procedimentos.ReportSource = new RGuiaSPSADT_Procedimentos_TISS_2_02_03(_guia2_02_03);
                }

                // This path does not touch table_totalOPM either. Its visibility stays as the
                // designer set it even when OPM items exist.
                if (_guia2_02_03.GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais.Count > 0)
                {
                    procedimentosOPM.ReportSource = new RGuiaSPSADT_ProcedimentosOPM_TISS_2_02_03(_guia2_02_03);
                }

                // The other-expense subreport follows the same rule: a source only for a non-empty
                // list.
                if (_guia2_02_03.GUIA_GSOD_GuiaSADT_OutrasDespesas.Count > 0)
                {
                    outrasDespesas.ReportSource = new RGuiaSPSADT_OutrasDepesas_TISS_2_02_03(_guia2_02_03);
                }

                // The zero-key DTO is bound last, after all subreports are attached.
                bsGuiaSPSADT.DataSource = _guia2_02_03;
                // Refresh pushes the newly bound DTO to the controls that are already bound.
                bsGuiaSPSADT.CurrencyManager.Refresh();
            });
        }
        #endregion

        /// <summary>
        /// Designer dispose pattern: the component container is disposed only on an explicit
        /// Dispose, not during finalization. The base report is disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When called from a finalizer (disposing is false), the managed component container
            // is left alone, because its members may already have been finalized.
            if (disposing && components != null)
            {
                // Releases the designer components that the container tracks.
                components.Dispose();
            }
            // Always runs, in both cases, so the base report's cleanup is never skipped.
            base.Dispose(disposing);
        }
    }
}
