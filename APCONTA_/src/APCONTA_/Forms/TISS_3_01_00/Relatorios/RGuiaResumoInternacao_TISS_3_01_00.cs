/*
 * Builds a DevExpress report for a hospitalization summary guide from a guide control number. Both
 * constructors funnel into Start, which creates the layout, loads a report DTO through the
 * business process and sets the hosting form's title. It then attaches the logged-in provider to
 * the DTO and hands that same DTO instance to the birth, death, procedures and other-expenses
 * subreports. Last, it binds the DTO to the main binding source. If the lookup returns null, the
 * report keeps its designed layout with no data source and no subreports assigned.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Business.Objetos.Relatorios.TISS_3_01_00;
using APCONTA_.Utils.RI;

namespace APCONTA_.Forms.TISS_3_01_00.Relatorios
{
    public partial class RGuiaResumoInternacao_TISS_3_01_00 : XtraMasterRelatorioEntity
    {
        /// <summary>
        /// Container for designer components; Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// Receives the loaded DTO at the end of Start, after all subreports have been assigned.
        /// </summary>
        private BindingSource bsGuiaResumoInternacao;
        /// <summary>
        /// Gets its ReportSource whenever a DTO was loaded, whether or not the guide contains death
        /// data.
        /// </summary>
        private XRSubreport RGuiaResumoInternacao_Obito;
        private XRTable xrTable9;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell87;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell99;
        private XRLabel xrLabel8;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell140;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        /// <summary>
        /// Left without a ReportSource unless the DTO's procedures collection has at least one
        /// item.
        /// </summary>
        private XRSubreport RGuiaResumoInternacao_Procedimentos;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell13;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell27;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTable xrTable14;
        private XRTableRow xrTableRow40;
        private XRTableCell xrTableCell42;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell120;
        private XRTableCell xrTableCell121;
        private XRTableCell xrTableCell157;
        private XRTableCell xrTableCell68;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell158;
        private XRTableCell xrTableCell159;
        private XRTableCell xrTableCell162;
        private XRTableCell xrTableCell69;
        private XRTable xrTable6;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell83;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell92;
        private XRTableCell xrTableCell93;
        private XRTableCell xrTableCell94;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell40;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell95;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell97;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell44;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell76;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell78;
        private XRTableCell xrTableCell80;
        private XRTableCell xrTableCell81;
        private XRTableCell xrTableCell82;
        private XRTableCell xrTableCell85;
        private XRTableCell xrTableCell96;
        /// <summary>
        /// Assigned unconditionally once a DTO exists, like the death subreport.
        /// </summary>
        private XRSubreport RGuiaResumoInternacao_Nascimento;
        private XRPageBreak OutrasDespesasPageBreak;
        /// <summary>
        /// Left without a ReportSource unless the DTO lists at least one other expense.
        /// </summary>
        private XRSubreport RGuiaResumoInternacao_OutrasDespesas;
        private XRLabel xrLabel13;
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
        private XRTableCell xrTableCell125;
        private XRTableCell xrTableCell126;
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
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell25;

        /// <summary>
        /// Looks the guide up by its control number; the default of 0 is passed to the lookup
        /// unchanged.
        /// </summary>
        public RGuiaResumoInternacao_TISS_3_01_00(int iControleGuia = 0, Form container = null, string nomeGuia = "")
        {
            Start(iControleGuia, container, nomeGuia);
        }


        /// <summary>
        /// Uses only iControleGRI from the given model; a null model yields control number 0, the
        /// same as the parameterless call of the other constructor.
        /// </summary>
        public RGuiaResumoInternacao_TISS_3_01_00(Dominio.Models.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 _bsGuia = null, Form container = null, string nomeGuia = "")
        {
            Start(_bsGuia != null ? _bsGuia.iControleGRI : 0, container, nomeGuia);
        }

        /// <summary>
        /// The container and nomeGuia parameters only affect the form title, and only when a DTO is
        /// found.
        /// </summary>
        private void Start(int iControleGuia = 0, Form container = null, string nomeGuia = "")
        {
            // The whole setup, including InitializeComponent, runs as a lambda passed to
            // Tratamento.ExecuteWithTryCath, so error handling for the constructor depends on that
            // helper.
            APCONTA_.Utils.RI.Tratamento.ExecuteWithTryCath(() =>
            {
                // Must come first, because the subreport and binding-source fields assigned below
                // are only populated by this call.
                InitializeComponent();
                // Resolves the business process through BPMasterManter.Using and fetches the
                // report DTO for the control number, for example 0 when built with defaults.
                Business.Objetos.Relatorios.TISS_3_01_00.RGuiaResumoInternacao_DTO_TISS_3_01_00 _bsGuia = Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaResumoInternacao_TISS_3_01_00>().GetRelatorio(iControleGuia);
                // On a null DTO, nothing further happens: no title change, no subreports, no data
                // binding.
                if (_bsGuia != null)
                {
                    // The title is message MSG06 filled with the MSG12 text followed by nomeGuia,
                    // then the provider's guide number and the beneficiary name. With nomeGuia
                    // empty, only the MSG12 text is used for the first value.
                    if (container != null)
                        container.Text = APCONTA_.Utils.RI._RI.Mensagem("MSG06",
                             APCONTA_.Utils.RI._RI.Mensagem("MSG12") + nomeGuia,
                             _bsGuia.sNumeroGuiaPrestador,
                             _bsGuia.sNomeBeneficiario);

                    // Done before any subreport is constructed, so every subreport receiving this
                    // same DTO sees the provider already attached.
                    _bsGuia.AddPrestadorLogadoDTO(APCONTA_.Utils.RI._Globais.PrestadorLogado);

                    // The birth and death subreports get the same DTO instance as the main report
                    // rather than separate data.
                    RGuiaResumoInternacao_Nascimento.ReportSource = new RGuiaResumoInternacao_Nascimento_TISS_3_01_00(_bsGuia);
                    RGuiaResumoInternacao_Obito.ReportSource = new RGuiaResumoInternacao_Obito_TISS_3_01_00(_bsGuia);


                    // Count is read directly, so this line expects the collection itself to be
                    // present on the DTO.
                    if (_bsGuia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00.Count > 0)
                        RGuiaResumoInternacao_Procedimentos.ReportSource = new RGuiaResumoInternacao_Procedimentos_TISS_3_01_00(_bsGuia);

                    if (_bsGuia.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00.Count > 0)
                        RGuiaResumoInternacao_OutrasDespesas.ReportSource = new RGuiaResumoInternacao_OutrasDespesas_TISS_3_01_00(_bsGuia);

                    // The data source is set after the subreports are wired. Refreshing the
                    // CurrencyManager then makes controls bound to bsGuiaResumoInternacao re-read
                    // the new object.
                    bsGuiaResumoInternacao.DataSource = _bsGuia;
                    bsGuiaResumoInternacao.CurrencyManager.Refresh();
                }
            });
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from a finalizer path where
            // disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, so the base report cleans up even when components is null.
            base.Dispose(disposing);
        }
    }

}
