/*
 * Builds a printable DevExpress report for an SP/SADT guide. It first loads a report DTO through
 * BPGuiaSPSADT_TISS_3_01_00.GetRelatorio, either by a stored control number or from a guide object
 * held in memory. It then captions the hosting form, attaches the logged-in provider, and plugs in
 * the procedure and other-expense subreports only when those lists have rows. Last, it binds the
 * DTO to the binding source that the designer-built controls read. The constructors only decide
 * which Start overload runs. Each Start calls InitializeComponent itself, so the controls declared
 * below exist only after Start has run.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Dominio.Models;
using APCONTA_;
using APCONTA_.Utils;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Dominio;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Business.Objetos.Relatorios.TISS_3_01_00;
namespace APCONTA_.Forms.TISS_3_01_00.Relatorios
{
    public partial class RGuiaSPSADT_TISS_3_01_00 : XtraMasterRelatorioEntity
    {
        /// <summary>
        /// Designer container holding components that need disposal; Dispose releases it only when
        /// it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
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
        /// Subreport slot for other expenses; its ReportSource is assigned only when the DTO's
        /// other-expense list has at least one item.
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
        /// Subreport slot for procedures; filled the same way as the other-expense slot, from the
        /// DTO's procedure list.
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
        /// Binding source the report's bound controls read from; Start sets its DataSource to the
        /// loaded DTO.
        /// </summary>
        private System.Windows.Forms.BindingSource bsGuiaSPSADT;

        /// <summary>
        /// Loads the report by control number. With the default of 0, GetRelatorio is still called
        /// with 0.
        /// </summary>
        public RGuiaSPSADT_TISS_3_01_00(int iControleGuia = 0,Form container = null, String nomeGuia="")
        {

            Start(iControleGuia, container, nomeGuia);

        }

        /// <summary>
        /// Picks a loading path from the guide object: null loads by control number 0. A zero
        /// iControleGSD builds the report from the object itself. Any other value reloads by that
        /// number, so with iControleGSD = 57 the report comes from GetRelatorio(57) and the
        /// object's other fields are not used.
        /// </summary>
        public RGuiaSPSADT_TISS_3_01_00(GUIA_GSD_GuiaSADT_TISS_3_02_00 _bsGuia = null, Form container = null, String nomeGuia = "")
        {
            if (_bsGuia == null)
                Start(0, container, nomeGuia);
            else if (_bsGuia.iControleGSD == 0)
            {
                // A zero iControleGSD means no stored control number, so the in-memory object is
                // the data source.
                Start(_bsGuia, container, nomeGuia);
            }
            else
            {
                Start(_bsGuia.iControleGSD, container, nomeGuia);
            }
        }
        /// <summary>
        /// Id-based loading path; the caption, provider and subreport steps repeat in the
        /// object-based overload below.
        /// </summary>
        private void Start(int iControleGuia = 0, Form container = null, String nomeGuia = "")
        {
            // The whole setup, including InitializeComponent, runs as one delegate passed to
            // Tratamento.ExecuteWithTryCath, so controls and data loading share that wrapper's
            // handling.
            Tratamento.ExecuteWithTryCath(delegate ()
            {
                //
                // Required for Windows Form Designer support
                //
                InitializeComponent();

                // Fetches the report DTO for the given control number.
                RGuiaSPSADT_DTO_TISS_3_01_00 bsTISS_RGuiaSPSADT = BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().GetRelatorio(iControleGuia);
                // When no DTO comes back, the report keeps its designer controls but gets no data
                // source, and the container's caption is left unchanged.
                if (bsTISS_RGuiaSPSADT != null)
                {
                    // Caption text: the MSG06 template is filled with the MSG12 text followed by
                    // nomeGuia, then the guide's provider number and beneficiary name.
                    string messagem = _RI.Mensagem(MSG.MSG06, _RI.Mensagem(MSG.MSG12) + nomeGuia, bsTISS_RGuiaSPSADT.sNumeroGuiaPrestador, bsTISS_RGuiaSPSADT.sNomeBeneficiario);
                    // The container is optional; without it the caption text is built but not
                    // used.
                    if (container != null) container.Text = messagem;

                    // Adds the logged-in provider's data to the DTO before binding, so those
                    // fields are already present when the binding source receives it.
                    bsTISS_RGuiaSPSADT.AddPrestadorLogadoDTO(_Globais.PrestadorLogado);

                    // With an empty procedure list the subreport gets no source and prints nothing
                    // from this step.
                    if (bsTISS_RGuiaSPSADT.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Count > 0)
                    {
                        // The subreport receives the same DTO instance, so it reads the same guide
                        // data as the main report.
                        this.RGuiaSPSADT_Procedimentos.ReportSource = new RGuiaSPSADT_Procedimentos_TISS_3_01_00(bsTISS_RGuiaSPSADT);
                    }

                    if (bsTISS_RGuiaSPSADT.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00.Count > 0)
                    {
                        this.RGuiaSPSADT_OutrasDepesas.ReportSource = new RGuiaSPSADT_OutrasDepesas_TISS_3_01_00(bsTISS_RGuiaSPSADT);
                    }
                    // Binding happens last, after the DTO has been fully prepared.
                    this.bsGuiaSPSADT.DataSource = bsTISS_RGuiaSPSADT;
                    // Refreshing the CurrencyManager makes bound controls re-read the newly
                    // assigned data source.
                    this.bsGuiaSPSADT.CurrencyManager.Refresh();
                }
            });
        }



        /// <summary>
        /// Object-based loading path, used for a guide that has no control number yet.
        /// </summary>
        private void Start(GUIA_GSD_GuiaSADT_TISS_3_02_00 GUIA_GSD_GuiaSADT_TISS_3_02_00 = null, Form container = null, String nomeGuia = "")
        {
            Tratamento.ExecuteWithTryCath(delegate ()
            {
                InitializeComponent();
                // Here GetRelatorio builds the DTO from the guide object, passing the global TISS
                // version string along with it.
                RGuiaSPSADT_DTO_TISS_3_01_00 bsTISS_RGuiaSPSADT = BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().GetRelatorio(GUIA_GSD_GuiaSADT_TISS_3_02_00, _Globais._sVersaoTISS);
                // The steps below match the id-based path: caption, provider, conditional
                // subreports, then binding.
                if (bsTISS_RGuiaSPSADT != null)
                {
                    string messagem = _RI.Mensagem(MSG.MSG06, _RI.Mensagem(MSG.MSG12) + nomeGuia, bsTISS_RGuiaSPSADT.sNumeroGuiaPrestador, bsTISS_RGuiaSPSADT.sNomeBeneficiario);
                    if (container != null) container.Text = messagem;

                    bsTISS_RGuiaSPSADT.AddPrestadorLogadoDTO(_Globais.PrestadorLogado);

                    // Procedure subreport is attached only when the list has at least one item.
                    if (bsTISS_RGuiaSPSADT.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Count > 0)
                    {
                        this.RGuiaSPSADT_Procedimentos.ReportSource = new RGuiaSPSADT_Procedimentos_TISS_3_01_00(bsTISS_RGuiaSPSADT);
                    }

                    // Other-expense subreport is attached only when the list has at least one
                    // item.
                    if (bsTISS_RGuiaSPSADT.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00.Count > 0)
                    {
                        this.RGuiaSPSADT_OutrasDepesas.ReportSource = new RGuiaSPSADT_OutrasDepesas_TISS_3_01_00(bsTISS_RGuiaSPSADT);
                    }
                    // As in the id path, the DTO is bound only after the provider and subreports
                    // are set.
                    this.bsGuiaSPSADT.DataSource = bsTISS_RGuiaSPSADT;
                    this.bsGuiaSPSADT.CurrencyManager.Refresh();
                }
            });
        }

        /// <summary>
        /// Releases the designer container only on explicit disposal, then lets the base report
        /// dispose its own resources.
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
