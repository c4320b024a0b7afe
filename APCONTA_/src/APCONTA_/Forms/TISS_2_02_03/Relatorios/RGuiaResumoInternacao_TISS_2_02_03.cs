/*
 * Builds the printable Resumo de Internação guide report for TISS 2.02.03 on a DevExpress master
 * report. Each constructor starts from a guide, either passed in directly or loaded by its control
 * number. It turns the guide into a report DTO through GetRelatorio and attaches the logged-in
 * provider. It hangs the birth and death subreports and, when their item lists are not empty, the
 * procedures, OPM and other-expenses subreports. Finally it binds the DTO to the main binding
 * source, so header cells and subreports all read the same object.
 */
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using DevExpress.XtraReports.UI;
using Dominio.Models;
using System.Windows.Forms;

namespace APCONTA_.Forms.TISS_2_02_03.Relatorios
{
    public partial class RGuiaResumoInternacao_TISS_2_02_03 : XtraMasterRelatorioEntity
    {
        /// <summary>
        /// Designer container for disposable components; it may stay null, which is why Dispose
        /// checks it before disposing.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// Subreport slot for the death data; both constructor paths always give it a ReportSource,
        /// even with no death rows.
        /// </summary>
        private XRSubreport RGuiaResumoInternacao_Obito;
        /// <summary>
        /// Totals table for orthoses, prostheses and materials; only the OPM branch of the
        /// constructors sets it visible, and no shown code hides it again.
        /// </summary>
        private XRTable table_totalOPM;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTable xrTable9;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell87;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell99;
        /// <summary>
        /// Subreport slot for OPM items; it gets a ReportSource only when the DTO has at least one
        /// OPM entry.
        /// </summary>
        private XRSubreport RGuiaResumoInternacao_OPM;
        private XRTable xrTable5;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell116;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell88;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell91;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell89;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell113;
        private XRTableCell xrTableCell98;
        private XRTable xrTable4;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell39;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell48;
        private XRCheckBox xrCheckBox4;
        private XRCheckBox xrCheckBox9;
        private XRCheckBox xrCheckBox8;
        private XRCheckBox xrCheckBox7;
        private XRCheckBox xrCheckBox6;
        private XRCheckBox xrCheckBox5;
        private XRCheckBox xrCheckBox3;
        private XRCheckBox xrCheckBox2;
        private XRCheckBox xrCheckBox1;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell43;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell49;
        private XRLabel xrLabel8;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell6;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell140;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        /// <summary>
        /// Subreport slot for procedures; it is filled only when the DTO holds one or more
        /// procedures, otherwise it keeps whatever source the designer gave it.
        /// </summary>
        private XRSubreport RGuiaResumoInternacao_Procedimentos;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell13;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell27;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell163;
        private XRTableCell xrTableCell164;
        private XRTableCell xrTableCell165;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell166;
        private XRTableRow xrTableRow44;
        private XRTableCell xrTableCell168;
        private XRTableCell xrTableCell169;
        private XRTableCell xrTableCell170;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell171;
        private XRTable xrTable14;
        private XRTableRow xrTableRow40;
        private XRTableCell xrTableCell42;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell120;
        private XRTableCell xrTableCell121;
        private XRTableCell xrTableCell154;
        private XRTableCell xrTableCell156;
        private XRTableCell xrTableCell157;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell158;
        private XRTableCell xrTableCell159;
        private XRTableCell xrTableCell160;
        private XRTableCell xrTableCell161;
        private XRTableCell xrTableCell162;
        /// <summary>
        /// Page break placed by the designer around the procedures section; no shown code changes
        /// it, so it stays as laid out.
        /// </summary>
        private XRPageBreak ProcedimentosPageBreak;
        private XRTable xrTable6;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell83;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell92;
        private XRTableCell xrTableCell93;
        private XRTableCell xrTableCell94;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell40;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell90;
        private XRTableCell xrTableCell95;
        private XRTableCell xrTableCell101;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell97;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell44;
        /// <summary>
        /// Subreport slot for birth data; like the death slot it is always assigned when a guide is
        /// loaded.
        /// </summary>
        private XRSubreport RGuiaResumoInternacao_Nascimento;
        /// <summary>
        /// Subreport slot for other expenses; assigned only when that collection is not empty.
        /// </summary>
        private XRSubreport RGuiaResumoInternacao_OutrasDespesas;
        private XRPageBreak OutrasDespesasPageBreak;
        private XRLabel xrLabel13;
        /// <summary>
        /// Page info controls from DevExpress, used for page numbering in the layout; they need no
        /// data binding.
        /// </summary>
        private XRPageInfo xrPageInfo3;
        private XRPageInfo xrPageInfo4;
        private PageFooterBand PageFooter;
        private XRTable xrTable10;
        private XRTableRow xrTableRow32;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell74;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell124;
        private XRLabel xrLabel18;
        private XRTableCell xrTableCell125;
        private XRLabel xrLabel19;
        private XRTableCell xrTableCell126;
        private XRLabel xrLabel40;
        private XRTable xrTable13;
        private XRTableRow xrTableRow38;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell151;
        private XRTableCell xrTableCell147;
        private XRTableCell xrTableCell138;
        private XRTableCell xrTableCell149;
        private XRTableCell xrTableCell141;
        private XRTableCell xrTableCell145;
        private XRTableRow xrTableRow39;
        private XRTableCell xrTableCell142;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell152;
        private XRTableCell xrTableCell148;
        private XRTableCell xrTableCell143;
        private XRTableCell xrTableCell150;
        private XRTableCell xrTableCell144;
        private XRTableCell xrTableCell146;
        /// <summary>
        /// Binding source every bound cell reads from; it receives the report DTO as the last step
        /// of loading, after all subreports are hung.
        /// </summary>
        private BindingSource bsGuiaResumoInternacao;
        private XRSubreport xrSubreport1;
        private XRTableCell xrTableCell47;
        private XRLabel xrLabel5;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell51;

        /// <summary>
        /// Builds the report from a guide object already in memory. With the default null guide
        /// only the layout is created and nothing is bound, so the report prints empty. When a
        /// guide is given, container must also be non-null, because its title is set first.
        /// Example: with nomeGuia "X", the title is message MSG06 filled with MSG12 + "X", the
        /// provider guide number and the beneficiary name.
        /// </summary>
        public RGuiaResumoInternacao_TISS_2_02_03(GUIA_GRI_GuiaResumoInternacao _bsGuiaResumoInternacao = null, Form container = null, string nomeGuia = "")
        {
            // The whole build runs inside ExecuteWithTryCatch, so a failure at any step leaves the
            // report partly initialised rather than throwing out of the constructor.
            ExecuteWithTryCatch(() =>
            {
                // Must run before any control field is touched, since the subreport slots, the OPM
                // table and the binding source are all null until then.
                InitializeComponent();

                if (_bsGuiaResumoInternacao != null)
                {
                    container.Text = _RI.Mensagem("MSG06", _RI.Mensagem("MSG12") + nomeGuia, _bsGuiaResumoInternacao.sNumeroGuiaPrestador, _bsGuiaResumoInternacao.sNomeBeneficiario);

                    // GetRelatorio turns the entity into the report DTO that all subreports and
                    // bindings use, so later steps read the DTO, not the entity passed in.
                    var guiaResumoInternacion = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().GetRelatorio(_bsGuiaResumoInternacao);
                    // Attaches the logged-in provider to the DTO; this happens before the DTO is
                    // handed to any subreport or binding.
                    guiaResumoInternacion.AddPrestadorLogadoDTO(_Globais.PrestadorLogado);

                    RGuiaResumoInternacao_Nascimento.ReportSource = new RGuiaResumoInternacao_Nascimento_TISS_2_02_03(guiaResumoInternacion);
                    RGuiaResumoInternacao_Obito.ReportSource = new RGuiaResumoInternacao_Obito_TISS_2_02_03(guiaResumoInternacion);

                    // A Count check needs the collection to be non-null; with zero procedures the
                    // slot gets no new source, so that section stays blank.
                    if (guiaResumoInternacion.GUIA_GRIP_GuiaResumoInternacao_Procedimentos.Count > 0)
                        RGuiaResumoInternacao_Procedimentos.ReportSource = new RGuiaResumoInternacao_Procedimentos_TISS_2_02_03(guiaResumoInternacion);

                    // OPM is the only optional section that also changes visibility: a non-empty
                    // list both shows the totals table and fills the subreport.
                    if (guiaResumoInternacion.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais.Count > 0)
                    {
                        this.table_totalOPM.Visible = true;
                        RGuiaResumoInternacao_OPM.ReportSource = new RGuiaResumoInternacao_OPM_TISS_2_02_03(guiaResumoInternacion);
                    }

                    if (guiaResumoInternacion.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas.Count > 0)
                        RGuiaResumoInternacao_OutrasDespesas.ReportSource = new RGuiaResumoInternacao_OutrasDespesas_TISS_2_02_03(guiaResumoInternacion);

                    // Bound last so header fields pick up the finished DTO; Refresh on the
                    // CurrencyManager makes already created bindings read the new source.
                    bsGuiaResumoInternacao.DataSource = guiaResumoInternacion;
                    bsGuiaResumoInternacao.CurrencyManager.Refresh();
                }
                return;
            });
        }
        /// <summary>
        /// Builds the report from a guide control number and hands all the work to Start. With the
        /// default of zero the lookup runs for iControleGRI == 0.
        /// </summary>
        public RGuiaResumoInternacao_TISS_2_02_03(int iControleGuia = 0, Form container = null, string nomeGuia = "")
        {

            Start(iControleGuia, container, nomeGuia);

        }
        /// <summary>
        /// Loads a guide by control number, then follows the same steps as the object-based
        /// constructor. It is wrapped in Tratamento.ExecuteWithTryCath instead of the inherited
        /// wrapper. Unlike the other path, it has no null check on the loaded guide before using
        /// it.
        /// </summary>
        private void Start(int iControleGuia = 0, Form container = null, string nomeGuia = "")
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                InitializeComponent();

                // Queries the guide whose iControleGRI equals the argument, naming its five child
                // collections as relationships. GetRelatorio and the Count checks below read those
                // collections.
                var guiaResumoInternacion = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>()
                .FindWithRelationship(t => t.iControleGRI == iControleGuia,
                t => t.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas,
                t => t.GUIA_GRIN_GuiaResumoInternacao_Nascimento,
                t => t.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais,
                t => t.GUIA_GRIOB_GuiaResumoInternacao_Obito,
                t => t.GUIA_GRIP_GuiaResumoInternacao_Procedimentos);

                // The title is set from the loaded entity before the DTO is built; container must
                // be non-null here on every call, because there is no guard on this path.
                container.Text = _RI.Mensagem("MSG06", _RI.Mensagem("MSG12") + nomeGuia, guiaResumoInternacion.sNumeroGuiaPrestador, guiaResumoInternacion.sNomeBeneficiario);

                // The DTO gets its own variable, so the entity stays separate from the object that
                // the subreports and binding use.
                var guiaResumoInternacaoDto = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().GetRelatorio(guiaResumoInternacion);
                guiaResumoInternacaoDto.AddPrestadorLogadoDTO(_Globais.PrestadorLogado);

                // Birth and death subreports are always created, whatever their row counts; only
                // the three item sections below are conditional.
                RGuiaResumoInternacao_Nascimento.ReportSource = new RGuiaResumoInternacao_Nascimento_TISS_2_02_03(guiaResumoInternacaoDto);
                RGuiaResumoInternacao_Obito.ReportSource = new RGuiaResumoInternacao_Obito_TISS_2_02_03(guiaResumoInternacaoDto);

                // Same rule as the other constructor: a section with zero items keeps no new
                // subreport source. For example, a guide with 3 procedures and 0 other expenses
                // fills only the procedures slot.
                if (guiaResumoInternacaoDto.GUIA_GRIP_GuiaResumoInternacao_Procedimentos.Count > 0)
                    RGuiaResumoInternacao_Procedimentos.ReportSource = new RGuiaResumoInternacao_Procedimentos_TISS_2_02_03(guiaResumoInternacaoDto);

                // Showing the OPM totals table is tied to the same count check as the OPM
                // subreport, so totals never appear without their item list.
                if (guiaResumoInternacaoDto.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais.Count > 0)
                {
                    this.table_totalOPM.Visible = true;
                    RGuiaResumoInternacao_OPM.ReportSource = new RGuiaResumoInternacao_OPM_TISS_2_02_03(guiaResumoInternacaoDto);
                }

                if (guiaResumoInternacaoDto.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas.Count > 0)
                    RGuiaResumoInternacao_OutrasDespesas.ReportSource = new RGuiaResumoInternacao_OutrasDespesas_TISS_2_02_03(guiaResumoInternacaoDto);

                // Binding and refresh run after all subreports are set, matching the order of the
                // object-based constructor.
                bsGuiaResumoInternacao.DataSource = guiaResumoInternacaoDto;
                bsGuiaResumoInternacao.CurrencyManager.Refresh();

            });
        }

        /// <summary>
        /// Standard designer dispose: components are released only on explicit disposal, then the
        /// base report cleans up its bands and subreports.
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
