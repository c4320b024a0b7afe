/*
 * Builds a landscape DevExpress report that lists a provider's digitized TISS forms, grouped by
 * executing professional. On construction it reads the filter DTO and takes one of two paths. The
 * batch path runs when a batch number or any status is given; otherwise the date-range path walks
 * each checked form type. Each hit is loaded again with its batch, mapped into a flat row and
 * appended to one shared list, which is bound only after loading ends. The filter field is read by
 * Info and MontarFiltrosGuia and rewritten by the batch loop, so the header must be filled before
 * that loop runs. Grouping, per-group counts and sums, and report totals all come from the bands
 * built in InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.Objetos;
using Business.Objetos.Relatorios;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace APCONTA_.Forms.TISS_2_02_03.relatorios
{
    public partial class RGuiasDigitalizadasProfissional_TISS_2_02_03 : XtraMasterRelatorioEntity
    {
        /// <summary>
        /// Container that owns both binding sources, so Dispose frees them together with the
        /// report.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The master band has zero height and no controls; the form rows print in Detail1 inside
        /// DetailReport, which walks the Guias list.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportFooterBand ReportFooter;
        private XRTable xrTable5;
        private XRTableRow xrTableRow9;
        /// <summary>
        /// Report-footer cell that counts rows by sNumeroGuiaPrestador across the whole report. A
        /// row whose guide number is null is not counted, because nulls are ignored.
        /// </summary>
        private XRTableCell xrTableCell28;
        /// <summary>
        /// Report-footer cell that sums cValorTotal over every group. Consultation rows add zero to
        /// this sum.
        /// </summary>
        private XRTableCell xrTableCell29;
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable8;
        private XRTableRow xrTableRow10;
        /// <summary>
        /// Per-professional count, which restarts at each group break under the same null rule as
        /// the report-level count.
        /// </summary>
        private XRTableCell xrTableCell41;
        /// <summary>
        /// Per-professional value sum, which restarts at each group break.
        /// </summary>
        private XRTableCell xrTableCell42;
        /// <summary>
        /// Sorts the rows ascending by council acronym, then number, then UF, then name. A change
        /// in any of the four keys starts a new group, so the same council number with a
        /// differently spelled name yields two groups.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable7;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        /// <summary>
        /// Prints one ten-cell line per row in the list, with dates as dd/MM/yyyy and the total
        /// with two decimals.
        /// </summary>
        private DetailBand Detail1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell19;
        /// <summary>
        /// Iterates the Guias member of bindingSource2 and owns the detail, group and footer bands,
        /// so the footer totals cover only this list.
        /// </summary>
        private DetailReportBand DetailReport;
        /// <summary>
        /// Column titles repeat on every page; their weights match Detail1's cells pair by pair, to
        /// within rounding, so each heading sits over its value.
        /// </summary>
        private PageHeaderBand PageHeader;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell3;
        /// <summary>
        /// Printed once: the title label plus two tables of two rows each, for operator and
        /// provider, each with a filter cell on the right.
        /// </summary>
        private ReportHeaderBand ReportHeader;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        /// <summary>
        /// Top filter cell; it holds the start date, or the batch number when exactly one batch was
        /// found, or stays blank.
        /// </summary>
        private XRTableCell xrtb_DataInicial;
        private XRTable xrTable4;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell27;
        /// <summary>
        /// Its designer text "a" sits between the two filter cells and is replaced only by the
        /// single-batch status line.
        /// </summary>
        private XRTableCell xrTableCell9;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell32;
        /// <summary>
        /// Bottom filter cell; it holds the end date or the batch type, plus the
        /// professional-filter note on a second line.
        /// </summary>
        private XRTableCell xrtb_DataFinal;
        private XRLabel xrLabel1;
        /// <summary>
        /// Holds the print date and time as dd/MM/yyyy HH:mm and a second page-info control.
        /// </summary>
        private PageFooterBand PageFooter;
        private XRTable xrTable6;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell30;
        private XRPageInfo xrPageInfo2;
        private XRTableCell xrTableCell31;
        private XRPageInfo xrPageInfo1;
        private XRTableCell xrTableCell33;
        private BindingSource bindingSource1;
        /// <summary>
        /// Typed to RGuiasDigitalizadas_DTO at design time so the Operadora, Prestador and Guias
        /// bindings resolve; Init later replaces that type with the filled instance.
        /// </summary>
        private BindingSource bindingSource2;

        /// <summary>
        /// The form build and all data loading run inside the base class's try/catch wrapper.
        /// </summary>
        public RGuiasDigitalizadasProfissional_TISS_2_02_03(FiltroRGuiasDigitalizadas_DTO filtro)
        {
            ExecuteWithTryCatch(() =>
            {
                // This must run first, because Init writes to cells and to bindingSource2, which
                // are null until the designer code creates them.
                InitializeComponent();
                Init(filtro);
            });
        }

        /// <summary>
        /// Every query runs here, inside the constructor, so the report is not ready until all
        /// database calls have returned.
        /// </summary>
        private void Init(FiltroRGuiasDigitalizadas_DTO filtroCurrent)
        {
            // Info, StartLote and MontarFiltrosGuia all read this field, and StartLote also writes
            // iNumeroLote into it.
            filtroGuiasDigitalizadas = filtroCurrent;

            // Stores the description text of the session's TISS version.
            versaoTISS = APCONTA_.Utils.RI._Globais.VersaoTiss.ToDescription();

            // Operator and provider come from the session globals and feed the report-header
            // bindings.
            guiasDigitalizadas = new RGuiasDigitalizadas_DTO();

            guiasDigitalizadas.Operadora = APCONTA_.Utils.RI._Globais.OperadoraAtual;
            guiasDigitalizadas.Prestador = APCONTA_.Utils.RI._Globais.PrestadorLogado;
            // The list starts empty; when no form matches, it is still bound and simply has no
            // rows.
            guiasDigitalizadas.Guias = new List<Guia_DTO>();

            // This placeholder row is replaced in every Add method and is never added to the list
            // itself.
            guia = new Guia_DTO();

            // Multiline is needed because Info may append a line break to the filter cell and set
            // the status text on the other cell.
            xrtb_DataFinal.Multiline = xrTableCell9.Multiline = true;

            // Clears the designer placeholder texts; on both paths Info then writes the real
            // values.
            xrtb_DataFinal.Text = xrtb_DataInicial.Text = string.Empty;

            // The batch path is taken for a positive batch number or any selected batch status.
            // Otherwise forms are searched by date range across every checked form type.
            if (filtroGuiasDigitalizadas.iNumeroLote > 0 || filtroGuiasDigitalizadas.lsSituacoes.Count > 0)
            {
                // For example, number 120, or number -1 with one status ticked, takes this path;
                // number -1 or 0 with no status goes to Start.
                StartLote();
            }
            else
            {
                // Here the batch number is at most 0. Only -1 makes MontarFiltrosGuia use the date
                // range; any other value filters by that batch number instead.
                Start();
            }

            // The data source is assigned only after every form has been added, so the bands bind
            // to the filled list.
            bindingSource2.DataSource = guiasDigitalizadas;
        }

        /// <summary>
        /// Fills the "Filtro do Relatório" header cells. The dates are blanked whenever a batch
        /// number is set. The batch, type and status lines replace them only when exactly one batch
        /// was found; with several batches the header names none of them.
        /// </summary>
        private void Info(List<Dominio.Models.GUIA_LTG_LotesGuias> lotes = null)
        {
            // With number -1 both dates print as short dates. Any number from 0 up blanks them, so
            // a status-only search with -1 still shows the dates unless a single batch replaces
            // them.
            xrtb_DataInicial.Text = filtroGuiasDigitalizadas.iNumeroLote > -1 ? string.Empty : filtroGuiasDigitalizadas.dDataInicial.ToShortDateString();
            xrtb_DataFinal.Text = filtroGuiasDigitalizadas.iNumeroLote > -1 ? string.Empty : filtroGuiasDigitalizadas.dDataFinal.ToShortDateString();

            // With zero or several batches, the date or blank texts stay and xrTableCell9 keeps
            // its designer "a".
            if (lotes != null && lotes.Count == 1)
            {
                xrtb_DataInicial.Text = "Lote Nº: " + lotes[0].iNumeroLote;
                xrtb_DataFinal.Text = lotes[0].sTipoLote.ToUpper();
                xrTableCell9.Text = "Situação: " + lotes[0].sSituacaoLote.ToUpper();
            }

            // Notes in the header that the list was narrowed by professional, or limited to forms
            // with no professional typed.
            if (filtroGuiasDigitalizadas.bPesquisarProfissional)
                xrtb_DataFinal.Text += Environment.NewLine + (filtroGuiasDigitalizadas.bProfessionalNaoDigitado ? "Sem profissional" : "Filtrado por Profissional");
        }

        /// <summary>
        /// Date-range path. Each checked form type is queried separately and added in a fixed
        /// order: consultation, SP/SADT, hospital stay, fee, dental. The grouping bands then
        /// re-sort the forms by professional.
        /// </summary>
        private void Start()
        {
            // No batches are passed here, so the header can only show dates or blanks, never batch
            // lines.
            Info();

            //Consulta
            if (IsCheckedTipoLote(TipoGuiaTISS.Consulta.ToDescription()))
            {
                // The loop variable guia hides the guia field only inside this loop; the Add
                // methods still write to the field. Each hit's iControleGCS key drives the reload
                // below.
                foreach (var guia in BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().GetFilterResult(MontarFiltrosGuia(TipoGuiaAbreviado.GCS)))
                {
                    // Each hit is loaded again with its batch relation so that the batch status
                    // can be shown. This costs one extra query per form.
                    var guiaCurrent = BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().FindWithRelationship(x => x.iControleGCS == guia.iControleGCS, x => x.GUIA_LTG_LotesGuias);
                    AddGuiaConsulta(guiaCurrent);
                }
            }

            //SP-SADT
            if (IsCheckedTipoLote(TipoGuiaTISS.SPSADT.ToDescription()))
            {
                // Same three steps as consultation, using the SP/SADT key; the mapper adds one
                // more call for the first procedure.
                foreach (var guia in BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().GetFilterResult(MontarFiltrosGuia(TipoGuiaAbreviado.GSD)))
                {
                    var guiaCurrent = BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().FindWithRelationship(x => x.iControleGSD == guia.iControleGSD, x => x.GUIA_LTG_LotesGuias);
                    AddGuiaSADT(guiaCurrent);
                }
            }

            //Internacao
            if (IsCheckedTipoLote(TipoGuiaTISS.ResumoInternacao.ToDescription()))
            {
                foreach (var guia in BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().GetFilterResult(MontarFiltrosGuia(TipoGuiaAbreviado.GRI)))
                {
                    // The reload is keyed on iControleGRI and includes GUIA_LTG_LotesGuias, which
                    // the mapper reads for the status column.
                    var guiaCurrent = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().FindWithRelationship(x => x.iControleGRI == guia.iControleGRI, x => x.GUIA_LTG_LotesGuias);
                    AddGuiaResumoInternacao(guiaCurrent);
                }
            }
			
			//Honorarios
            if (IsCheckedTipoLote(TipoGuiaTISS.HonorarioIndividual.ToDescription()))
            {
                foreach (var guia in BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().GetFilterResult(MontarFiltrosGuia(TipoGuiaAbreviado.GHI)))
                {
                    var guiaCurrent = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().FindWithRelationship(x => x.iControleGHI == guia.iControleGHI, x => x.GUIA_LTG_LotesGuias);
                    AddGuiaHonorarioInidividual(guiaCurrent);
                }
            }
			
			//Odontologia
            if (IsCheckedTipoLote(TipoGuiaTISS.Odontologia.ToDescription()))
            {
                // The GO type makes MontarFiltrosGuia use the dental ProfExec column names for any
                // professional condition.
                foreach (var guia in BPMasterManter.Using<BPGuiaOdontologia_TISS_2_02_03>().GetFilterResult(MontarFiltrosGuia(TipoGuiaAbreviado.GO)))
                {
                    var guiaCurrent = BPMasterManter.Using<BPGuiaOdontologia_TISS_2_02_03>().FindWithRelationship(x => x.iControleGO == guia.iControleGO, x => x.GUIA_LTG_LotesGuias);
                    AddGuiaOdontologia(guiaCurrent);
                }
            }
        }

        /// <summary>
        /// Batch path. It finds the matching batches first and then loads each batch's forms of
        /// that batch's own type.
        /// </summary>
        private void StartLote()
        {
            // The batch list drives everything after it: the header and which forms are loaded. An
            // empty list adds no rows.
            var lotes = BPMasterManter.Using<BPLotes>().GetFilterResult(MontarFiltrosLote());

            // Info must run before the loop, while the filter still holds the batch number the
            // user typed; the loop replaces it.
            Info(lotes);

            // Batches are queried one at a time, so rows are appended batch by batch; the group
            // bands reorder them later.
            foreach (var lote in lotes)
            {
                // This overwrites the caller's filter so that MontarFiltrosGuia restricts each
                // query to this batch. After the loop the filter holds the last batch's number,
                // not the one originally entered.
                filtroGuiasDigitalizadas.iNumeroLote = lote.iNumeroLote;

                // The batch type text picks the single form type queried for the batch. A type
                // matching no case adds nothing for that batch.
                switch (TipoGuiaTISS.Consulta.GetItem<TipoGuiaTISS>(lote.sTipoLote, "Dominio"))
                {
                    // Because the filter now holds this batch's number instead of -1, the GCS
                    // query filters by batch and gets no date range.
                    case TipoGuiaTISS.Consulta:
                        foreach (var guia in BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().GetFilterResult(MontarFiltrosGuia(TipoGuiaAbreviado.GCS)))
                        {
                            var guiaCurrent = BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().FindWithRelationship(x => x.iControleGCS == guia.iControleGCS, x => x.GUIA_LTG_LotesGuias);
                            AddGuiaConsulta(guiaCurrent);
                        }
                        break;

                    case TipoGuiaTISS.SPSADT:
                        foreach (var guia in BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().GetFilterResult(MontarFiltrosGuia(TipoGuiaAbreviado.GSD)))
                        {
                            var guiaCurrent = BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().FindWithRelationship(x => x.iControleGSD == guia.iControleGSD, x => x.GUIA_LTG_LotesGuias);
                            AddGuiaSADT(guiaCurrent);
                        }
                        break;

                    // The remaining cases repeat the date-path loops; only the batch number inside
                    // the filter differs.
                    case TipoGuiaTISS.ResumoInternacao:
                        foreach (var guia in BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().GetFilterResult(MontarFiltrosGuia(TipoGuiaAbreviado.GRI)))
                        {
                            var guiaCurrent = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().FindWithRelationship(x => x.iControleGRI == guia.iControleGRI, x => x.GUIA_LTG_LotesGuias);
                            AddGuiaResumoInternacao(guiaCurrent);
                        }
                        break;

                    case TipoGuiaTISS.HonorarioIndividual:
                        foreach (var guia in BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().GetFilterResult(MontarFiltrosGuia(TipoGuiaAbreviado.GHI)))
                        {
                            var guiaCurrent = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().FindWithRelationship(x => x.iControleGHI == guia.iControleGHI, x => x.GUIA_LTG_LotesGuias);
                            AddGuiaHonorarioInidividual(guiaCurrent);
                        }
                        break;

                    case TipoGuiaTISS.Odontologia:
                        foreach (var guia in BPMasterManter.Using<BPGuiaOdontologia_TISS_2_02_03>().GetFilterResult(MontarFiltrosGuia(TipoGuiaAbreviado.GO)))
                        {
                            var guiaCurrent = BPMasterManter.Using<BPGuiaOdontologia_TISS_2_02_03>().FindWithRelationship(x => x.iControleGO == guia.iControleGO, x => x.GUIA_LTG_LotesGuias);
                            AddGuiaOdontologia(guiaCurrent);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Copies a consultation form into a report row. No value total is set here, so
        /// consultation forms add nothing to the value sums and only count toward the quantities.
        /// </summary>
        private void AddGuiaConsulta(Dominio.Models.GUIA_GCS_GuiaConsulta guiaCurrent)
        {
            // A new instance per form is required. Reusing the previous one would put the same
            // object in every list entry, and all rows would print the last form.
            guia = new Guia_DTO();
            // The four professional fields copied here are the four group keys, so their exact
            // text decides which group the form joins.
            guia.sNomeProfissionalExecutante = guiaCurrent.sNomeProfissionalExec;
            guia.sUfConselhoSigla = guiaCurrent.sUFConselhoSiglaExec;
            guia.sNumeroConselhoProfissional = guiaCurrent.sNumeroConselhoExec;
            guia.sSiglaConselhoProfissional = guiaCurrent.sSiglaConselhoExec;
            guia.sNumeroCarteira = guiaCurrent.sNumeroCarteira;
            guia.sNomePlano = guiaCurrent.sNomePlano;
            guia.sNomeBeneficiario = guiaCurrent.sNomeBeneficiario;
            guia.dDataEmissao = guiaCurrent.dDataEmissaoGuia;
            // Consultation is the only type whose care date comes from the form itself rather than
            // from a procedure.
            guia.dDataAtendimento = guiaCurrent.dDataAtendimento;
            guia.iControleGuia = guiaCurrent.iControleGCS;
            guia.sNumeroGuiaPrestador = guiaCurrent.sNumeroGuiaPrestador;
            guiaCurrent.sNomePlano = guiaCurrent.sNomePlano;
            // The enum description is what the Tipo Guia column prints.
            guia.sTipoGuia = TipoGuiaTISS.Consulta.ToDescription();
            // A missing batch number converts to 0, which the "{0:#}" column format prints as
            // blank.
            guia.iNumeroLote = Convert.ToInt32(guiaCurrent.iNumeroLote);
            // A form without a loaded batch shows an empty status instead of failing.
            guia.sSituacao = guiaCurrent.GUIA_LTG_LotesGuias != null ? guiaCurrent.GUIA_LTG_LotesGuias.sSituacaoLote : string.Empty;

            // Rows are appended in load order; sorting happens only in the group band.
            guiasDigitalizadas.Guias.Add(guia);
        }

        /// <summary>
        /// Hospital-stay rows carry no professional fields, so they fall into the group whose
        /// professional values are all empty.
        /// </summary>
        private void AddGuiaResumoInternacao(Dominio.Models.GUIA_GRI_GuiaResumoInternacao guiaCurrent)
        {
            guia = new Guia_DTO();
            guia.sNumeroCarteira = guiaCurrent.sNumeroCarteira;
            guia.sNomeBeneficiario = guiaCurrent.sNomeBeneficiario;
            guia.cValorTotal = guiaCurrent.cValorTotal_Geral;
            guia.dDataEmissao = guiaCurrent.dDataEmissaoGuia;
            // The care date is taken from the first procedure returned. A form with no procedures
            // leaves the care date unset.
            var proc =  BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().GetProcedimentoFirst(guiaCurrent.iControleGRI);

            if (proc != null)
            {
                guia.dDataAtendimento = proc.dDataProcedimento;
            }
            guia.sNumeroGuiaPrestador = guiaCurrent.sNumeroGuiaPrestador;
            guia.sNomePlano = guiaCurrent.sNomePlano;
            guia.sTipoGuia = TipoGuiaTISS.ResumoInternacao.ToDescription();
            guia.iNumeroLote = Convert.ToInt32(guiaCurrent.iNumeroLote);
            // Same batch-status rule as the other mappers: a missing batch gives an empty status.
            guia.sSituacao = guiaCurrent.GUIA_LTG_LotesGuias != null ? guiaCurrent.GUIA_LTG_LotesGuias.sSituacaoLote : string.Empty;

            guiasDigitalizadas.Guias.Add(guia);
        }

        /// <summary>
        /// SP/SADT rows fill the same professional fields as consultation rows, so both group under
        /// one professional when council acronym, number, UF and name all match.
        /// </summary>
        private void AddGuiaSADT(Dominio.Models.GUIA_GSD_GuiaSADT guiaCurrent)
        {
            guia = new Guia_DTO();
            guia.sNomeProfissionalExecutante = guiaCurrent.sNomeProfissionalExec;
            guia.sUfConselhoSigla = guiaCurrent.sUFConselhoSiglaExec;
            guia.sNumeroConselhoProfissional = guiaCurrent.sNumeroConselhoExec;
            guia.sSiglaConselhoProfissional = guiaCurrent.sSiglaConselhoExec;
            guia.sNumeroCarteira = guiaCurrent.sNumeroCarteira;
            guia.sNomeBeneficiario = guiaCurrent.sNomeBeneficiario;
            // This value feeds the detail Total column and both the group sum and the report sum.
            guia.cValorTotal = Convert.ToDecimal(guiaCurrent.cValorTotal_Geral);
            guia.dDataEmissao = guiaCurrent.dDataEmissaoGuia;
            // This is a second call per form after FindWithRelationship, so N hits cost 1 + 2N
            // service calls; for example, 10 hits cost 21.
            var proc = BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().GetProcedimentoFirst(guiaCurrent.iControleGSD);

            if (proc != null)
            {
               guia.dDataAtendimento = proc.dDataProcedimento;
            }
            guia.sNumeroGuiaPrestador = guiaCurrent.sNumeroGuiaPrestador;
            guia.sNomePlano = guiaCurrent.sNomePlano;
            guia.sTipoGuia = TipoGuiaTISS.SPSADT.ToDescription();
            guia.iNumeroLote = Convert.ToInt32(guiaCurrent.iNumeroLote);
            guia.sSituacao = guiaCurrent.GUIA_LTG_LotesGuias != null ? guiaCurrent.GUIA_LTG_LotesGuias.sSituacaoLote : string.Empty;

            guiasDigitalizadas.Guias.Add(guia);
        }

        /// <summary>
        /// Dental forms use differently named source columns for the professional, and the care
        /// date comes from the procedure's realization date.
        /// </summary>
        private void AddGuiaOdontologia(Dominio.Models.GUIA_GO_GuiaOdontologia guiaCurrent)
        {
            guia = new Guia_DTO();
            // The dental ProfExec columns land in the same row fields as the Exec columns, so a
            // professional with matching acronym, number, UF and name shares one group across form
            // types.
            guia.sNomeProfissionalExecutante = guiaCurrent.sNomeProfExec;
            guia.sUfConselhoSigla = guiaCurrent.sUFConselhoProfExec;
            guia.sNumeroConselhoProfissional = guiaCurrent.sNumeroConselhoProfExec;
            guia.sSiglaConselhoProfissional = guiaCurrent.sSiglaConselhoProfExec;
            guia.sNumeroCarteira = guiaCurrent.sNumeroCarteira;
            guia.sNomeBeneficiario = guiaCurrent.sNomeBeneficiario;
            guia.cValorTotal = Convert.ToDecimal(guiaCurrent.cValorTotal_Geral);
            guia.dDataEmissao = guiaCurrent.dDataEmissaoGuia;
            var proc = BPMasterManter.Using<BPGuiaOdontologia_TISS_2_02_03>().GetProcedimentoFirst(guiaCurrent.iControleGO);

            if (proc != null)
            {
               guia.dDataAtendimento = proc.dDataRealizacao;
            }
            guia.sNumeroGuiaPrestador = guiaCurrent.sNumeroGuiaPrestador;
            guia.sNomePlano = guiaCurrent.sNomePlano;
            guia.sTipoGuia = TipoGuiaTISS.Odontologia.ToDescription();
            guia.iNumeroLote = Convert.ToInt32(guiaCurrent.iNumeroLote);
            guia.sSituacao = guiaCurrent.GUIA_LTG_LotesGuias != null ? guiaCurrent.GUIA_LTG_LotesGuias.sSituacaoLote : string.Empty;

            guiasDigitalizadas.Guias.Add(guia);
        }

        /// <summary>
        /// Fee rows, like hospital-stay rows, set no professional fields and are grouped together
        /// under an empty professional.
        /// </summary>
        private void AddGuiaHonorarioInidividual(Dominio.Models.GUIA_GHI_GuiaHonorarioIndividual guiaCurrent)
        {
            guia = new Guia_DTO();
            guia.sNumeroCarteira = guiaCurrent.sNumeroCarteira;
            guia.sNomeBeneficiario = guiaCurrent.sNomeBeneficiario;
            guia.cValorTotal = Convert.ToDecimal(guiaCurrent.cValorTotal_Geral); 
            guia.dDataEmissao = guiaCurrent.dDataEmissaoGuia;
            // Same first-procedure lookup; when there are no procedures, the care date keeps the
            // row's default.
            var proc = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().GetProcedimentoFirst(guiaCurrent.iControleGHI);
            if (proc != null)
            {
                guia.dDataAtendimento = proc.dDataProcedimento;
            }
            guia.sNumeroGuiaPrestador = guiaCurrent.sNumeroGuiaPrestador;
            guia.sNomePlano = guiaCurrent.sNomePlano;
            guia.sTipoGuia = TipoGuiaTISS.HonorarioIndividual.ToDescription();
            guia.iNumeroLote = Convert.ToInt32(guiaCurrent.iNumeroLote);
            guia.sSituacao = guiaCurrent.GUIA_LTG_LotesGuias != null ? guiaCurrent.GUIA_LTG_LotesGuias.sSituacaoLote : string.Empty;

            // Fee rows join the list the same way and end up in the group with empty professional
            // keys.
            guiasDigitalizadas.Guias.Add(guia);
        }

        /// <summary>
        /// Builds the filter list for one form type. The logged-in provider is always the first
        /// condition. The batch condition applies unless the number is -1. The date range applies
        /// only when the number is -1. The closing condition has an empty connector because it is
        /// last; nothing may be appended after it.
        /// </summary>
        private List<Business.Objetos.FilterDTO> MontarFiltrosGuia(TipoGuiaAbreviado tipoGuia)
        {
            // A new list per call, so conditions from an earlier form type or batch never carry
            // over.
            var filterElement = new List<Business.Objetos.FilterDTO>();

            // The logged-in provider condition limits every query, on both paths, to that
            // provider's forms.
            filterElement.Add(new Business.Objetos.FilterDTO("iControlePRT", "=", APCONTA_.Utils.RI._Globais.PrestadorLogado.iControlePRT, "AND"));

            // For example, number 120 adds "iNumeroLote = 120 AND"; number -1 adds no batch
            // condition, and the date pair below applies instead.
            if (filtroGuiasDigitalizadas.iNumeroLote != -1)
            {
                filterElement.Add(new Business.Objetos.FilterDTO("iNumeroLote", "=", filtroGuiasDigitalizadas.iNumeroLote, "AND"));
            }

            // The professional conditions exist only for dental, consultation and SP/SADT forms.
            // Hospital-stay and fee forms get no professional condition. The dental case also has
            // no council-acronym condition, only UF and number.
            if (filtroGuiasDigitalizadas.bPesquisarProfissional)
                switch (tipoGuia)
                {
                    case TipoGuiaAbreviado.GO:
                        filterElement.Add(new Business.Objetos.FilterDTO("sUFConselhoProfExec", "Equals", filtroGuiasDigitalizadas.sUFProfissional, "AND"));
                        filterElement.Add(new Business.Objetos.FilterDTO("sNumeroConselhoProfExec", "Equals", filtroGuiasDigitalizadas.sNumeroConselhoProfissional, "AND"));
                        break;

                    // Consultation and SP/SADT use the same three column names and filter values,
                    // so a professional search narrows both in the same way.
                    case TipoGuiaAbreviado.GCS:
                        filterElement.Add(new Business.Objetos.FilterDTO("sUFConselhoSiglaExec", "Equals", filtroGuiasDigitalizadas.sUFProfissional, "AND"));
                        filterElement.Add(new Business.Objetos.FilterDTO("sSiglaConselhoExec", "Equals", filtroGuiasDigitalizadas.sCodigoConselhoProfissional, "AND"));
                        filterElement.Add(new Business.Objetos.FilterDTO("sNumeroConselhoExec", "Equals", filtroGuiasDigitalizadas.sNumeroConselhoProfissional, "AND"));
                        break;

                    case TipoGuiaAbreviado.GSD:
                        filterElement.Add(new Business.Objetos.FilterDTO("sUFConselhoSiglaExec", "Equals", filtroGuiasDigitalizadas.sUFProfissional, "AND"));
                        filterElement.Add(new Business.Objetos.FilterDTO("sSiglaConselhoExec", "Equals", filtroGuiasDigitalizadas.sCodigoConselhoProfissional, "AND"));
                        filterElement.Add(new Business.Objetos.FilterDTO("sNumeroConselhoExec", "Equals", filtroGuiasDigitalizadas.sNumeroConselhoProfissional, "AND"));
                        break;
                }

            // The query range and the header dates come from the same filter fields, so the
            // printed range matches the searched one.
            if (filtroGuiasDigitalizadas.iNumeroLote == -1)
            {
                // The short-date round trip drops the time part, so the range starts at midnight.
                // An end date of 31/01 becomes "31/01 23:59", which keeps forms issued on that day
                // but leaves out those in its final minute after 23:59.
                filterElement.Add(new Business.Objetos.FilterDTO("dDataEmissaoGuia", ">=", DateTime.Parse(filtroGuiasDigitalizadas.dDataInicial.ToShortDateString()), "AND"));
                // ToShortDateString and DateTime.Parse both use the current culture, so the text
                // with " 23:59" appended is parsed with that culture's date pattern.
                filterElement.Add(new Business.Objetos.FilterDTO("dDataEmissaoGuia", "<=", DateTime.Parse(filtroGuiasDigitalizadas.dDataFinal.ToShortDateString() + " 23:59"), ""));
            }

            return filterElement;
        }

        /// <summary>
        /// Frees the container holding both binding sources, then lets the base report dispose its
        /// bands.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Landscape 1100 by 850 with 20-unit margins leaves 1060 units of width; the tables start
        /// at 15 and are 1030 wide, ending at 1045, so they fit. Band order: empty master Detail,
        /// report header, page header, the Guias sub-report with its groups and footer, then the
        /// page footer.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            XRSummary xrSummary1 = new XRSummary();
            XRSummary xrSummary2 = new XRSummary();
            XRSummary xrSummary3 = new XRSummary();
            XRSummary xrSummary4 = new XRSummary();
            Detail = new DetailBand();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            ReportFooter = new ReportFooterBand();
            xrTable5 = new XRTable();
            xrTableRow9 = new XRTableRow();
            xrTableCell28 = new XRTableCell();
            xrTableCell29 = new XRTableCell();
            GroupFooter1 = new GroupFooterBand();
            xrTable8 = new XRTable();
            xrTableRow10 = new XRTableRow();
            xrTableCell41 = new XRTableCell();
            xrTableCell42 = new XRTableCell();
            GroupHeader1 = new GroupHeaderBand();
            xrTable7 = new XRTable();
            xrTableRow8 = new XRTableRow();
            xrTableCell36 = new XRTableCell();
            xrTableCell39 = new XRTableCell();
            xrTableCell37 = new XRTableCell();
            xrTableCell40 = new XRTableCell();
            xrTableCell38 = new XRTableCell();
            xrTableCell43 = new XRTableCell();
            xrTableCell44 = new XRTableCell();
            Detail1 = new DetailBand();
            xrTable2 = new XRTable();
            xrTableRow3 = new XRTableRow();
            xrTableCell17 = new XRTableCell();
            xrTableCell20 = new XRTableCell();
            xrTableCell21 = new XRTableCell();
            xrTableCell18 = new XRTableCell();
            xrTableCell22 = new XRTableCell();
            xrTableCell23 = new XRTableCell();
            xrTableCell24 = new XRTableCell();
            xrTableCell35 = new XRTableCell();
            xrTableCell26 = new XRTableCell();
            xrTableCell19 = new XRTableCell();
            DetailReport = new DetailReportBand();
            bindingSource2 = new BindingSource(components);
            PageHeader = new PageHeaderBand();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            xrTableCell15 = new XRTableCell();
            xrTableCell25 = new XRTableCell();
            xrTableCell34 = new XRTableCell();
            xrTableCell16 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            ReportHeader = new ReportHeaderBand();
            xrTable3 = new XRTable();
            xrTableRow4 = new XRTableRow();
            xrTableCell10 = new XRTableCell();
            xrTableCell11 = new XRTableCell();
            xrTableCell12 = new XRTableCell();
            xrTableRow5 = new XRTableRow();
            xrTableCell13 = new XRTableCell();
            xrTableCell14 = new XRTableCell();
            xrtb_DataInicial = new XRTableCell();
            xrTable4 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell7 = new XRTableCell();
            xrTableCell27 = new XRTableCell();
            xrTableCell9 = new XRTableCell();
            xrTableRow6 = new XRTableRow();
            xrTableCell8 = new XRTableCell();
            xrTableCell32 = new XRTableCell();
            xrtb_DataFinal = new XRTableCell();
            xrLabel1 = new XRLabel();
            PageFooter = new PageFooterBand();
            xrTable6 = new XRTable();
            xrTableRow7 = new XRTableRow();
            xrTableCell30 = new XRTableCell();
            xrPageInfo2 = new XRPageInfo();
            xrTableCell31 = new XRTableCell();
            xrPageInfo1 = new XRPageInfo();
            xrTableCell33 = new XRTableCell();
            bindingSource1 = new BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)xrTable5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.HeightF = 0F;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 20F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 20F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] { xrTable5 });
            ReportFooter.HeightF = 17F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrTable5
            // 
            xrTable5.BackColor = Color.White;
            xrTable5.Borders = BorderSide.None;
            xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(15F, 0F);
            xrTable5.Name = "xrTable5";
            xrTable5.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTable5.Rows.AddRange(new XRTableRow[] { xrTableRow9 });
            xrTable5.SizeF = new SizeF(1030F, 17F);
            xrTable5.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow9
            // 
            xrTableRow9.Borders = BorderSide.All;
            xrTableRow9.Cells.AddRange(new XRTableCell[] { xrTableCell28, xrTableCell29 });
            xrTableRow9.Name = "xrTableRow9";
            xrTableRow9.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow9.TextAlignment = TextAlignment.TopLeft;
            xrTableRow9.Weight = 1D;
            // 
            // xrTableCell28
            // 
            xrTableCell28.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell28.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Guias.sNumeroGuiaPrestador") });
            xrTableCell28.Font = new Font("Verdana", 7.25F, FontStyle.Bold);
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrSummary1.FormatString = "Quantidade Total de Guias: {0}";
            xrSummary1.Func = SummaryFunc.Count;
            xrSummary1.IgnoreNullValues = true;
            xrSummary1.Running = SummaryRunning.Report;
            xrTableCell28.Summary = xrSummary1;
            xrTableCell28.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell28.Weight = 0.5019417475728155D;
            // 
            // xrTableCell29
            // 
            xrTableCell29.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrTableCell29.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Guias.cValorTotal") });
            xrTableCell29.Font = new Font("Verdana", 7.25F, FontStyle.Bold);
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrSummary2.FormatString = "{0:Valor Total Geral : ###,###,##0.00}";
            xrSummary2.Running = SummaryRunning.Report;
            xrTableCell29.Summary = xrSummary2;
            xrTableCell29.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell29.Weight = 0.4980582524271845D;
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new XRControl[] { xrTable8 });
            GroupFooter1.HeightF = 17F;
            GroupFooter1.Name = "GroupFooter1";
            // 
            // xrTable8
            // 
            xrTable8.BackColor = Color.White;
            xrTable8.Borders = BorderSide.Top;
            xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(15F, 0F);
            xrTable8.Name = "xrTable8";
            xrTable8.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTable8.Rows.AddRange(new XRTableRow[] { xrTableRow10 });
            xrTable8.SizeF = new SizeF(1029F, 17F);
            xrTable8.StylePriority.UseBorders = false;
            xrTable8.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow10
            // 
            xrTableRow10.Borders = BorderSide.All;
            xrTableRow10.Cells.AddRange(new XRTableCell[] { xrTableCell41, xrTableCell42 });
            xrTableRow10.Name = "xrTableRow10";
            xrTableRow10.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow10.TextAlignment = TextAlignment.TopLeft;
            xrTableRow10.Weight = 1D;
            // 
            // xrTableCell41
            // 
            xrTableCell41.Borders = BorderSide.Top;
            xrTableCell41.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Guias.sNumeroGuiaPrestador") });
            xrTableCell41.Font = new Font("Verdana", 6F);
            xrTableCell41.Name = "xrTableCell41";
            xrTableCell41.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell41.StylePriority.UseBorders = false;
            xrTableCell41.StylePriority.UseFont = false;
            xrSummary3.FormatString = "Quantidade de Guias: {0}";
            xrSummary3.Func = SummaryFunc.Count;
            xrSummary3.IgnoreNullValues = true;
            xrSummary3.Running = SummaryRunning.Group;
            xrTableCell41.Summary = xrSummary3;
            xrTableCell41.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell41.Weight = 0.4859086491739553D;
            // 
            // xrTableCell42
            // 
            xrTableCell42.Borders = BorderSide.Top;
            xrTableCell42.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Guias.cValorTotal", "{0:Valor Total :  ###,###,##0.00}") });
            xrTableCell42.Font = new Font("Verdana", 6F);
            xrTableCell42.Name = "xrTableCell42";
            xrTableCell42.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell42.StylePriority.UseBorders = false;
            xrTableCell42.StylePriority.UseFont = false;
            xrSummary4.FormatString = "{0:Valor Total : ###,###,##0.00}";
            xrSummary4.Running = SummaryRunning.Group;
            xrTableCell42.Summary = xrSummary4;
            xrTableCell42.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell42.Weight = 0.5140913508260447D;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new XRControl[] { xrTable7 });
            GroupHeader1.GroupFields.AddRange(new GroupField[] {
                new GroupField("sSiglaConselhoProfissional", XRColumnSortOrder.Ascending),
                new GroupField("sNumeroConselhoProfissional", XRColumnSortOrder.Ascending),
                new GroupField("sUfConselhoSigla", XRColumnSortOrder.Ascending),
                new GroupField("sNomeProfissionalExecutante", XRColumnSortOrder.Ascending) });
            GroupHeader1.HeightF = 12F;
            GroupHeader1.Name = "GroupHeader1";
            // 
            // xrTable7
            // 
            xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(15F, 0F);
            xrTable7.Name = "xrTable7";
            xrTable7.Rows.AddRange(new XRTableRow[] { xrTableRow8 });
            xrTable7.SizeF = new SizeF(581F, 12F);
            // 
            // xrTableRow8
            // 
            xrTableRow8.Cells.AddRange(new XRTableCell[] { xrTableCell36, xrTableCell39, xrTableCell37, xrTableCell40, xrTableCell38, xrTableCell43, xrTableCell44 });
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.Weight = 1D;
            // 
            // xrTableCell36
            // 
            xrTableCell36.Borders = BorderSide.None;
            xrTableCell36.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Guias.sSiglaConselhoProfissional") });
            xrTableCell36.Font = new Font("Verdana", 6F);
            xrTableCell36.Name = "xrTableCell36";
            xrTableCell36.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell36.StylePriority.UseBorders = false;
            xrTableCell36.StylePriority.UseFont = false;
            xrTableCell36.StylePriority.UseTextAlignment = false;
            xrTableCell36.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell36.Weight = 0.0757314974182444D;
            // 
            // xrTableCell39
            // 
            xrTableCell39.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell39.Name = "xrTableCell39";
            xrTableCell39.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell39.StylePriority.UseFont = false;
            xrTableCell39.StylePriority.UseTextAlignment = false;
            xrTableCell39.Text = "-";
            xrTableCell39.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell39.Weight = 0.029259896729776247D;
            // 
            // xrTableCell37
            // 
            xrTableCell37.Borders = BorderSide.None;
            xrTableCell37.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Guias.sNumeroConselhoProfissional") });
            xrTableCell37.Font = new Font("Verdana", 6F);
            xrTableCell37.Name = "xrTableCell37";
            xrTableCell37.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell37.StylePriority.UseBorders = false;
            xrTableCell37.StylePriority.UseFont = false;
            xrTableCell37.StylePriority.UseTextAlignment = false;
            xrTableCell37.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell37.Weight = 0.14629948364888123D;
            // 
            // xrTableCell40
            // 
            xrTableCell40.Font = new Font("Verdana", 9.75F);
            xrTableCell40.Name = "xrTableCell40";
            xrTableCell40.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell40.StylePriority.UseFont = false;
            xrTableCell40.StylePriority.UseTextAlignment = false;
            xrTableCell40.Text = "-";
            xrTableCell40.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell40.Weight = 0.029259896729776247D;
            // 
            // xrTableCell38
            // 
            xrTableCell38.Borders = BorderSide.None;
            xrTableCell38.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Guias.sUfConselhoSigla") });
            xrTableCell38.Font = new Font("Verdana", 6F);
            xrTableCell38.Name = "xrTableCell38";
            xrTableCell38.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell38.StylePriority.UseBorders = false;
            xrTableCell38.StylePriority.UseFont = false;
            xrTableCell38.StylePriority.UseTextAlignment = false;
            xrTableCell38.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell38.Weight = 0.03614457831325301D;
            // 
            // xrTableCell43
            // 
            xrTableCell43.Font = new Font("Verdana", 9.75F);
            xrTableCell43.Name = "xrTableCell43";
            xrTableCell43.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell43.StylePriority.UseFont = false;
            xrTableCell43.StylePriority.UseTextAlignment = false;
            xrTableCell43.Text = "-";
            xrTableCell43.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell43.Weight = 0.029259896729776247D;
            // 
            // xrTableCell44
            // 
            xrTableCell44.Borders = BorderSide.None;
            xrTableCell44.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Guias.sNomeProfissionalExecutante") });
            xrTableCell44.Font = new Font("Verdana", 6F);
            xrTableCell44.Name = "xrTableCell44";
            xrTableCell44.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell44.StylePriority.UseBorders = false;
            xrTableCell44.StylePriority.UseFont = false;
            xrTableCell44.StylePriority.UseTextAlignment = false;
            xrTableCell44.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell44.Weight = 0.6540447504302926D;
            // 
            // Detail1
            // 
            Detail1.Controls.AddRange(new XRControl[] { xrTable2 });
            Detail1.HeightF = 17F;
            Detail1.Name = "Detail1";
            // 
            // xrTable2
            // 
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(15F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow3 });
            xrTable2.SizeF = new SizeF(1030F, 17F);
            xrTable2.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell17, xrTableCell20, xrTableCell21, xrTableCell18, xrTableCell22, xrTableCell23, xrTableCell24, xrTableCell35, xrTableCell26, xrTableCell19 });
            xrTableRow3.Font = new Font("Verdana", 7.25F);
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow3.TextAlignment = TextAlignment.MiddleCenter;
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
            xrTableCell17.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Guias.sNumeroGuiaPrestador") });
            xrTableCell17.Font = new Font("Verdana", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell17.StylePriority.UseBorders = false;
            xrTableCell17.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell17.Weight = 0.11747572815533981D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell20.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Guias.dDataEmissao", "{0:dd/MM/yyyy}") });
            xrTableCell20.Font = new Font("Verdana", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell20.StylePriority.UseBorders = false;
            xrTableCell20.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell20.Weight = 0.06601941747572816D;
            // 
            // xrTableCell21
            // 
            xrTableCell21.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell21.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Guias.sNumeroCarteira") });
            xrTableCell21.Font = new Font("Verdana", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell21.StylePriority.UseBorders = false;
            xrTableCell21.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell21.Weight = 0.11169092863508799D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell18.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Guias.sNomeBeneficiario") });
            xrTableCell18.Font = new Font("Verdana", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell18.StylePriority.UseBorders = false;
            xrTableCell18.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell18.Weight = 0.15449040977700243D;
            // 
            // xrTableCell22
            // 
            xrTableCell22.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell22.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Guias.sNomePlano") });
            xrTableCell22.Font = new Font("Verdana", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell22.StylePriority.UseBorders = false;
            xrTableCell22.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell22.Weight = 0.13620537322701762D;
            // 
            // xrTableCell23
            // 
            xrTableCell23.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell23.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Guias.dDataAtendimento", "{0:dd/MM/yyyy}") });
            xrTableCell23.Font = new Font("Verdana", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell23.StylePriority.UseBorders = false;
            xrTableCell23.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell23.Weight = 0.08236243979444781D;
            // 
            // xrTableCell24
            // 
            xrTableCell24.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell24.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Guias.sTipoGuia") });
            xrTableCell24.Font = new Font("Verdana", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell24.StylePriority.UseBorders = false;
            xrTableCell24.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell24.Weight = 0.12981395536256068D;
            // 
            // xrTableCell35
            // 
            xrTableCell35.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell35.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Guias.cValorTotal", "{0:###,###,##0.00}") });
            xrTableCell35.Font = new Font("Verdana", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell35.Name = "xrTableCell35";
            xrTableCell35.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell35.StylePriority.UseBorders = false;
            xrTableCell35.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell35.Weight = 0.08349514563106795D;
            // 
            // xrTableCell26
            // 
            xrTableCell26.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell26.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Guias.iNumeroLote", "{0:#}") });
            xrTableCell26.Font = new Font("Verdana", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell26.StylePriority.UseBorders = false;
            xrTableCell26.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell26.Weight = 0.04854368932038835D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell19.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Guias.sSituacao") });
            xrTableCell19.Font = new Font("Verdana", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell19.StylePriority.UseBorders = false;
            xrTableCell19.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell19.Weight = 0.06990291262135923D;
            // 
            // DetailReport
            // 
            DetailReport.Bands.AddRange(new Band[] { Detail1, GroupHeader1, GroupFooter1, ReportFooter });
            DetailReport.DataMember = "Guias";
            DetailReport.DataSource = bindingSource2;
            DetailReport.Level = 0;
            DetailReport.Name = "DetailReport";
            // 
            // bindingSource2
            // 
            bindingSource2.DataSource = typeof(RGuiasDigitalizadas_DTO);
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new XRControl[] { xrTable1 });
            PageHeader.HeightF = 35F;
            PageHeader.Name = "PageHeader";
            // 
            // xrTable1
            // 
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(15F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new SizeF(1030F, 35F);
            xrTable1.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell4, xrTableCell5, xrTableCell6, xrTableCell15, xrTableCell25, xrTableCell34, xrTableCell16, xrTableCell3 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow1.TextAlignment = TextAlignment.TopLeft;
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell1.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell1.Text = "Nº Guia";
            xrTableCell1.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell1.Weight = 0.11747572815533981D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell2.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell2.Text = "Data Emissão";
            xrTableCell2.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell2.Weight = 0.06601941747572816D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell4.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell4.Text = "Nº Carteira";
            xrTableCell4.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell4.Weight = 0.11169092863508799D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell5.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell5.Text = "Nome Beneficiário";
            xrTableCell5.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell5.Weight = 0.1544903505195692D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell6.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell6.Text = "Nome Plano";
            xrTableCell6.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell6.Weight = 0.13620543248445086D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell15.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell15.Text = "Data Atendimento";
            xrTableCell15.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell15.Weight = 0.08236243979444782D;
            // 
            // xrTableCell25
            // 
            xrTableCell25.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell25.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell25.Text = "Tipo Guia";
            xrTableCell25.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell25.Weight = 0.12981395536256068D;
            // 
            // xrTableCell34
            // 
            xrTableCell34.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell34.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell34.Name = "xrTableCell34";
            xrTableCell34.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell34.Text = "Total";
            xrTableCell34.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell34.Weight = 0.08349514563106795D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell16.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell16.Text = "Nº Lote";
            xrTableCell16.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell16.Weight = 0.04854368932038835D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Borders = BorderSide.All;
            xrTableCell3.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell3.Text = "Situação";
            xrTableCell3.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell3.Weight = 0.06990291262135923D;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[] { xrTable3, xrTable4, xrLabel1 });
            ReportHeader.HeightF = 125F;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrTable3
            // 
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(15F, 25F);
            xrTable3.Name = "xrTable3";
            xrTable3.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTable3.Rows.AddRange(new XRTableRow[] { xrTableRow4, xrTableRow5 });
            xrTable3.SizeF = new SizeF(1030F, 50F);
            xrTable3.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableRow4.Cells.AddRange(new XRTableCell[] { xrTableCell10, xrTableCell11, xrTableCell12 });
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow4.TextAlignment = TextAlignment.MiddleCenter;
            xrTableRow4.Weight = 0.5D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.BackColor = Color.WhiteSmoke;
            xrTableCell10.Borders = BorderSide.All;
            xrTableCell10.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell10.Text = "Registro ANS / CNPJ";
            xrTableCell10.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell10.Weight = 0.18543689320388348D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.BackColor = Color.WhiteSmoke;
            xrTableCell11.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrTableCell11.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell11.Text = "Nome Operadora";
            xrTableCell11.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell11.Weight = 0.5912621359223301D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.BackColor = Color.WhiteSmoke;
            xrTableCell12.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrTableCell12.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell12.Text = "Filtro do Relatório";
            xrTableCell12.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell12.Weight = 0.22330097087378642D;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableRow5.Cells.AddRange(new XRTableCell[] { xrTableCell13, xrTableCell14, xrtb_DataInicial });
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow5.TextAlignment = TextAlignment.MiddleCenter;
            xrTableRow5.Weight = 0.5D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell13.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Operadora.sCodFontePagadora") });
            xrTableCell13.Font = new Font("Verdana", 7.25F);
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell13.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell13.Weight = 0.18446601941747573D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell14.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Operadora.sNomeOperadora") });
            xrTableCell14.Font = new Font("Verdana", 7.25F);
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell14.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell14.Weight = 0.5922330097087378D;
            // 
            // xrtb_DataInicial
            // 
            xrtb_DataInicial.Borders = BorderSide.Right;
            xrtb_DataInicial.Font = new Font("Verdana", 7.25F);
            xrtb_DataInicial.Name = "xrtb_DataInicial";
            xrtb_DataInicial.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrtb_DataInicial.Text = "xrtb_DataInicial";
            xrtb_DataInicial.TextAlignment = TextAlignment.BottomCenter;
            xrtb_DataInicial.Weight = 0.22330097087378642D;
            // 
            // xrTable4
            // 
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(15F, 75F);
            xrTable4.Name = "xrTable4";
            xrTable4.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTable4.Rows.AddRange(new XRTableRow[] { xrTableRow2, xrTableRow6 });
            xrTable4.SizeF = new SizeF(1030F, 50F);
            xrTable4.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell7, xrTableCell27, xrTableCell9 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow2.TextAlignment = TextAlignment.MiddleCenter;
            xrTableRow2.Weight = 0.5D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.BackColor = Color.WhiteSmoke;
            xrTableCell7.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell7.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell7.Multiline = true;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell7.Text = "Código do Prestador";
            xrTableCell7.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell7.Weight = 0.18446601941747573D;
            // 
            // xrTableCell27
            // 
            xrTableCell27.BackColor = Color.WhiteSmoke;
            xrTableCell27.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell27.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell27.Text = "Nome do Prestador";
            xrTableCell27.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell27.Weight = 0.5922330097087378D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Borders = BorderSide.Right;
            xrTableCell9.Font = new Font("Verdana", 7.25F);
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell9.Text = "a";
            xrTableCell9.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell9.Weight = 0.22330097087378642D;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableRow6.Cells.AddRange(new XRTableCell[] { xrTableCell8, xrTableCell32, xrtb_DataFinal });
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow6.TextAlignment = TextAlignment.MiddleCenter;
            xrTableRow6.Weight = 0.5D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Prestador.sNumeroDocumento") });
            xrTableCell8.Font = new Font("Verdana", 7.25F);
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell8.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell8.Weight = 0.18446601941747573D;
            // 
            // xrTableCell32
            // 
            xrTableCell32.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell32.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Prestador.sNomeContratado") });
            xrTableCell32.Font = new Font("Verdana", 7.25F);
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell32.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell32.Weight = 0.5922330097087378D;
            // 
            // xrtb_DataFinal
            // 
            xrtb_DataFinal.Borders = BorderSide.Right | BorderSide.Bottom;
            xrtb_DataFinal.Font = new Font("Verdana", 7.25F);
            xrtb_DataFinal.Name = "xrtb_DataFinal";
            xrtb_DataFinal.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrtb_DataFinal.Text = "xrtb_DataFinal";
            xrtb_DataFinal.TextAlignment = TextAlignment.TopCenter;
            xrtb_DataFinal.Weight = 0.22330097087378642D;
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new Font("Verdana", 12F, FontStyle.Bold);
            xrLabel1.ForeColor = Color.SteelBlue;
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(365F, 0F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new SizeF(350F, 17F);
            xrLabel1.Text = "Relatório de Guias por Profissional";
            xrLabel1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new XRControl[] { xrTable6 });
            PageFooter.HeightF = 25F;
            PageFooter.Name = "PageFooter";
            // 
            // xrTable6
            // 
            xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(15F, 0F);
            xrTable6.Name = "xrTable6";
            xrTable6.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTable6.Rows.AddRange(new XRTableRow[] { xrTableRow7 });
            xrTable6.SizeF = new SizeF(750F, 25F);
            xrTable6.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow7
            // 
            xrTableRow7.Cells.AddRange(new XRTableCell[] { xrTableCell30, xrTableCell31, xrTableCell33 });
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow7.TextAlignment = TextAlignment.TopLeft;
            xrTableRow7.Weight = 1D;
            // 
            // xrTableCell30
            // 
            xrTableCell30.Controls.AddRange(new XRControl[] { xrPageInfo2 });
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell30.Text = "xrTableCell30";
            xrTableCell30.TextAlignment = TextAlignment.TopLeft;
            xrTableCell30.Weight = 0.48933333333333334D;
            // 
            // xrPageInfo2
            // 
            xrPageInfo2.Font = new Font("Verdana", 7.25F);
            xrPageInfo2.Format = "{0:dd/MM/yyyy HH:mm}";
            xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo2.PageInfo = PageInfo.DateTime;
            xrPageInfo2.SizeF = new SizeF(100F, 17F);
            xrPageInfo2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell31
            // 
            xrTableCell31.Controls.AddRange(new XRControl[] { xrPageInfo1 });
            xrTableCell31.Name = "xrTableCell31";
            xrTableCell31.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell31.Text = "xrTableCell31";
            xrTableCell31.TextAlignment = TextAlignment.TopLeft;
            xrTableCell31.Weight = 0.3D;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new Font("Verdana", 7.25F);
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.SizeF = new SizeF(225F, 15F);
            xrPageInfo1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell33
            // 
            xrTableCell33.Name = "xrTableCell33";
            xrTableCell33.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell33.TextAlignment = TextAlignment.TopLeft;
            xrTableCell33.Weight = 0.21066666666666667D;
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(FiltroRGuiasDigitalizadas_DTO);
            // 
            // RGuiasDigitalizadasProfissional_TISS_2_02_03
            // 
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin, ReportHeader, PageHeader, DetailReport, PageFooter });
            DataSource = bindingSource2;
            Landscape = true;
            Margins = new System.Drawing.Printing.Margins(20, 20, 20, 20);
            PageHeight = 850;
            PageWidth = 1100;
            Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)xrTable5).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable8).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable7).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable2).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource2).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable3).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable4).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable6).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
