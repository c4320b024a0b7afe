/*
 * Builds a printable DevExpress report for a guide and fills it from a report DTO. The DTO is
 * loaded by a numeric control id or built from an in-memory guide object. Both constructors lead
 * into one of two Start overloads, which lay out the report, fetch the DTO through the business
 * layer and add the logged-in provider's data. They attach the procedure and other-expense
 * subreports only when those lists have entries, then bind the DTO to bsGuiaSPSADT. Each Start
 * body runs inside Tratamento.ExecuteWithTryCath, and Dispose releases the designer container.
 */
using Business;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Business.Objetos.Relatorios.TISS_3_01_00;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using APCONTA_.Utils.RI;
using Dominio.Models;

namespace APCONTA_.Forms.TISS_4_00_00.Relatorios
{
    public partial class RGuiaSPSADT_TISS_4_00_00 : XtraMasterRelatorioEntity
    {
        /// <summary>
        /// Holds designer-created components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// This file never assigns the bands, tables, rows, cells and subreports declared here, so
        /// Start calls InitializeComponent before it touches RGuiaSPSADT_Procedimentos,
        /// RGuiaSPSADT_OutrasDepesas or bsGuiaSPSADT.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRTable xrTable4;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell41;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell48;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell139;
        private XRTableCell xrTableCell81;
        /// <summary>
        /// Subreport slot for the other-expense lines; Start gives it a ReportSource only when the
        /// DTO's other-expense list has at least one entry.
        /// </summary>
        private XRSubreport RGuiaSPSADT_OutrasDepesas;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell43;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell140;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell45;
        private XRTable xrTable3;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell14;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell15;
        /// <summary>
        /// Subreport slot for the procedure lines; like the other-expense slot, it gets a
        /// ReportSource only when the DTO's procedure list is non-empty.
        /// </summary>
        private XRSubreport RGuiaSPSADT_Procedimentos;
        private XRTable xrTable14;
        private XRTableRow xrTableRow40;
        private XRTableCell xrTableCell42;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell120;
        private XRTableCell xrTableCell156;
        private XRTableCell xrTableCell157;
        private XRTableCell xrTableCell27;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell158;
        private XRTableCell xrTableCell161;
        private XRTableCell xrTableCell162;
        private XRTableCell xrTableCell36;
        private XRPageBreak xrPageBreak3;
        private XRTable xrTable9;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell87;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell99;
        private XRTable xrTable6;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell83;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell92;
        private XRTableCell xrTableCell93;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell94;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell95;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell96;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell97;
        private XRTableCell xrTableCell53;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell13;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell20;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell23;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell163;
        private XRTableCell xrTableCell164;
        private XRTableCell xrTableCell165;
        private XRTableCell xrTableCell166;
        private XRTableCell xrTableCell167;
        private XRTableRow xrTableRow44;
        private XRTableCell xrTableCell168;
        private XRTableCell xrTableCell169;
        private XRTableCell xrTableCell170;
        private XRTableCell xrTableCell171;
        private XRTableCell xrTableCell172;
        private XRLabel xrLabel8;
        private XRTable xrTable5;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell49;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell88;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell122;
        private XRTableCell xrTableCell90;
        private XRLabel xrLabel1;
        private XRPageInfo xrPageInfo3;
        private XRPageInfo xrPageInfo4;
        private PageFooterBand PageFooter;
        private XRTable xrTable10;
        private XRTableRow xrTableRow32;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell75;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell125;
        private XRTableCell xrTableCell126;
        private XRTableCell xrTableCell127;
        private XRTable xrTable13;
        private XRTableRow xrTableRow38;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell151;
        private XRTableCell xrTableCell147;
        private XRTableCell xrTableCell138;
        private XRTableCell xrTableCell149;
        private XRTableCell xrTableCell141;
        private XRTableCell xrTableCell145;
        private XRTableRow xrTableRow39;
        private XRTableCell xrTableCell142;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell152;
        private XRTableCell xrTableCell148;
        private XRTableCell xrTableCell143;
        private XRTableCell xrTableCell150;
        private XRTableCell xrTableCell144;
        private XRTableCell xrTableCell146;
        /// <summary>
        /// Binding source whose DataSource becomes the loaded DTO; it stays unset when GetRelatorio
        /// returns null.
        /// </summary>
        private BindingSource bsGuiaSPSADT;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell12;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell32;

        /// <summary>
        /// Loads the guide by its control id. All three parameters are optional, so a bare call
        /// passes id 0, no container and an empty guide name to Start.
        /// </summary>
        public RGuiaSPSADT_TISS_4_00_00(int iControleGuia = 0, Form container = null, string nomeGuia = "")
        {
            Start(iControleGuia, container, nomeGuia);
        }

        /// <summary>
        /// Classe usada para impressão na tela geração das guias - executa função local
        /// </summary>
        public RGuiaSPSADT_TISS_4_00_00(GUIA_GSD_GuiaSADT_TISS_3_02_00 _bsGuia = null, Form container = null, string nomeGuia = "")
        {
            // Picks the loading path. A null guide goes to Start(0, ...). A guide whose
            // iControleGSD is, for example, 57 is reloaded by id 57. A guide with iControleGSD 0
            // is reported straight from the object passed in.
            if (_bsGuia == null)
                Start(0, container, nomeGuia);
            else if (_bsGuia.iControleGSD != 0)
                Start(_bsGuia.iControleGSD, container, nomeGuia);
            else
                Start(_bsGuia, container, nomeGuia);
        }

        /// <summary>
        /// Id-based path: it lays out the report, fetches the DTO for iControleGuia and fills the
        /// report only when a DTO comes back.
        /// </summary>
        private void Start(int iControleGuia = 0, Form container = null, string nomeGuia = "")
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                InitializeComponent();
                // The business layer builds the report DTO from the control id; every later step
                // reads this one object.
                RGuiaSPSADT_DTO_TISS_3_01_00 bsGuia = BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().GetRelatorio(iControleGuia);

                // With a null DTO the report keeps its empty layout, the container title is left
                // alone and no subreport or data source is set.
                if (bsGuia != null)
                {

                    // The window title comes from message MSG06, filled with MSG12 plus nomeGuia,
                    // the provider's guide number and the beneficiary name; it is set only when a
                    // container form was passed.
                    if (container != null)
                        container.Text = _RI.Mensagem("MSG06", _RI.Mensagem("MSG12") + nomeGuia, bsGuia.sNumeroGuiaPrestador, bsGuia.sNomeBeneficiario);
                    // Adds the logged-in provider before the DTO is handed to the subreports and
                    // to the binding source, so the DTO already carries that data when they
                    // receive it.
                    bsGuia.AddPrestadorLogadoDTO(_Globais.PrestadorLogado);

                    // An empty procedure list skips building the procedure subreport, so its slot
                    // keeps no report source.
                    if (bsGuia.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Count > 0)
                        RGuiaSPSADT_Procedimentos.ReportSource = new RGuiaSPSADT_Procedimentos_TISS_4_00_00(bsGuia);

                    if (bsGuia.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00.Count > 0)
                        RGuiaSPSADT_OutrasDepesas.ReportSource = new RGuiaSPSADT_OutrasDepesas_TISS_4_00_00(bsGuia);

                    // Binding happens last, after the subreports are set up, and the
                    // CurrencyManager refresh then makes bound controls re-read the current item.
                    this.bsGuiaSPSADT.DataSource = bsGuia;
                    bsGuiaSPSADT.CurrencyManager.Refresh();
                }
            });
        }

        /// <summary>
        /// Object-based path for a guide with no stored control id. The DTO is built from the guide
        /// itself and from the TISS version held in _Globais._sVersaoTISS. The steps after loading
        /// match the id-based overload, so a change to one belongs in the other as well.
        /// </summary>
        private void Start(GUIA_GSD_GuiaSADT_TISS_3_02_00 guia, Form container = null, string nomeGuia = "")
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                InitializeComponent();
                // Unlike the id-based overload, GetRelatorio takes the guide object and the global
                // TISS version string instead of an integer id.
                RGuiaSPSADT_DTO_TISS_3_01_00 bsGuia = BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().GetRelatorio(guia, _Globais._sVersaoTISS);

                if (bsGuia != null)
                {

                    // Uses the same MSG06/MSG12 title format as the id-based path, filled from
                    // this DTO's guide number and beneficiary.
                    if (container != null)
                        container.Text = _RI.Mensagem("MSG06", _RI.Mensagem("MSG12") + nomeGuia, bsGuia.sNumeroGuiaPrestador, bsGuia.sNomeBeneficiario);
                    bsGuia.AddPrestadorLogadoDTO(_Globais.PrestadorLogado);

                    // Procedure subreport is built from the same DTO instance, and only when that
                    // list has entries.
                    if (bsGuia.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Count > 0)
                        RGuiaSPSADT_Procedimentos.ReportSource = new RGuiaSPSADT_Procedimentos_TISS_4_00_00(bsGuia);

                    // Other-expense subreport follows the same rule, using the DTO's other-expense
                    // list.
                    if (bsGuia.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00.Count > 0)
                        RGuiaSPSADT_OutrasDepesas.ReportSource = new RGuiaSPSADT_OutrasDepesas_TISS_4_00_00(bsGuia);

                    // Bind and refresh last, as in the id-based overload.
                    this.bsGuiaSPSADT.DataSource = bsGuia;
                    bsGuiaSPSADT.CurrencyManager.Refresh();
                }
            });
        }

        /// <summary>
        /// Standard dispose pattern. The designer container is released only on an explicit
        /// dispose, when disposing is true, and the base report is always disposed after it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
