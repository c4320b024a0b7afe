/*
 * Builds a landscape DevExpress report of expense rows taken from claim forms, grouped by
 * professional, with a count and a total for each group and for the whole report. The constructor
 * runs the designer layout, then Init picks date mode (Start) or batch mode (StartLote) from the
 * filter. Both modes call Info to write the header's filter caption, query forms through
 * BPMasterManter with the lists built by MontarFiltrosGuia, and pass each form to the Add method
 * for its type. Every Add method appends ProcedimentoDTO rows to the shared despesasMedica list.
 * Only after all rows exist is that DTO bound to bindingSource2 for printing.
 */
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Business.Objetos;
using Business.Objetos.Relatorios;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Dominio.Models;
using Dominio.Utils.Extensoes;
using FENTETIA.Fendarix.TISS_3_02_00.Dominios;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
namespace APCONTA_.Forms.TISS_3_01_00.Relatorios
{
    /// <summary>
    /// Report of medical expenses grouped by professional. It fills one RDespesasMedicas_DTO with a
    /// flat list of ProcedimentoDTO rows, and the designer bands group, count and total those rows.
    /// Each row is one procedure, other expense or dental item taken from a claim form.
    /// </summary>
    public partial class RDespesasMedicas_TISS_3_01_00 : XtraMasterRelatorioEntity
    {
        /// <summary>
        /// The report writes these values into sTipoDespesa. Info also uses the first three
        /// characters of each as a short label in the filter caption.
        /// </summary>
        public const string PROCEDIMENTOS = "PROCEDIMENTOS";
        /// <summary>
        /// Its first three letters, "OUT", are the short label Info shows when other expenses are
        /// selected.
        /// </summary>
        public const string OUTRAS_DESPESAS = "OUTRAS DESPESAS";
        /// <summary>
        /// OPM has exactly three characters, so Substring(0, 3) returns the whole value.
        /// </summary>
        public const string OPM = "OPM";
        /// <summary>
        /// The GUIA_ codes are written into sTipoGuia and printed in the "Tipo Guia" column.
        /// MontarFiltrosGuia also switches on CON, SAD and ODON to choose which professional fields
        /// to filter.
        /// </summary>
        public const string GUIA_CONSULTA = "CON";
        public const string GUIA_ODONTOLOGIA = "ODON";
        /// <summary>
        /// HON and RES have no case in MontarFiltrosGuia's professional switch, so passing them
        /// adds the same filters as passing nothing.
        /// </summary>
        public const string GUIA_HONORARIO_INDIVIDUAL = "HON";
        public const string GUIA_SP_SADT = "SAD";
        public const string GUIA_RESUMO_DE_INTERNACAO = "RES";
        /// <summary>
        /// These texts are compared against GUIA_LTG_LotesGuias.sTipoLote in StartLote's switch, so
        /// they must match the stored values exactly. A lot whose type matches none of them adds no
        /// rows.
        /// </summary>
        public const string LOTE_CONSULTA = "Guia de Consulta";
        /// <summary>
        /// Start passes these same texts to IsCheckedTipoLote, and StartLote passes each lot's
        /// stored sTipoLote, so both modes check form types against one set of strings.
        /// </summary>
        public const string LOTE_SP_SADT = "Guia SP/SADT";
        /// <summary>
        /// A string switch compares ordinally, so the accented characters here must be stored in
        /// exactly this form for a lot of this type to match.
        /// </summary>
        public const string LOTE_RESUMO_INTERNACAO = "Guia de Resumo de Internação";
        public const string LOTE_HONORARIO_INDIVIDUAL = "Guia de Honorário Individual";
        public const string LOTE_ODONTOLOGIA = "Guia de Odontologia";
        /// <summary>
        /// Holds the two binding sources, which are created with it. Dispose disposes it before the
        /// base report.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The main report's Detail band holds no controls. Detail rows come from Detail1 inside
        /// DetailReport.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private PageHeaderBand PageHeader;
        /// <summary>
        /// Child report bound to the Procedimentos member of bindingSource2. It holds the detail,
        /// group header, group footer and report footer bands.
        /// </summary>
        private DetailReportBand DetailReport;
        /// <summary>
        /// Prints one row of xrTable2 for each ProcedimentoDTO in the list.
        /// </summary>
        private DetailBand Detail1;
        private GroupHeaderBand GroupHeader1;
        private GroupFooterBand GroupFooter1;
        /// <summary>
        /// Belongs to DetailReport rather than the main report, so its count and sum run over the
        /// Procedimentos rows.
        /// </summary>
        private ReportFooterBand ReportFooter;
        private PageFooterBand PageFooter;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        /// <summary>
        /// Header cell under "Filtro do Relatório". Info writes the start date here or, for a
        /// single lot, the lot number.
        /// </summary>
        private XRTableCell xrtb_DataInicial;
        private XRTable xrTable4;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell27;
        /// <summary>
        /// Keeps its designer text "a" between the start and end cells unless Info finds exactly
        /// one lot; it then shows that lot's situation instead.
        /// </summary>
        private XRTableCell xrTableCell9;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell32;
        /// <summary>
        /// Header cell that Info fills with the end date, then appends the expense, lot-type and
        /// professional captions to.
        /// </summary>
        private XRTableCell xrtb_DataFinal;
        private XRLabel xrLabel1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell16;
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
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell46;
        private XRTable xrTable7;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTable xrTable8;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTable xrTable5;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTable xrTable6;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell30;
        private XRPageInfo xrPageInfo2;
        private XRTableCell xrTableCell31;
        private XRPageInfo xrPageInfo1;
        private XRTableCell xrTableCell33;
        /// <summary>
        /// Data source of both the main report and DetailReport. The designer gives it only the DTO
        /// type, and Init replaces that with the filled instance.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource2;
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// Any exception from building or loading the report is handled by
        /// Tratamento.ExecuteWithTryCath. If it fails, the object still exists but has partial or
        /// no data.
        /// </summary>
        public RDespesasMedicas_TISS_3_01_00(FiltroRDespesasMedicas_DTO filtro) => Tratamento.ExecuteWithTryCath(() =>
        {
            // InitializeComponent must come first, because Init writes into cells and into
            // bindingSource2, which exist only after it runs.
            InitializeComponent();
            Init(filtro);
        });
        /// <summary>
        /// Order matters here. The DTO and its empty list must exist before Start/StartLote add
        /// rows to it. The binding is assigned last, after the list is complete.
        /// </summary>
        private void Init(FiltroRDespesasMedicas_DTO filtro)
        {
            // Info, StartLote, MontarFiltrosGuia and every Add method read the user's selections
            // from this field.
            filtroDespesasMedicas = filtro;
            versaoTISS = _Globais.VersaoTiss.ToDescription();
            // Operadora and Prestador feed the header cells bound to Operadora.sCodFontePagadora,
            // Operadora.sNomeOperadora, Prestador.sNumeroDocumento and Prestador.sNomeContratado.
            despesasMedica = new RDespesasMedicas_DTO
            {
                Operadora = _Globais.OperadoraAtual,
                Prestador = _Globais.PrestadorLogado,
                Procedimentos = new List<ProcedimentoDTO>()
            };
            // Each Add method assigns a fresh ProcedimentoDTO to this field before filling it, so
            // this first instance is never added to the list.
            procedimento = new ProcedimentoDTO();
            // These cells must be multiline because Info appends Environment.NewLine segments to
            // them.
            xrtb_DataFinal.Multiline = xrTableCell9.Multiline = true;
            // Blanking both cells removes the designer placeholder texts. Info's appends then
            // start from empty, and if Info fails only blanks are printed there.
            xrtb_DataFinal.Text = xrtb_DataInicial.Text = string.Empty;
            // Batch mode runs when a lot number above zero or at least one lot situation is
            // selected. Otherwise the report is filtered by the registration date range.
            if (filtro.iNumeroLote > 0 || filtro.lsSituacoes.Count > 0) StartLote();
            else Start();
            // This hands bindingSource2 the instance whose Procedimentos list DetailReport
            // iterates and whose Operadora and Prestador the header shows.
            bindingSource2.DataSource = despesasMedica;
        }
        /// <summary>
        /// Builds the header's filter caption. lotes is null in date mode. In batch mode it holds
        /// the matched lots: with one lot the caption shows that lot's number, type and situation,
        /// and with several it shows the date range.
        /// </summary>
        private void Info(List<GUIA_LTG_LotesGuias> lotes = null)
        {
            // The caption is built inside its own Tratamento.ExecuteWithTryCath call, separate
            // from the one around the constructor and the row loading.
            Tratamento.ExecuteWithTryCath(() =>
            {
                // An iNumeroLote of -1 means no lot filter, so the dates are shown. Any other
                // value blanks the date cells.
                xrtb_DataInicial.Text = filtroDespesasMedicas.iNumeroLote > -1 ? string.Empty : filtroDespesasMedicas.dDataInicial.ToShortDateString();
                xrtb_DataFinal.Text = filtroDespesasMedicas.iNumeroLote > -1 ? string.Empty : filtroDespesasMedicas.dDataFinal.ToShortDateString();

                // The separator is added only when the builder already has text, so the first
                // label never gets a leading comma.
                var filtroPorDespesa = new System.Text.StringBuilder();
                // The expense-type caption is added only when at least one of the three types is
                // unchecked. With all three checked nothing is appended. With only procedures and
                // OPM checked, it reads "Filtrado por Despesas: PRO, OPM".
                if (!filtroDespesasMedicas.bProcedimentos || !filtroDespesasMedicas.bOutrasDespesas || !filtroDespesasMedicas.bOPM)
                {
                    // The labels are "PRO", "OUT" and "OPM". They are appended in this fixed
                    // order, whatever order the user checked them in.
                    if (filtroDespesasMedicas.bProcedimentos) filtroPorDespesa.Append(filtroPorDespesa.Length > 0 ? ", " + PROCEDIMENTOS.Substring(0, 3) : PROCEDIMENTOS.Substring(0, 3));
                    if (filtroDespesasMedicas.bOutrasDespesas) filtroPorDespesa.Append(filtroPorDespesa.Length > 0 ? ", " + OUTRAS_DESPESAS.Substring(0, 3) : OUTRAS_DESPESAS.Substring(0, 3));
                    if (filtroDespesasMedicas.bOPM) filtroPorDespesa.Append(filtroPorDespesa.Length > 0 ? ", " + OPM.Substring(0, 3) : OPM.Substring(0, 3));

                    // The NewLine keeps the end date on the first line of the multiline cell. If
                    // all three types are unchecked, the builder stays empty and the caption ends
                    // after the colon.
                    xrtb_DataFinal.Text += Environment.NewLine + "Filtrado por Despesas: " + filtroPorDespesa.ToString();
                }

                // Date mode calls Info with no argument, so this branch is skipped and the texts
                // set above stay.
                if (lotes != null)
                {
                    // Exactly one lot switches the header to that lot's details. Zero or several
                    // lots fall back to the date range.
                    if (lotes.Count == 1)
                    {
                        // Replaces the blank start cell set above for a lot filter.
                        xrtb_DataInicial.Text = "Lote Nº: " + lotes[0].iNumeroLote.ToString();
                        // The lot type is concatenated onto whatever xrtb_DataFinal already holds,
                        // including any expense-filter caption.
                        xrtb_DataFinal.Text += lotes[0].sTipoLote.ToUpper();
                        // Replaces the designer text "a" in xrTableCell9, the cell between the
                        // start and end cells in the header's filter column.
                        xrTableCell9.Text = "Situação: " + lotes[0].sSituacaoLote.ToUpper();
                    }
                    else
                    {
                        // With several lots, or none, these assignments replace the earlier text,
                        // including the expense-filter caption added above.
                        xrtb_DataInicial.Text = filtroDespesasMedicas.dDataInicial.ToShortDateString();
                        // Even when a lot number was entered, several matched lots show the
                        // filter's dates here, not lot numbers.
                        xrtb_DataFinal.Text = filtroDespesasMedicas.dDataFinal.ToShortDateString();
                    }
                }
                // The professional caption is appended last, so it survives the reassignments
                // above.
                if (filtroDespesasMedicas.bPesquisarProfissional) xrtb_DataFinal.Text += Environment.NewLine +
                            (filtroDespesasMedicas.bProfessionalNaoDigitado ? "Sem profissional" : "Filtrado por Profissional");

            });
        }
        /// <summary>
        /// Date mode. Each selected form type is queried separately, and rows are appended in this
        /// fixed order: consultation, SP/SADT, inpatient summary, fee, dental. The report's
        /// grouping later re-sorts them by professional.
        /// </summary>
        private void Start()
        {
            // Date mode writes the header before loading any rows, because Info needs only the
            // filter, not the data.
            Info();

            // Each form type is queried only if IsCheckedTipoLote accepts its lot text. The five
            // blocks are independent, so any subset can run.
            if (IsCheckedTipoLote(LOTE_CONSULTA))
            {
                // Here forms from GetFilterResult go straight to the Add method, without the
                // FindWithRelationship reload used in batch mode. The Add methods read whatever
                // collections and lot came back with them.
                foreach (var guia in BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().GetFilterResult(MontarFiltrosGuia(GUIA_CONSULTA)))
                    AddProcedimentosGuiaConsulta(guia);
            }
            if (IsCheckedTipoLote(LOTE_SP_SADT))
            {
                // The SAD code makes MontarFiltrosGuia filter on the requesting (Sol) professional
                // fields, the same ones AddProcedimentosGuiaSADT prints.
                foreach (var guia in BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().GetFilterResult(MontarFiltrosGuia(GUIA_SP_SADT)))
                    AddProcedimentosGuiaSADT(guia);
            }
            if (IsCheckedTipoLote(LOTE_RESUMO_INTERNACAO))
            {
                // No form-type code is passed here, so MontarFiltrosGuia adds no professional
                // filter for inpatient summary or fee forms; a fee form's professionals are matched
                // per row by AddProcedimentosHonorarioInidividual.
                foreach (var guia in BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().GetFilterResult(MontarFiltrosGuia()))
                    AddProcedimentoGuiaResumoInternacao(guia);
            }
            if (IsCheckedTipoLote(LOTE_HONORARIO_INDIVIDUAL))
            {
                foreach (var guia in BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>().GetFilterResult(MontarFiltrosGuia()))
                    AddProcedimentosHonorarioInidividual(guia);
            }
            // Unlike batch mode, dental and fee forms are queried even when procedures are
            // unchecked. Their Add methods then add nothing.
            if (IsCheckedTipoLote(LOTE_ODONTOLOGIA))
            {
                // ODON selects the dental professional filter, whose fields depend on
                // filtro.sTipo.
                foreach (var guia in BPMasterManter.Using<BPGuiaOdontologia_TISS_3_01_00>().GetFilterResult(MontarFiltrosGuia(GUIA_ODONTOLOGIA)))
                    AddProcedimentosOdontologia(guia);
            }
        }
        /// <summary>
        /// Batch mode. Each matched lot of a checked form type is loaded by its own type, and its
        /// forms are filtered by that lot's number.
        /// </summary>
        private void StartLote()
        {
            // Lots are fetched first with the filters from MontarFiltrosLote. The whole list,
            // before any type check, goes to Info for the caption.
            List<GUIA_LTG_LotesGuias> lotes = BPMasterManter.Using<BPLotes>().GetFilterResult(MontarFiltrosLote());
            Info(lotes);
            // Each lot costs one form query, then one FindWithRelationship per form. For example,
            // three lots of ten forms each make three list queries and thirty reloads.
            foreach (var lote in lotes)
            {
                // Lots of unchecked types are skipped before the filter's lot number is changed,
                // so they never become the filter value.
                if (!IsCheckedTipoLote(lote.sTipoLote)) continue;
                // This overwrites the shared filter so that MontarFiltrosGuia restricts the next
                // query to this lot. After the loop it holds the last lot's number.
                filtroDespesasMedicas.iNumeroLote = lote.iNumeroLote;
                // Each lot is loaded by exactly one case. Its type decides both the business
                // process class and the related data that is reloaded.
                switch (lote.sTipoLote)
                {
                    case LOTE_CONSULTA:
                        // MontarFiltrosGuia now adds this lot's number and drops the date range,
                        // because iNumeroLote is no longer -1.
                        foreach (var guia in BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().GetFilterResult(MontarFiltrosGuia(GUIA_CONSULTA)))
                        {
                            // Each form is fetched again with its related collections and its lot,
                            // because the Add methods read those navigation properties. The match
                            // is on control id and the global TISS version.
                            var p = BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().FindWithRelationship(
                                x => x.iControleGCS == guia.iControleGCS && x.sVersaoTISS == _Globais._sVersaoTISS,
                                x => x.GUIA_LTG_LotesGuias);
                            // The reloaded entity, not the query result, is what gets read, so its
                            // lot link supplies sSituacao and iNumeroLote.
                            AddProcedimentosGuiaConsulta(p);
                        }
                        break;
                    case LOTE_SP_SADT:
                        foreach (var guia in BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().GetFilterResult(MontarFiltrosGuia(GUIA_SP_SADT)))
                        {
                            // Both the procedures and the other-expenses collections are included,
                            // because AddProcedimentosGuiaSADT loops over each.
                            var p = BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().FindWithRelationship(
                            x => x.iControleGSD == guia.iControleGSD && x.sVersaoTISS == _Globais._sVersaoTISS,
                            x => x.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00, x => x.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00, x => x.GUIA_LTG_LotesGuias);
                            AddProcedimentosGuiaSADT(p);
                        }
                        break;
                    case LOTE_RESUMO_INTERNACAO:
                        // RES has no professional case in MontarFiltrosGuia, so this query filters
                        // by provider, version and lot only.
                        foreach (var guia in BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().GetFilterResult(MontarFiltrosGuia(GUIA_RESUMO_DE_INTERNACAO)))
                        {
                            // The reload includes the procedures and other-expenses collections
                            // that AddProcedimentoGuiaResumoInternacao loops over.
                            var p = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().FindWithRelationship(
                            x => x.iControleGRI == guia.iControleGRI && x.sVersaoTISS == _Globais._sVersaoTISS,
                            x => x.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00, x => x.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00, x => x.GUIA_LTG_LotesGuias);
                            AddProcedimentoGuiaResumoInternacao(p);
                        }
                        break;
                    case LOTE_HONORARIO_INDIVIDUAL:
                        // Fee and dental forms contribute rows only when procedures are selected,
                        // because their Add methods build nothing but procedure rows.
                        if (filtroDespesasMedicas.bProcedimentos)
                        {
                            // A fee form names its professionals per procedure, not in the fields
                            // MontarFiltrosGuia filters on: AddProcedimentosHonorarioInidividual
                            // keeps only the chosen professional's rows.
                            foreach (var guia in BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>().GetFilterResult(MontarFiltrosGuia(GUIA_HONORARIO_INDIVIDUAL)))
                            {
                                // The nested Select includes each procedure's professional list,
                                // which is the inner loop of AddProcedimentosHonorarioInidividual.
                                var p = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>().FindWithRelationship(
                                x => x.iControleGHI == guia.iControleGHI && x.sVersaoTISS == _Globais._sVersaoTISS,
                                x => x.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00.Select(c => c.GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00), x => x.GUIA_LTG_LotesGuias);
                                AddProcedimentosHonorarioInidividual(p);
                            }
                        }
                        break;
                    case LOTE_ODONTOLOGIA:
                        // Same procedures check as for fee forms. With it off, no dental query is
                        // made.
                        if (filtroDespesasMedicas.bProcedimentos)
                        {
                            foreach (var guia in BPMasterManter.Using<BPGuiaOdontologia_TISS_3_01_00>().GetFilterResult(MontarFiltrosGuia(GUIA_ODONTOLOGIA)))
                            {
                                // The reload brings the procedure collection that
                                // AddProcedimentosOdontologia loops over, plus the lot link.
                                var p = BPMasterManter.Using<BPGuiaOdontologia_TISS_3_01_00>().FindWithRelationship(
                                x => x.iControleGO == guia.iControleGO && x.sVersaoTISS == _Globais._sVersaoTISS,
                                x => x.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00, x => x.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00, x => x.GUIA_LTG_LotesGuias);
                                AddProcedimentosOdontologia(p);
                            }
                        }
                        break;
                }

            }
        }
        /// <summary>
        /// A consultation form gives exactly one row. Its quantity is always 1, no unit value is
        /// set, and the description is looked up by procedure code.
        /// </summary>
        private void AddProcedimentosGuiaConsulta(GUIA_GCS_GuiaConsulta_TISS_3_02_00 guia)
        {
            // A consultation form holds one procedure, so the row quantity is fixed at 1 whatever
            // the form's data.
            var iQtdade = 1;
            // Both callers pass only guias of a checked form type.
            if (filtroDespesasMedicas.bProcedimentos)
            {
                // Each row gets a new object, so filling this row does not overwrite the row added
                // before it.
                procedimento = new ProcedimentoDTO();
                procedimento.sNomeProfissionalExecutante = guia.sNomeProfissionalExec;
                // GetUF and GetTermo convert the stored UF and council code. Their results are the
                // text the group header prints and groups on.
                procedimento.sUfConselhoSigla = GetUF(guia.sUFConselhoSiglaExec);
                procedimento.sNumeroConselhoProfissional = guia.sNumeroConselhoExec;
                procedimento.sSiglaConselhoProfissional = GetTermo(guia.sCodigoConselhoProfissional);
                // The procedure value goes to cValorTotal, which the group and report footers sum.
                procedimento.cValorTotal = guia.cValorProcedimento;
                procedimento.dDataRealizacao = guia.dDataAtendimento;
                procedimento.sCodigoProcedimento = guia.sCodigoProcedimento;
                procedimento.sCodigoTabela = guia.sCodigoTabelaProcedimento;
                // Every consultation row calls GetDescricaoProcedimento, which reloads and
                // converts the full procedure list each time.
                procedimento.sDescricaoProcedimento = GetDescricaoProcedimento(guia.sCodigoProcedimento);
                // The provider's own form number is shown in the "Nº Guia" column.
                procedimento.sNumeroGuia = guia.sNumeroGuiaPrestador;
                procedimento.cQuantidade = iQtdade;
                // For a form without a lot, the situation is empty and the lot number is 0.
                procedimento.sSituacao = guia.GUIA_LTG_LotesGuias != null ? guia.GUIA_LTG_LotesGuias.sSituacaoLote : string.Empty;
                procedimento.iNumeroLote = guia.GUIA_LTG_LotesGuias != null ? guia.GUIA_LTG_LotesGuias.iNumeroLote : 0;
                // sTipoDespesa feeds the "Tipo Despesa" column. Consultation rows are always
                // procedures.
                procedimento.sTipoDespesa = PROCEDIMENTOS;
                procedimento.sTipoGuia = GUIA_CONSULTA;
                // The field still points to this row, but the next Add call replaces the reference
                // before writing, so the listed row keeps its values.
                despesasMedica.Procedimentos.Add(procedimento);
            }
        }
        /// <summary>
        /// Inpatient summary rows are given no professional fields. They all fall into one group
        /// whose professional keys are null or empty.
        /// </summary>
        private void AddProcedimentoGuiaResumoInternacao(GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 guia)
        {
            // Procedures and other expenses come from separate collections and are added under
            // separate flags, procedures first.
            if (filtroDespesasMedicas.bProcedimentos)
            {
                foreach (var proc in guia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00)
                {
                    procedimento = new ProcedimentoDTO();
                    // Unlike consultation rows, the unit value and quantity come from each item,
                    // and the description is read from the item instead of looked up.
                    procedimento.cValorUnitario = proc.cValorUnitario;
                    procedimento.cValorTotal = proc.cValorTotal;
                    procedimento.dDataRealizacao = proc.dDataProcedimento;
                    procedimento.sCodigoProcedimento = proc.sCodigoProcedimento;
                    procedimento.sCodigoTabela = proc.sCodigoTabela;
                    procedimento.sDescricaoProcedimento = proc.sDescricaoProcedimento;
                    procedimento.sNumeroGuia = guia.sNumeroGuiaPrestador;
                    procedimento.cQuantidade = proc.cQuantidade;
                    procedimento.sSituacao = guia.GUIA_LTG_LotesGuias != null ? guia.GUIA_LTG_LotesGuias.sSituacaoLote : string.Empty;
                    procedimento.iNumeroLote = guia.GUIA_LTG_LotesGuias != null ? guia.GUIA_LTG_LotesGuias.iNumeroLote : 0;
                    procedimento.sTipoDespesa = PROCEDIMENTOS;
                    procedimento.sTipoGuia = GUIA_RESUMO_DE_INTERNACAO;
                    despesasMedica.Procedimentos.Add(procedimento);
                }
            }
            // Runs independently of bProcedimentos, so a form can contribute only its other
            // expenses.
            if (filtroDespesasMedicas.bOutrasDespesas)
            {
                foreach (var desp in guia.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00)
                {
                    procedimento = new ProcedimentoDTO();
                    procedimento.cValorUnitario = desp.cValorUnitario;
                    procedimento.cValorTotal = desp.cValorTotal;
                    procedimento.dDataRealizacao = desp.dDataRealizacao;
                    procedimento.sCodigoProcedimento = desp.sCodigoProcedimento;
                    procedimento.sCodigoTabela = desp.sCodigoTabela;
                    procedimento.sDescricaoProcedimento = desp.sDescricaoProcedimento;
                    procedimento.sNumeroGuia = guia.sNumeroGuiaPrestador;
                    procedimento.cQuantidade = desp.cQuantidade;
                    procedimento.sSituacao = guia.GUIA_LTG_LotesGuias != null ? guia.GUIA_LTG_LotesGuias.sSituacaoLote : string.Empty;
                    procedimento.iNumeroLote = guia.GUIA_LTG_LotesGuias != null ? guia.GUIA_LTG_LotesGuias.iNumeroLote : 0;
                    // Other-expense rows are marked OUTRAS_DESPESAS, which prints in full in the
                    // Tipo Despesa column.
                    procedimento.sTipoDespesa = OUTRAS_DESPESAS;
                    procedimento.sTipoGuia = GUIA_RESUMO_DE_INTERNACAO;
                    despesasMedica.Procedimentos.Add(procedimento);
                }
            }
        }
        /// <summary>
        /// Dental forms report the first executing professional for every item.
        /// </summary>
        private void AddProcedimentosOdontologia(GUIA_GO_GuiaOdontologia_TISS_3_02_00 guia)
        {
            // Dental forms contribute nothing unless procedures are selected, and there is no
            // other-expenses loop.
            if (filtroDespesasMedicas.bProcedimentos)
            {
                foreach (var proc in guia.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00)
                {
                    procedimento = new ProcedimentoDTO();
                    // Rows always carry the first executing professional. The requesting fields
                    // that MontarFiltrosGuia can filter on are not copied.
                    procedimento.sNomeProfissionalExecutante = guia.sNomeProfissionalExec_Primeiro;
                    procedimento.sUfConselhoSigla = GetUF(guia.sUFProfissionalExec_Primeiro);
                    // The CRO number goes into the council-number field, which is the second group
                    // level.
                    procedimento.sNumeroConselhoProfissional = guia.sCROProfissionalExec_Primeiro;
                    // The council acronym is resolved from the "CRO" entry of
                    // ConselhoProfissional. Find returns null when no entry has that Termo, and
                    // .Codigo then throws.
                    procedimento.sSiglaConselhoProfissional = GetTermo(
                        ConselhoProfissional.GetLista().Find(x => x.Termo.Equals("CRO")).Codigo);
                    procedimento.cValorTotal = proc.cValorProcedimento;
                    procedimento.dDataRealizacao = proc.dDataRealizacao;
                    procedimento.sCodigoProcedimento = proc.sCodigoProcedimento;
                    procedimento.sCodigoTabela = proc.sCodTabela;
                    procedimento.sDescricaoProcedimento = proc.sDescricaoProcedimento;
                    procedimento.sNumeroGuia = guia.sNumeroGuiaPrestador;
                    // The item's integer quantity is stored in cQuantidade.
                    procedimento.cQuantidade = proc.iQuantidade;
                    procedimento.sSituacao = guia.GUIA_LTG_LotesGuias != null ? guia.GUIA_LTG_LotesGuias.sSituacaoLote : string.Empty;
                    procedimento.iNumeroLote = guia.GUIA_LTG_LotesGuias != null ? guia.GUIA_LTG_LotesGuias.iNumeroLote : 0;
                    procedimento.sTipoDespesa = PROCEDIMENTOS;
                    procedimento.sTipoGuia = GUIA_ODONTOLOGIA;
                    despesasMedica.Procedimentos.Add(procedimento);
                }
            }
        }
        /// <summary>
        /// SP/SADT rows carry the requesting (Sol) professional, not an executing one.
        /// MontarFiltrosGuia filters on the same Sol fields.
        /// </summary>
        private void AddProcedimentosGuiaSADT(GUIA_GSD_GuiaSADT_TISS_3_02_00 guia)
        {
            // SP/SADT forms add procedure rows and other-expense rows under separate flags, and
            // both carry the same requesting professional.
            if (filtroDespesasMedicas.bProcedimentos)
            {
                foreach (var proc in guia.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00)
                {
                    procedimento = new ProcedimentoDTO();
                    // The requesting professional's fields fill the executing-professional slots,
                    // so these rows group under the requester.
                    procedimento.sNomeProfissionalExecutante = guia.sNomeProfissionalSol;
                    procedimento.sUfConselhoSigla = GetUF(guia.sUFConselhoProfissionalSol);
                    procedimento.sNumeroConselhoProfissional = guia.sNumeroConselhoProfissionalSol;
                    procedimento.sSiglaConselhoProfissional = GetTermo(guia.sCodConselhoProfissionalSol);
                    procedimento.cValorUnitario = proc.cValorUnitario;
                    procedimento.cValorTotal = proc.cValorTotal;
                    procedimento.dDataRealizacao = proc.dDataProcedimento;
                    procedimento.sCodigoProcedimento = proc.sCodigoProcedimento;
                    procedimento.sCodigoTabela = proc.sCodigoTabela;
                    procedimento.sDescricaoProcedimento = proc.sDescricaoProcedimento;
                    procedimento.sNumeroGuia = guia.sNumeroGuiaPrestador;
                    procedimento.cQuantidade = proc.cQuantidade;
                    procedimento.sSituacao = guia.GUIA_LTG_LotesGuias != null ? guia.GUIA_LTG_LotesGuias.sSituacaoLote : string.Empty;
                    procedimento.iNumeroLote = guia.GUIA_LTG_LotesGuias != null ? guia.GUIA_LTG_LotesGuias.iNumeroLote : 0;
                    procedimento.sTipoDespesa = PROCEDIMENTOS;
                    procedimento.sTipoGuia = GUIA_SP_SADT;
                    despesasMedica.Procedimentos.Add(procedimento);
                }
            }
            // Other expenses repeat the form's requesting professional on every row, so they group
            // with that form's procedures.
            if (filtroDespesasMedicas.bOutrasDespesas)
            {
                foreach (var desp in guia.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00)
                {
                    procedimento = new ProcedimentoDTO();
                    procedimento.sNomeProfissionalExecutante = guia.sNomeProfissionalSol;
                    procedimento.sUfConselhoSigla = GetUF(guia.sUFConselhoProfissionalSol);
                    procedimento.sNumeroConselhoProfissional = guia.sNumeroConselhoProfissionalSol;
                    procedimento.sSiglaConselhoProfissional = GetTermo(guia.sCodConselhoProfissionalSol);
                    procedimento.cValorUnitario = desp.cValorUnitario;
                    procedimento.cValorTotal = desp.cValorTotal;
                    procedimento.dDataRealizacao = desp.dDataRealizacao;
                    procedimento.sCodigoProcedimento = desp.sCodigoProcedimento;
                    procedimento.sCodigoTabela = desp.sCodigoTabela;
                    procedimento.sDescricaoProcedimento = desp.sDescricaoProcedimento;
                    procedimento.sNumeroGuia = guia.sNumeroGuiaPrestador;
                    procedimento.cQuantidade = desp.cQuantidade;
                    procedimento.sSituacao = guia.GUIA_LTG_LotesGuias != null ? guia.GUIA_LTG_LotesGuias.sSituacaoLote : string.Empty;
                    procedimento.iNumeroLote = guia.GUIA_LTG_LotesGuias != null ? guia.GUIA_LTG_LotesGuias.iNumeroLote : 0;
                    procedimento.sTipoDespesa = OUTRAS_DESPESAS;
                    procedimento.sTipoGuia = GUIA_SP_SADT;
                    despesasMedica.Procedimentos.Add(procedimento);
                }
            }
        }
        /// <summary>
        /// One row is produced for each professional on each procedure, so a procedure with two
        /// professionals appears twice with its full value. For example, a total of 100.00 with two
        /// professionals adds 200.00 to the group and report totals.
        /// </summary>
        private void AddProcedimentosHonorarioInidividual(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 guia)
        {
            // Fee forms add only procedure rows, so without bProcedimentos nothing is added.
            if (filtroDespesasMedicas.bProcedimentos)
            {
                foreach (var proc in guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00)
                {
                    // Each professional on a procedure yields a row of its own that carries the
                    // procedure's full values.
                    foreach (var profissial in proc.GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00)
                    {
                        // With one professional chosen, only that professional's rows are added.
                        if (filtroDespesasMedicas.bPesquisarProfissional && !filtroDespesasMedicas.bProfessionalNaoDigitado
                            && !(profissial.sUF == filtroDespesasMedicas.sUFProfissional && profissial.sConselhoProfissional == filtroDespesasMedicas.sCodigoConselhoProfissional
                                 && profissial.sNumeroConselhoProfissional == filtroDespesasMedicas.sNumeroConselhoProfissional))
                            continue;
                        // Only professionals that passed the check above reach here. With two
                        // professionals on a procedure and a filter matching just one, a single
                        // row is added.
                        procedimento = new ProcedimentoDTO();
                        // Name, UF, council and number come from the professional entry, not from
                        // the form.
                        procedimento.sNomeProfissionalExecutante = profissial.sNomeProfissional;
                        procedimento.sUfConselhoSigla = GetUF(profissial.sUF);
                        procedimento.sNumeroConselhoProfissional = profissial.sNumeroConselhoProfissional;
                        procedimento.sSiglaConselhoProfissional = GetTermo(profissial.sConselhoProfissional);
                        procedimento.cValorUnitario = proc.cValorUnitario;
                        // The procedure's full total is copied to each professional's row without
                        // being split.
                        procedimento.cValorTotal = proc.cValorTotal;
                        procedimento.dDataRealizacao = proc.dDataExecucao;
                        procedimento.sCodigoProcedimento = proc.sCodigoProcedimento;
                        procedimento.sCodigoTabela = proc.sCodigoTabela;
                        procedimento.sDescricaoProcedimento = proc.sDescricaoProcedimento;
                        procedimento.sNumeroGuia = guia.sNumeroGuiaPrestador;
                        procedimento.cQuantidade = proc.iQuantidade;
                        procedimento.sSituacao = guia.GUIA_LTG_LotesGuias != null ? guia.GUIA_LTG_LotesGuias.sSituacaoLote : string.Empty;
                        procedimento.iNumeroLote = guia.GUIA_LTG_LotesGuias != null ? guia.GUIA_LTG_LotesGuias.iNumeroLote : 0;
                        procedimento.sTipoDespesa = PROCEDIMENTOS;
                        procedimento.sTipoGuia = GUIA_HONORARIO_INDIVIDUAL;
                        despesasMedica.Procedimentos.Add(procedimento);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the description of the first entry whose code equals codigo exactly, or empty
        /// when there is none. The database list is round-tripped through JSON to convert it to the
        /// TUSS DTO type. ReferenceLoopHandling.Ignore keeps entity back-references from looping.
        /// </summary>
        private string GetDescricaoProcedimento(string codigo)
        {
            // Formatting.Indented changes only the intermediate JSON text, not the deserialized
            // list.
            var jsonSettings = new JsonSerializerSettings { Formatting = Formatting.Indented, ReferenceLoopHandling = ReferenceLoopHandling.Ignore };
            // The database list is loaded through List() on every call. The JSON round trip maps
            // it by property name onto the TUSS DTO type.
            var r = JsonConvert.DeserializeObject<List<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00>>(
                JsonConvert.SerializeObject(BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>().List())
                , jsonSettings);
            // The shared _Globais.Procedimentos_Tabelas_TUSS list is searched first, then the
            // database's, each where it stands, so the shared list is left as it is.
            Predicate<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> doCodigo = x => x.sCodigoProcedimento.Equals(codigo);
            // Find returns the first match in list order. For example, if a code is in both lists,
            // the shared list's description wins.
            var item = _Globais.Procedimentos_Tabelas_TUSS.Find(doCodigo) ?? r.Find(doCodigo);
            // A code found in neither list gives an empty description rather than null.
            return item == null ? string.Empty : item.sDescricaoProcedimento;
        }
        /// <summary>
        /// Builds the AND-chained filter for one form type. The logged provider always applies. The
        /// version applies unless the global version is 2.02.03. The lot number applies unless it
        /// is -1. The professional applies only for CON, SAD and ODON (HON's are matched per row by
        /// AddProcedimentosHonorarioInidividual). The date range applies only
        /// without a lot.
        /// </summary>
        private List<FilterDTO> MontarFiltrosGuia(string tipoGuia = "")
        {
            // A fresh list is built on each call, so one query's filters never carry into the
            // next.
            List<FilterDTO> filters = new List<FilterDTO>();
            // The logged provider is always the first filter, so every query is limited to that
            // provider's forms.
            filters.Add(new FilterDTO("iControlePRT", "=", _Globais.PrestadorLogado.iControlePRT, "AND"));
            // Under TISS 2.02.03 no version filter is added, so forms of any stored version match.
            if (_Globais.VersaoTiss != Dominio.Utils.VersaoTISS.TISS_2_02_03)
                filters.Add(new FilterDTO("sVersaoTISS", "=", _Globais._sVersaoTISS, "AND"));
            // In batch mode this is the lot number StartLote just stored. In date mode it is the
            // user's value.
            if (filtroDespesasMedicas.iNumeroLote != -1)
                filters.Add(new FilterDTO("iNumeroLote", "=", filtroDespesasMedicas.iNumeroLote, "AND"));

            // When "Sem profissional" is chosen, no professional field is filtered.
            if (filtroDespesasMedicas.bPesquisarProfissional && !filtroDespesasMedicas.bProfessionalNaoDigitado)
            {
                // The default empty tipoGuia matches no case, and neither do HON and RES, so those
                // get no professional filter.
                switch (tipoGuia)
                {
                    case GUIA_CONSULTA:
                        // Each of the three fields is compared with the professional chosen in the
                        // filter, joined by AND.
                        filters.Add(new FilterDTO("sUFConselhoSiglaExec", "Equals", filtroDespesasMedicas.sUFProfissional, "AND"));
                        filters.Add(new FilterDTO("sCodigoConselhoProfissional", "Equals", filtroDespesasMedicas.sCodigoConselhoProfissional, "AND"));
                        filters.Add(new FilterDTO("sNumeroConselhoExec", "Equals", filtroDespesasMedicas.sNumeroConselhoProfissional, "AND"));
                        break;
                    case GUIA_SP_SADT:
                        // SP/SADT filters on the requesting fields, the same ones
                        // AddProcedimentosGuiaSADT copies into each row.
                        filters.Add(new FilterDTO("sUFConselhoProfissionalSol", "Equals", filtroDespesasMedicas.sUFProfissional, "AND"));
                        filters.Add(new FilterDTO("sCodConselhoProfissionalSol", "Equals", filtroDespesasMedicas.sCodigoConselhoProfissional, "AND"));
                        filters.Add(new FilterDTO("sNumeroConselhoProfissionalSol", "Equals", filtroDespesasMedicas.sNumeroConselhoProfissional, "AND"));
                        break;
                    case GUIA_ODONTOLOGIA:
                        // crodesc is computed but not used by the filters that follow.
                        var crodesc = ConselhoProfissional.GetLista().Find(x => x.Termo.Equals("CRO")).Termo;
                        // Dental forms can be filtered on either the requesting or the first
                        // executing professional. Any sTipo other than "Profissional Solicitante"
                        // selects the executing one.
                        if (filtroDespesasMedicas.sTipo.Equals("Profissional Solicitante"))
                        {
                            // Only UF and CRO number are filtered for dental forms.
                            // sCodigoConselhoProfissional is not applied here.
                            filters.Add(new FilterDTO("sUFProfissionalSol", "Equals", filtroDespesasMedicas.sUFProfissional, "AND"));
                            filters.Add(new FilterDTO("sCROProfissionalSol", "Equals", filtroDespesasMedicas.sNumeroConselhoProfissional, "AND"));
                        }
                        else
                        {
                            // These are the Exec_Primeiro fields that AddProcedimentosOdontologia
                            // prints.
                            filters.Add(new FilterDTO("sUFProfissionalExec_Primeiro", "Equals", filtroDespesasMedicas.sUFProfissional, "AND"));
                            filters.Add(new FilterDTO("sCROProfissionalExec_Primeiro", "Equals", filtroDespesasMedicas.sNumeroConselhoProfissional, "AND"));
                        }
                        break;
                    default:
                        break;
                }
            }
            // Batch mode limits by lot alone. The date range applies only when no lot number is
            // set.
            if (filtroDespesasMedicas.iNumeroLote == -1)
            {
                // ToShortDateString followed by Parse drops the time of day. For example, a start
                // of 15/03 10:30 becomes 15/03 00:00, and an end of 20/03 becomes 20/03 23:59. The
                // last filter has an empty connector because it ends the chain.
                filters.Add(new FilterDTO("dDataCadastroGuia", ">=", DateTime.Parse(filtroDespesasMedicas.dDataInicial.ToShortDateString()), "AND"));
                // ToShortDateString and DateTime.Parse both use the current culture, so the round
                // trip depends on that culture reading its own short date back.
                filters.Add(new FilterDTO("dDataCadastroGuia", "<=", DateTime.Parse(filtroDespesasMedicas.dDataFinal.ToShortDateString() + " 23:59"), ""));
            }
            return filters;
        }
        /// <summary>
        /// Disposes the container, and with it the binding sources created in it, only when
        /// disposing is true. The base report then releases its own resources.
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
        /// Designer layout. DetailReport binds to Procedimentos and groups by council acronym,
        /// council number, UF and name, in that order. Each group footer counts the codes and sums
        /// cValorTotal. The report footer repeats the count and the sum over all rows.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            XRSummary xrSummary1 = new XRSummary();
            XRSummary xrSummary2 = new XRSummary();
            XRSummary xrSummary3 = new XRSummary();
            XRSummary xrSummary4 = new XRSummary();
            Detail = new DetailBand();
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
            xrTableCell48 = new XRTableCell();
            xrTableCell46 = new XRTableCell();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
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
            PageHeader = new PageHeaderBand();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            xrTableCell45 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            xrTableCell15 = new XRTableCell();
            xrTableCell25 = new XRTableCell();
            xrTableCell34 = new XRTableCell();
            xrTableCell47 = new XRTableCell();
            xrTableCell16 = new XRTableCell();
            DetailReport = new DetailReportBand();
            Detail1 = new DetailBand();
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
            GroupFooter1 = new GroupFooterBand();
            xrTable8 = new XRTable();
            xrTableRow10 = new XRTableRow();
            xrTableCell41 = new XRTableCell();
            xrTableCell42 = new XRTableCell();
            ReportFooter = new ReportFooterBand();
            xrTable5 = new XRTable();
            xrTableRow9 = new XRTableRow();
            xrTableCell28 = new XRTableCell();
            xrTableCell29 = new XRTableCell();
            bindingSource2 = new System.Windows.Forms.BindingSource(components);
            PageFooter = new PageFooterBand();
            xrTable6 = new XRTable();
            xrTableRow7 = new XRTableRow();
            xrTableCell30 = new XRTableCell();
            xrPageInfo2 = new XRPageInfo();
            xrTableCell31 = new XRTableCell();
            xrPageInfo1 = new XRPageInfo();
            xrTableCell33 = new XRTableCell();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)xrTable2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Expanded = false;
            Detail.HeightF = 17F;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(15.00004F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow3 });
            xrTable2.SizeF = new SizeF(1030F, 17F);
            xrTable2.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell17, xrTableCell20, xrTableCell21, xrTableCell18, xrTableCell22, xrTableCell23, xrTableCell24, xrTableCell35, xrTableCell26, xrTableCell48, xrTableCell46 });
            xrTableRow3.Font = new Font("Verdana", 7.25F);
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow3.TextAlignment = TextAlignment.MiddleCenter;
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
            xrTableCell17.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "procedimentos.sNumeroGuia") });
            xrTableCell17.Font = new Font("Verdana", 6.45F);
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell17.StylePriority.UseBorders = false;
            xrTableCell17.StylePriority.UseFont = false;
            xrTableCell17.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell17.Weight = 0.11747572815533981D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell20.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "procedimentos.sTipoGuia") });
            xrTableCell20.Font = new Font("Verdana", 6.45F);
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell20.StylePriority.UseBorders = false;
            xrTableCell20.StylePriority.UseFont = false;
            xrTableCell20.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell20.Weight = 0.043689320388349516D;
            // 
            // xrTableCell21
            // 
            xrTableCell21.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell21.CanGrow = false;
            xrTableCell21.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "procedimentos.sTipoDespesa") });
            xrTableCell21.Font = new Font("Verdana", 6.45F);
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell21.StylePriority.UseBorders = false;
            xrTableCell21.StylePriority.UseFont = false;
            xrTableCell21.StylePriority.UseTextAlignment = false;
            xrTableCell21.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell21.Weight = 0.08737864077669903D;
            xrTableCell21.WordWrap = false;
            // 
            // xrTableCell18
            // 
            xrTableCell18.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell18.CanGrow = false;
            xrTableCell18.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "procedimentos.sCodigoProcedimento") });
            xrTableCell18.Font = new Font("Verdana", 6.45F);
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell18.StylePriority.UseBorders = false;
            xrTableCell18.StylePriority.UseFont = false;
            xrTableCell18.StylePriority.UseTextAlignment = false;
            xrTableCell18.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell18.Weight = 0.05631067961165048D;
            xrTableCell18.WordWrap = false;
            // 
            // xrTableCell22
            // 
            xrTableCell22.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell22.CanGrow = false;
            xrTableCell22.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "procedimentos.sCodigoTabela") });
            xrTableCell22.Font = new Font("Verdana", 6.45F);
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell22.StylePriority.UseBorders = false;
            xrTableCell22.StylePriority.UseFont = false;
            xrTableCell22.StylePriority.UseTextAlignment = false;
            xrTableCell22.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell22.Weight = 0.040776699029126215D;
            xrTableCell22.WordWrap = false;
            // 
            // xrTableCell23
            // 
            xrTableCell23.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell23.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "procedimentos.sDescricaoProcedimento") });
            xrTableCell23.Font = new Font("Verdana", 6.45F);
            xrTableCell23.Multiline = true;
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell23.StylePriority.UseBorders = false;
            xrTableCell23.StylePriority.UseFont = false;
            xrTableCell23.StylePriority.UseTextAlignment = false;
            xrTableCell23.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell23.Weight = 0.2980582524271844D;
            // 
            // xrTableCell24
            // 
            xrTableCell24.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell24.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "procedimentos.dDataRealizacao", "{0:dd/MM/yyyy}") });
            xrTableCell24.Font = new Font("Verdana", 6.45F);
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell24.StylePriority.UseBorders = false;
            xrTableCell24.StylePriority.UseFont = false;
            xrTableCell24.StylePriority.UseTextAlignment = false;
            xrTableCell24.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell24.Weight = 0.07961165048543688D;
            // 
            // xrTableCell35
            // 
            xrTableCell35.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell35.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "procedimentos.cQuantidade") });
            xrTableCell35.Font = new Font("Verdana", 6.45F);
            xrTableCell35.Name = "xrTableCell35";
            xrTableCell35.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell35.StylePriority.UseBorders = false;
            xrTableCell35.StylePriority.UseFont = false;
            xrTableCell35.StylePriority.UseTextAlignment = false;
            xrTableCell35.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell35.Weight = 0.03883495145631068D;
            // 
            // xrTableCell26
            // 
            xrTableCell26.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell26.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "procedimentos.cValorUnitario", "{0: 0.00}") });
            xrTableCell26.Font = new Font("Verdana", 6.45F);
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell26.StylePriority.UseBorders = false;
            xrTableCell26.StylePriority.UseFont = false;
            xrTableCell26.StylePriority.UseTextAlignment = false;
            xrTableCell26.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell26.Weight = 0.08155339805825243D;
            xrTableCell26.WordWrap = false;
            // 
            // xrTableCell48
            // 
            xrTableCell48.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell48.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "procedimentos.cValorTotal", "{0: 0.00}") });
            xrTableCell48.Name = "xrTableCell48";
            xrTableCell48.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell48.StylePriority.UseBorders = false;
            xrTableCell48.StylePriority.UseTextAlignment = false;
            xrTableCell48.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell48.Weight = 0.06796116504854369D;
            xrTableCell48.WordWrap = false;
            // 
            // xrTableCell46
            // 
            xrTableCell46.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell46.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "procedimentos.iNumeroLote") });
            xrTableCell46.Font = new Font("Verdana", 6.45F);
            xrTableCell46.Name = "xrTableCell46";
            xrTableCell46.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell46.StylePriority.UseBorders = false;
            xrTableCell46.StylePriority.UseFont = false;
            xrTableCell46.Weight = 0.0883495145631068D;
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
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[] { xrTable3, xrTable4, xrLabel1 });
            ReportHeader.HeightF = 139F;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrTable3
            // 
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(15F, 37F);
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
            xrTableCell10.Text = "Registro ANS/CNPJ";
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
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(15F, 87F);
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
            xrTableCell9.Multiline = true;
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
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(315F, 10F);
            xrLabel1.Multiline = true;
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new SizeF(450F, 17F);
            xrLabel1.Text = "Relatório de Despesas Médicas por Profissional";
            xrLabel1.TextAlignment = TextAlignment.MiddleCenter;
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
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell45, xrTableCell4, xrTableCell2, xrTableCell5, xrTableCell6, xrTableCell15, xrTableCell25, xrTableCell34, xrTableCell47, xrTableCell16 });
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
            // xrTableCell45
            // 
            xrTableCell45.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell45.Multiline = true;
            xrTableCell45.Name = "xrTableCell45";
            xrTableCell45.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell45.StylePriority.UseFont = false;
            xrTableCell45.StylePriority.UseTextAlignment = false;
            xrTableCell45.Text = "Tipo\r\nGuia";
            xrTableCell45.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell45.Weight = 0.043689320388349516D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell4.Multiline = true;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "Tipo\r\nDespesa";
            xrTableCell4.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell4.Weight = 0.08737864077669903D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell2.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.Text = "Código";
            xrTableCell2.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell2.Weight = 0.05631067961165048D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell5.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "Tabela";
            xrTableCell5.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell5.Weight = 0.040776699029126215D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell6.CanGrow = false;
            xrTableCell6.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell6.Text = "Descrição Procedimento";
            xrTableCell6.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell6.Weight = 0.2980582524271844D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell15.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell15.Text = "Data Realização";
            xrTableCell15.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell15.Weight = 0.07961165048543686D;
            // 
            // xrTableCell25
            // 
            xrTableCell25.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell25.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell25.StylePriority.UseTextAlignment = false;
            xrTableCell25.Text = "Qtd.";
            xrTableCell25.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell25.Weight = 0.038834951456310676D;
            // 
            // xrTableCell34
            // 
            xrTableCell34.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell34.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell34.Name = "xrTableCell34";
            xrTableCell34.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell34.StylePriority.UseTextAlignment = false;
            xrTableCell34.Text = "Valor Unitario";
            xrTableCell34.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell34.Weight = 0.08058252427184465D;
            xrTableCell34.WordWrap = false;
            // 
            // xrTableCell47
            // 
            xrTableCell47.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell47.Multiline = true;
            xrTableCell47.Name = "xrTableCell47";
            xrTableCell47.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell47.StylePriority.UseFont = false;
            xrTableCell47.StylePriority.UseTextAlignment = false;
            xrTableCell47.Text = "Valor\r\nTotal";
            xrTableCell47.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell47.Weight = 0.06893203883495146D;
            xrTableCell47.WordWrap = false;
            // 
            // xrTableCell16
            // 
            xrTableCell16.Borders = BorderSide.All;
            xrTableCell16.Font = new Font("Verdana", 7F, FontStyle.Bold);
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell16.StylePriority.UseBorders = false;
            xrTableCell16.Text = "Nº Lote";
            xrTableCell16.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell16.Weight = 0.0883495145631068D;
            // 
            // DetailReport
            // 
            DetailReport.Bands.AddRange(new Band[] { Detail1, GroupHeader1, GroupFooter1, ReportFooter });
            DetailReport.DataMember = "Procedimentos";
            DetailReport.DataSource = bindingSource2;
            DetailReport.Level = 0;
            DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            Detail1.Controls.AddRange(new XRControl[] { xrTable2 });
            Detail1.HeightF = 17F;
            Detail1.Name = "Detail1";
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
            xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(15.00004F, 0F);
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
            xrTableCell36.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Procedimentos.sSiglaConselhoProfissional") });
            xrTableCell36.Font = new Font("Verdana", 6.45F);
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
            xrTableCell37.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Procedimentos.sNumeroConselhoProfissional") });
            xrTableCell37.Font = new Font("Verdana", 6.45F);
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
            xrTableCell38.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Procedimentos.sUfConselhoSigla") });
            xrTableCell38.Font = new Font("Verdana", 6.45F);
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
            xrTableCell44.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Procedimentos.sNomeProfissionalExecutante") });
            xrTableCell44.Font = new Font("Verdana", 6.45F);
            xrTableCell44.Name = "xrTableCell44";
            xrTableCell44.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell44.StylePriority.UseBorders = false;
            xrTableCell44.StylePriority.UseFont = false;
            xrTableCell44.StylePriority.UseTextAlignment = false;
            xrTableCell44.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell44.Weight = 0.6540447504302926D;
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new XRControl[] { xrTable8 });
            GroupFooter1.GroupUnion = GroupFooterUnion.WithLastDetail;
            GroupFooter1.HeightF = 17F;
            GroupFooter1.Name = "GroupFooter1";
            // 
            // xrTable8
            // 
            xrTable8.BackColor = Color.White;
            xrTable8.Borders = BorderSide.Top;
            xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(16.00004F, 0F);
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
            xrTableCell41.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "procedimentos.sCodigoProcedimento") });
            xrTableCell41.Font = new Font("Verdana", 6.45F);
            xrTableCell41.Name = "xrTableCell41";
            xrTableCell41.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell41.StylePriority.UseBorders = false;
            xrTableCell41.StylePriority.UseFont = false;
            xrSummary1.FormatString = "Quantidade: {0}";
            xrSummary1.Func = SummaryFunc.Count;
            xrSummary1.IgnoreNullValues = true;
            xrSummary1.Running = SummaryRunning.Group;
            xrTableCell41.Summary = xrSummary1;
            xrTableCell41.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell41.Weight = 0.4859086491739553D;
            // 
            // xrTableCell42
            // 
            xrTableCell42.Borders = BorderSide.Top;
            xrTableCell42.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "procedimentos.cValorTotal", "Valor Total :  ###,###,##0.00{0}") });
            xrTableCell42.Font = new Font("Verdana", 6.45F);
            xrTableCell42.Name = "xrTableCell42";
            xrTableCell42.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell42.StylePriority.UseBorders = false;
            xrTableCell42.StylePriority.UseFont = false;
            xrSummary2.FormatString = "{0:Valor Total :  ###,###,##0.00}";
            xrSummary2.Running = SummaryRunning.Group;
            xrTableCell42.Summary = xrSummary2;
            xrTableCell42.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell42.Weight = 0.5140913508260447D;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] { xrTable5 });
            ReportFooter.HeightF = 20.12501F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrTable5
            // 
            xrTable5.BackColor = Color.White;
            xrTable5.Borders = BorderSide.None;
            xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(16.00004F, 0F);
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
            xrTableCell28.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "procedimentos.sCodigoProcedimento", " Quantidade Total de Despesas: ###,###{0}") });
            xrTableCell28.Font = new Font("Verdana", 7.25F, FontStyle.Bold);
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrSummary3.FormatString = "{0: Quantidade Total de Despesas: ###,###}";
            xrSummary3.Func = SummaryFunc.Count;
            xrSummary3.IgnoreNullValues = true;
            xrSummary3.Running = SummaryRunning.Report;
            xrTableCell28.Summary = xrSummary3;
            xrTableCell28.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell28.Weight = 0.5019417475728155D;
            xrTableCell28.WordWrap = false;
            // 
            // xrTableCell29
            // 
            xrTableCell29.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrTableCell29.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "procedimentos.cValorTotal", "{0:###,###,###,##0.00}") });
            xrTableCell29.Font = new Font("Verdana", 7.25F, FontStyle.Bold);
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrSummary4.FormatString = "{0:Valor Total Geral :  ###,###,##0.00}";
            xrSummary4.Running = SummaryRunning.Report;
            xrTableCell29.Summary = xrSummary4;
            xrTableCell29.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell29.Weight = 0.4980582524271845D;
            // 
            // bindingSource2
            // 
            bindingSource2.DataSource = typeof(RDespesasMedicas_DTO);
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new XRControl[] { xrTable6 });
            PageFooter.HeightF = 38.54167F;
            PageFooter.Name = "PageFooter";
            // 
            // xrTable6
            // 
            xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 9.999974F);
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
            xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(0.9999593F, 0F);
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
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.999982F);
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
            bindingSource1.DataSource = typeof(FiltroRDespesasMedicas_DTO);
            // 
            // RDespesasMedicas_TISS_3_01_00
            // 
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin, ReportHeader, PageHeader, DetailReport, PageFooter });
            DataSource = bindingSource2;
            Landscape = true;
            Margins = new System.Drawing.Printing.Margins(20, 20, 20, 20);
            PageHeight = 850;
            PageWidth = 1100;
            Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)xrTable2).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable3).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable4).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable7).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable8).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable5).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource2).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable6).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
