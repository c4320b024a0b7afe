/*
 * Builds the Guias Digitadas report for the logged prestador from a filter. The constructor stores
 * the filter and creates one RGuiasDigitalizadas_DTO holding the operadora, the prestador and an
 * empty guia list. Carregar then fills that list, the layout is built, and a one-item list becomes
 * the data source. Carregar reads each checked guia type for the prestador and the current TISS
 * version and sends every guia through one shared lambda. That lambda applies the lote-or-period
 * test and DoProfissional, then stamps type, number, date, lote and lote situation. The
 * by-professional subclass only passes true, which adds a title suffix and the grouping field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Business.Objetos;
using Business.Objetos.Relatorios;
using Dominio.Utils;
using Dominio.Utils.Extensoes;

namespace APCONTA_.Forms.TISS_3_01_00.relatorios
{
    /// <summary>
    /// Guias Digitadas (TISS 3.x): the guias the logged prestador entered in the period (dDataCadastroGuia) or in the
    /// lotes chosen, of the guia types checked, by professional when the filter names one. Written from
    /// FiltroRGuiasDigitalizadasForm's call (the class existed nowhere), with the plainest layout (LayoutRelatorio);
    /// RGuiasDigitalizadasProfissional_TISS_3_01_00 groups the same rows by professional.
    /// </summary>
    public class RGuiasDigitalizadas_TISS_3_01_00 : XtraMasterRelatorioEntity
    {
        /// <summary>
        /// Set before Carregar and Cabecalho run; both read the filter only through this field.
        /// </summary>
        private FiltroRGuiasDigitalizadas_DTO filtroGuiasDigitalizadas;
        /// <summary>
        /// The single master row the report binds to; Carregar appends each chosen guia to its
        /// Guias list.
        /// </summary>
        private RGuiasDigitalizadas_DTO guiasDigitalizadas;

        /// <summary>
        /// Public entry for the ungrouped report; grouping is reachable only through the protected
        /// constructor.
        /// </summary>
        public RGuiasDigitalizadas_TISS_3_01_00(FiltroRGuiasDigitalizadas_DTO filtro) : this(filtro, false)
        {
        }

        protected RGuiasDigitalizadas_TISS_3_01_00(FiltroRGuiasDigitalizadas_DTO filtro, bool porProfissional)
        {
            ExecuteWithTryCatch(() =>
            {
                // The order matters: the filter must be assigned and the DTO with its empty list
                // created before Carregar, because Carregar reads the filter and adds to Guias.
                filtroGuiasDigitalizadas = filtro;
                guiasDigitalizadas = new RGuiasDigitalizadas_DTO { Operadora = _Globais.OperadoraAtual, Prestador = _Globais.PrestadorLogado, Guias = new List<Guia_DTO>() };
                Carregar();

                this.Name = GetType().Name;
                this.DisplayName = "Relatório de Guias Digitadas";
                // The grouping field is passed only for the by-professional form and is null
                // otherwise; the column captions and bound field names follow.
                LayoutRelatorio.Montar(this, Cabecalho(porProfissional), "Guias", porProfissional ? "sNomeProfissionalExecutante" : null, "cValorTotal",
                    new LayoutRelatorio.Coluna("Tipo", "sTipoGuia"),
                    new LayoutRelatorio.Coluna("Nº Guia", "sNumeroGuiaPrestador"),
                    new LayoutRelatorio.Coluna("Beneficiário", "sNomeBeneficiario"),
                    new LayoutRelatorio.Coluna("Carteira", "sNumeroCarteira"),
                    new LayoutRelatorio.Coluna("Profissional", "sNomeProfissionalExecutante"),
                    new LayoutRelatorio.Coluna("Conselho", "sSiglaConselhoProfissional"),
                    new LayoutRelatorio.Coluna("Nº Conselho", "sNumeroConselhoProfissional"),
                    new LayoutRelatorio.Coluna("UF", "sUfConselhoSigla"),
                    new LayoutRelatorio.Coluna("Cadastro", "dDataEmissao", "{0:dd/MM/yyyy}"),
                    new LayoutRelatorio.Coluna("Lote", "iNumeroLote", "{0:#}"),
                    new LayoutRelatorio.Coluna("Situação", "sSituacao"),
                    new LayoutRelatorio.Coluna("Valor", "cValorTotal", "{0:N2}"));
                // The report has one master row, and the guias reach the layout through that row's
                // Guias list rather than as rows of their own.
                this.DataSource = new List<RGuiasDigitalizadas_DTO> { guiasDigitalizadas };
            });
        }

        private string[] Cabecalho(bool porProfissional)
        {
            // The fourth line shows the lote number when one is filtered; otherwise it shows the
            // period plus the checked situations, when there are any. For example, iNumeroLote 0
            // with no situations gives only "Período: start a end". The fifth line lists the
            // checked types and appends the professional note only when bPesquisarProfissional is
            // set.
            var f = filtroGuiasDigitalizadas;
            return new[]
            {
                "RELATÓRIO DE GUIAS DIGITADAS" + (porProfissional ? " POR PROFISSIONAL" : string.Empty),
                "Prestador: " + (_Globais.PrestadorLogado != null ? _Globais.PrestadorLogado.sNomeContratado : string.Empty),
                "Operadora: " + (_Globais.OperadoraAtual != null ? _Globais.OperadoraAtual.sNomeOperadora : string.Empty),
                f.iNumeroLote > 0 ? "Lote Nº: " + f.iNumeroLote
                    : "Período: " + f.dDataInicial.ToShortDateString() + " a " + f.dDataFinal.ToShortDateString()
                      + (f.lsSituacoes.Count > 0 ? " - Situação: " + string.Join(", ", f.lsSituacoes.Select(c => c.Text)) : string.Empty),
                "Guias: " + string.Join(", ", f.lsTiposGuias.Select(c => c.Text))
                    + (f.bPesquisarProfissional ? (f.bProfessionalNaoDigitado ? " - Sem profissional" : " - Filtrado por Profissional") : string.Empty),
            };
        }

        /// <summary>The guias of each type checked, in the order consulta, SP/SADT, resumo, honorário, odontologia.</summary>
        private void Carregar()
        {
            // Copied to locals once, so every query below compares against the same prestador and
            // version.
            int iControlePRT = _Globais.PrestadorLogado.iControlePRT;
            string sVersaoTISS = _Globais._sVersaoTISS;
            var f = filtroGuiasDigitalizadas;
            // Maps each lote number of the prestador to its situation, used to label rows; lotes
            // not found here get an empty situation.
            var situacoes = BPMasterManter.Using<BPLotes>().List(l => l.iControlePRT == iControlePRT).ToDictionary(l => l.iNumeroLote, l => l.sSituacaoLote);
            // The lote set exists only when a lote number or situations are filtered. When it
            // exists, lote membership replaces the date test; null means the cadastro period
            // decides.
            HashSet<int> lotes = f.iNumeroLote > 0 || f.lsSituacoes.Count > 0
                ? new HashSet<int>(BPMasterManter.Using<BPLotes>().GetFilterResult(FiltroLoteRelatorio.MontarFiltrosLote(f.iNumeroLote, f.dDataInicial, f.dDataFinal, f.lsSituacoes)).Select(l => l.iNumeroLote))
                : null;
            // fim is midnight after the final day, so the test cadastro < fim keeps the whole
            // final day. For example, a final date of day 10 gives fim day 11 00:00, and a guia
            // entered on day 10 at 23:59 is kept.
            DateTime inicio = f.dDataInicial.Date, fim = f.dDataFinal.Date.AddDays(1);
            // With a lote set, a guia without a lote never passes, whatever its date; without one,
            // only the cadastro date counts.
            Func<int?, DateTime, bool> escolhida = (lote, cadastro) => lotes != null ? lote.HasValue && lotes.Contains(lote.Value) : cadastro >= inicio && cadastro < fim;

            // Filters first, so a rejected guia is never modified or added. A null lote becomes 0
            // and gets an empty situation.
            Action<string, string, int?, DateTime, Guia_DTO> adicionar = (tipo, numero, lote, cadastro, guia) =>
            {
                if (!escolhida(lote, cadastro) || !DoProfissional(guia)) return;
                guia.sTipoGuia = tipo;
                guia.sNumeroGuiaPrestador = numero;
                guia.dDataEmissao = cadastro;
                guia.iNumeroLote = lote ?? 0;
                guia.sSituacao = lote.HasValue && situacoes.ContainsKey(lote.Value) ? situacoes[lote.Value] : string.Empty;
                guiasDigitalizadas.Guias.Add(guia);
            };

            // The same description string is both tested against the checked types and written as
            // the row's type.
            string consulta = TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00.ToDescription();
            // Each query is limited to the logged prestador and the current TISS version; the date
            // and lote tests are applied afterwards in adicionar.
            if (FiltroLoteRelatorio.IsCheckedTipoLote(f.lsTiposGuias, consulta))
                foreach (var g in BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().List(g => g.iControlePRT == iControlePRT && g.sVersaoTISS == sVersaoTISS))
                    adicionar(consulta, g.sNumeroGuiaPrestador, g.iNumeroLote, g.dDataCadastroGuia, new Guia_DTO
                    {
                        iControleGuia = g.iControleGCS, sNumeroCarteira = g.sNumeroCarteira, sNomeBeneficiario = g.sNomeBeneficiario, dDataAtendimento = g.dDataAtendimento,
                        sNomeProfissionalExecutante = g.sNomeProfissionalExec, sSiglaConselhoProfissional = FiltroLoteRelatorio.GetTermo(g.sCodigoConselhoProfissional),
                        sNumeroConselhoProfissional = g.sNumeroConselhoExec, sUfConselhoSigla = FiltroLoteRelatorio.GetUF(g.sUFConselhoSiglaExec), cValorTotal = g.cValorProcedimento,
                    });

            // For SP/SADT, the requesting (Sol) professional fills the professional columns, and
            // the total geral is used as the value.
            string sadt = TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00.ToDescription();
            if (FiltroLoteRelatorio.IsCheckedTipoLote(f.lsTiposGuias, sadt))
                foreach (var g in BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().List(g => g.iControlePRT == iControlePRT && g.sVersaoTISS == sVersaoTISS))
                    adicionar(sadt, g.sNumeroGuiaPrestador, g.iNumeroLote, g.dDataCadastroGuia, new Guia_DTO
                    {
                        iControleGuia = g.iControleGSD, sNumeroCarteira = g.sNumeroCarteira, sNomeBeneficiario = g.sNomeBeneficiario,
                        sNomeProfissionalExecutante = g.sNomeProfissionalSol, sSiglaConselhoProfissional = FiltroLoteRelatorio.GetTermo(g.sCodConselhoProfissionalSol),
                        sNumeroConselhoProfissional = g.sNumeroConselhoProfissionalSol, sUfConselhoSigla = FiltroLoteRelatorio.GetUF(g.sUFConselhoProfissionalSol), cValorTotal = g.cValorTotal_Geral,
                    });

            // Resumo and honorário rows set no professional fields, so DoProfissional sees them as
            // having no council number.
            string resumo = TipoGuiaTISS_3_01_00.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00.ToDescription();
            if (FiltroLoteRelatorio.IsCheckedTipoLote(f.lsTiposGuias, resumo))
                foreach (var g in BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().List(g => g.iControlePRT == iControlePRT && g.sVersaoTISS == sVersaoTISS))
                    adicionar(resumo, g.sNumeroGuiaPrestador, g.iNumeroLote, g.dDataCadastroGuia, new Guia_DTO
                    {
                        iControleGuia = g.iControleGRI, sNumeroCarteira = g.sNumeroCarteira, sNomeBeneficiario = g.sNomeBeneficiario, cValorTotal = g.cValorTotal_Geral,
                    });

            string honorario = TipoGuiaTISS_3_01_00.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00.ToDescription();
            if (FiltroLoteRelatorio.IsCheckedTipoLote(f.lsTiposGuias, honorario))
                foreach (var g in BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>().List(g => g.iControlePRT == iControlePRT && g.sVersaoTISS == sVersaoTISS))
                    adicionar(honorario, g.sNumeroGuiaPrestador, g.iNumeroLote, g.dDataCadastroGuia, new Guia_DTO
                    {
                        iControleGuia = g.iControleGHI, sNumeroCarteira = g.sNumeroCarteira, sNomeBeneficiario = g.sNomeBeneficiario, cValorTotal = g.cValorTotal_Geral,
                    });

            // Odontologia always shows "CRO" as the council and takes the first executing
            // professional.
            string odontologia = TipoGuiaTISS_3_01_00.GUIA_GO_GuiaOdontologia_TISS_3_02_00.ToDescription();
            if (FiltroLoteRelatorio.IsCheckedTipoLote(f.lsTiposGuias, odontologia))
                foreach (var g in BPMasterManter.Using<BPGuiaOdontologia_TISS_3_01_00>().List(g => g.iControlePRT == iControlePRT && g.sVersaoTISS == sVersaoTISS))
                    adicionar(odontologia, g.sNumeroGuiaPrestador, g.iNumeroLote, g.dDataCadastroGuia, new Guia_DTO
                    {
                        iControleGuia = g.iControleGO, sNumeroCarteira = g.sNumeroCarteira, sNomeBeneficiario = g.sNomeBeneficiario,
                        sNomeProfissionalExecutante = g.sNomeProfissionalExec_Primeiro, sSiglaConselhoProfissional = "CRO",
                        sNumeroConselhoProfissional = g.sCROProfissionalExec_Primeiro, sUfConselhoSigla = FiltroLoteRelatorio.GetUF(g.sUFProfissionalExec_Primeiro), cValorTotal = g.cValorTotalProcedimentos,
                    });
        }

        /// <summary>
        /// Whether the guia is of the professional the filter names (council, number and UF, by code or acronym), or has
        /// none when the filter asks for the guias without professional; any guia when the filter names no professional.
        /// </summary>
        private bool DoProfissional(Guia_DTO guia)
        {
            var f = filtroGuiasDigitalizadas;
            if (!f.bPesquisarProfissional) return true;
            // A guia counts as having no professional when its council number is null or empty.
            if (f.bProfessionalNaoDigitado) return string.IsNullOrEmpty(guia.sNumeroConselhoProfissional);
            // Trims both sides, ignores case and treats null as empty, so " sp" equals "SP" and
            // null equals "".
            Func<string, string, bool> igual = (a, b) => string.Equals((a ?? string.Empty).Trim(), (b ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase);
            // The rows hold UF and council already converted by GetUF and GetTermo, while the
            // filter may hold the raw code or the converted form, so both forms are tried for
            // each. The number must match in every case.
            return igual(guia.sNumeroConselhoProfissional, f.sNumeroConselhoProfissional)
                && (igual(guia.sUfConselhoSigla, f.sUFProfissional) || igual(guia.sUfConselhoSigla, FiltroLoteRelatorio.GetUF(f.sUFProfissional)))
                && (igual(guia.sSiglaConselhoProfissional, f.sCodigoConselhoProfissional) || igual(guia.sSiglaConselhoProfissional, FiltroLoteRelatorio.GetTermo(f.sCodigoConselhoProfissional)));
        }
    }

    /// <summary>Guias Digitadas by professional (TISS 3.x): the rows of RGuiasDigitalizadas_TISS_3_01_00 grouped by professional.</summary>
    public class RGuiasDigitalizadasProfissional_TISS_3_01_00 : RGuiasDigitalizadas_TISS_3_01_00
    {
        /// <summary>
        /// Only turns on the by-professional title and grouping; the loading and filtering are the
        /// base class's.
        /// </summary>
        public RGuiasDigitalizadasProfissional_TISS_3_01_00(FiltroRGuiasDigitalizadas_DTO filtro) : base(filtro, true)
        {
        }
    }
}
