/*
 * Collects medical expense rows from the stored TISS 2.02.03 guias of the logged prestador and
 * prints them through LayoutRelatorio. The constructor keeps the filter and starts an empty
 * RDespesasMedicas_DTO. It runs Carregar to fill that DTO's Procedimentos list, and only then
 * builds the header and columns. Carregar picks guias by lote set or by emission date and checks
 * each guia type against the filter. For each chosen guia whose professional DoProfissional
 * accepts, it hands every expense line of the checked kinds to Adicionar, which turns them into
 * ProcedimentoDTO rows carrying the lote's situation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using Business.Objetos.Relatorios;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;

namespace APCONTA_.Forms.TISS_2_02_03.Relatorios
{
    /// <summary>
    /// Despesas Médicas (TISS 2.02.03): the procedures, other expenses and OPM of the guias the logged prestador issued in
    /// the period (dDataEmissaoGuia) or holds in the lotes chosen, of the guia and expense types checked, by professional
    /// when the filter names one. Written from FiltroRDespesasMedicasForm's call (the class existed nowhere), on the rows
    /// of the 3.01.00 report (RDespesasMedicas_DTO), with the plainest layout (LayoutRelatorio): grouped by professional.
    /// </summary>
    public class RDespesasMedicas_TISS_2_02_03 : XtraMasterRelatorioEntity
    {
        /// <summary>
        /// Written into each row's sTipoDespesa and into the header's list of expense kinds.
        /// </summary>
        private const string PROCEDIMENTOS = "PROCEDIMENTOS";
        private const string OUTRAS_DESPESAS = "OUTRAS DESPESAS";
        private const string OPM = "OPM";

        /// <summary>
        /// Set once by the constructor and read by Carregar, DoProfissional and the header.
        /// </summary>
        private FiltroRDespesasMedicas_DTO filtroDespesasMedicas;
        /// <summary>
        /// The single data object of the report; Adicionar appends the expense rows to its
        /// Procedimentos list.
        /// </summary>
        private RDespesasMedicas_DTO despesasMedica;
        /// <summary>
        /// Maps each lote number of the prestador to its situation and is filled at the start of
        /// Carregar. Adicionar reads it, so no row can be added before that line runs.
        /// </summary>
        private Dictionary<int, string> situacoes;

        public RDespesasMedicas_TISS_2_02_03(FiltroRDespesasMedicas_DTO filtro)
        {
            ExecuteWithTryCatch(() =>
            {
                filtroDespesasMedicas = filtro;
                // Procedimentos starts empty so Adicionar can append to it. If no guia matches,
                // the report has only its header.
                despesasMedica = new RDespesasMedicas_DTO { Operadora = _Globais.OperadoraAtual, Prestador = _Globais.PrestadorLogado, Procedimentos = new List<ProcedimentoDTO>() };
                // The rows are loaded before the layout is built.
                Carregar();

                this.Name = "RDespesasMedicas_TISS_2_02_03";
                this.DisplayName = "Relatório de Despesas Médicas";
                var f = filtroDespesasMedicas;
                // A lote number above zero shows "Lote Nº" and hides the period and situations;
                // otherwise the header shows the period, plus the situations when any were
                // checked. The expense kinds drop the unchecked ones, so checking procedures and
                // OPM gives "PROCEDIMENTOS, OPM". The Lote column's "{0:#}" format prints nothing
                // for the 0 that Adicionar stores when a guia has no lote.
                LayoutRelatorio.Montar(this, new[]
                    {
                        "RELATÓRIO DE DESPESAS MÉDICAS",
                        "Prestador: " + (_Globais.PrestadorLogado != null ? _Globais.PrestadorLogado.sNomeContratado : string.Empty),
                        "Operadora: " + (_Globais.OperadoraAtual != null ? _Globais.OperadoraAtual.sNomeOperadora : string.Empty),
                        f.iNumeroLote > 0 ? "Lote Nº: " + f.iNumeroLote
                            : "Período: " + f.dDataInicial.ToShortDateString() + " a " + f.dDataFinal.ToShortDateString()
                              + (f.lsSituacoes.Count > 0 ? " - Situação: " + string.Join(", ", f.lsSituacoes.Select(c => c.Text)) : string.Empty),
                        "Guias: " + string.Join(", ", f.lsTiposGuias.Select(c => c.Text)) + " - Despesas: "
                            + string.Join(", ", new[] { f.bProcedimentos ? PROCEDIMENTOS : null, f.bOutrasDespesas ? OUTRAS_DESPESAS : null, f.bOPM ? OPM : null }.Where(t => t != null))
                            + (f.bPesquisarProfissional ? (f.bProfessionalNaoDigitado ? " - Sem profissional" : " - Filtrado por Profissional") : string.Empty),
                    },
                    "Procedimentos", "sNomeProfissionalExecutante", "cValorTotal",
                    new LayoutRelatorio.Coluna("Guia", "sTipoGuia"),
                    new LayoutRelatorio.Coluna("Nº Guia", "sNumeroGuia"),
                    new LayoutRelatorio.Coluna("Despesa", "sTipoDespesa"),
                    new LayoutRelatorio.Coluna("Tabela", "sCodigoTabela"),
                    new LayoutRelatorio.Coluna("Código", "sCodigoProcedimento"),
                    new LayoutRelatorio.Coluna("Descrição", "sDescricaoProcedimento"),
                    new LayoutRelatorio.Coluna("Data", "dDataRealizacao", "{0:dd/MM/yyyy}"),
                    new LayoutRelatorio.Coluna("Qtd.", "cQuantidade", "{0:N2}"),
                    new LayoutRelatorio.Coluna("Valor Unit.", "cValorUnitario", "{0:N2}"),
                    new LayoutRelatorio.Coluna("Valor Total", "cValorTotal", "{0:N2}"),
                    new LayoutRelatorio.Coluna("Lote", "iNumeroLote", "{0:#}"),
                    new LayoutRelatorio.Coluna("Situação", "sSituacao"));
                // A one-element list; the expense rows are reached through this object's
                // Procedimentos member.
                this.DataSource = new List<RDespesasMedicas_DTO> { despesasMedica };
            });
        }

        /// <summary>The guias of each type checked, in the order consulta, SP/SADT, resumo, honorário, odontologia.</summary>
        private void Carregar()
        {
            // Requires a logged prestador, and every guia and lote query below is restricted to
            // it.
            int iControlePRT = _Globais.PrestadorLogado.iControlePRT;
            var f = filtroDespesasMedicas;
            // ToDictionary throws if two of the prestador's lotes share a number.
            situacoes = BPMasterManter.Using<BPLotes>().List(l => l.iControlePRT == iControlePRT).ToDictionary(l => l.iNumeroLote, l => l.sSituacaoLote);
            // Either a lote number or a situation filter switches to lote mode, where the set
            // holds the numbers of the lotes GetFilterResult returns for those criteria. With
            // neither filter, the set stays null and guias are chosen by date.
            HashSet<int> lotes = f.iNumeroLote > 0 || f.lsSituacoes.Count > 0
                ? new HashSet<int>(BPMasterManter.Using<BPLotes>().GetFilterResult(FiltroLoteRelatorio.MontarFiltrosLote(f.iNumeroLote, f.dDataInicial, f.dDataFinal, f.lsSituacoes)).Select(l => l.iNumeroLote))
                : null;
            // The end is midnight of the day after the final date, so the whole final day counts.
            // For a final date D, a guia emitted at 23:59 on D is included and one at 00:00 on D+1
            // is not.
            DateTime inicio = f.dDataInicial.Date, fim = f.dDataFinal.Date.AddDays(1);
            // In lote mode a guia with no lote is never chosen, whatever its date; in date mode
            // the guia's lote is ignored.
            Func<int?, DateTime, bool> escolhida = (lote, emissao) => lotes != null ? lote.HasValue && lotes.Contains(lote.Value) : emissao >= inicio && emissao < fim;
            // A guia type counts as checked when its description is among the checked types.
            Func<TipoGuiaTISS, bool> marcada = tipo => FiltroLoteRelatorio.IsCheckedTipoLote(f.lsTiposGuias, tipo.ToDescription());

            // A consulta gives one procedure row per guia, with quantity 1 and no values, and only
            // when procedures are checked. Its executante is the professional.
            if (marcada(TipoGuiaTISS.Consulta))
                foreach (var g in BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().List(g => g.iControlePRT == iControlePRT).Where(g => escolhida(g.iNumeroLote, g.dDataEmissaoGuia)))
                {
                    var profissional = new[] { g.sNomeProfissionalExec, g.sSiglaConselhoExec, g.sNumeroConselhoExec, g.sUFConselhoSiglaExec };
                    if (f.bProcedimentos && DoProfissional(profissional))
                        Adicionar(profissional, TipoGuiaTISS.Consulta, g.sNumeroGuiaPrestador, g.iNumeroLote, PROCEDIMENTOS, g.sCodigoTabelaProcedimento, g.sCodigoProcedimento, g.sDescricaoProcedimento, g.dDataAtendimento, 1, null, null);
                }

            // The ids are listed first, and each guia is then loaded again together with its
            // procedure, other-expense and OPM collections.
            if (marcada(TipoGuiaTISS.SPSADT))
                foreach (var id in BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().List(g => g.iControlePRT == iControlePRT).Where(g => escolhida(g.iNumeroLote, g.dDataEmissaoGuia)).Select(g => g.iControleGSD).ToList())
                {
                    var g = BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().FindWithRelationship(x => x.iControleGSD == id,
                        x => x.GUIA_GSPC_GuiaSADT_Procedimentos, x => x.GUIA_GSOD_GuiaSADT_OutrasDespesas, x => x.GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais);
                    // SP/SADT rows carry the requesting professional's fields.
                    var profissional = new[] { g.sNomeProfissionalSol, g.sSiglaConselhoSol, g.sNumeroConselhoSol, g.sUFConselhoSiglaSol };
                    // The professional test is per guia, so a guia that fails it adds none of its
                    // lines.
                    if (!DoProfissional(profissional)) continue;
                    if (f.bProcedimentos)
                        foreach (var p in g.GUIA_GSPC_GuiaSADT_Procedimentos)
                            Adicionar(profissional, TipoGuiaTISS.SPSADT, g.sNumeroGuiaPrestador, g.iNumeroLote, PROCEDIMENTOS, p.sCodigoTabela, p.sCodigoProcedimento, p.sDescricaoProcedimento, p.dDataProcedimento, p.cQuantidade, p.cValorUnitario, p.cValorTotal);
                    if (f.bOutrasDespesas)
                        foreach (var d in g.GUIA_GSOD_GuiaSADT_OutrasDespesas)
                            Adicionar(profissional, TipoGuiaTISS.SPSADT, g.sNumeroGuiaPrestador, g.iNumeroLote, OUTRAS_DESPESAS, d.sCodigoTabela, d.sCodigoProcedimento, d.sDescricaoProcedimento, d.dDataRealizacao, d.cQuantidade, d.cValorUnitario, d.cValorTotal);
                    // OPM rows have no date.
                    if (f.bOPM)
                        foreach (var o in g.GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais)
                            Adicionar(profissional, TipoGuiaTISS.SPSADT, g.sNumeroGuiaPrestador, g.iNumeroLote, OPM, o.sCodigoTabela, o.sCodigoProcedimento, o.sDescricaoProcedimento, null, o.cQuantidade, o.cValorUnitario, o.cValorTotal);
                }

            if (marcada(TipoGuiaTISS.ResumoInternacao))
                foreach (var id in BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().List(g => g.iControlePRT == iControlePRT).Where(g => escolhida(g.iNumeroLote, g.dDataEmissaoGuia)).Select(g => g.iControleGRI).ToList())
                {
                    var g = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().FindWithRelationship(x => x.iControleGRI == id,
                        x => x.GUIA_GRIP_GuiaResumoInternacao_Procedimentos, x => x.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas, x => x.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais);
                    // the resumo names no professional of its own: it counts for the expenses without professional
                    var profissional = new string[4];
                    // With all four fields null, this passes when no professional is filtered or
                    // when the filter asks for expenses without professional (index 2 is empty).
                    // It fails when a specific professional is named.
                    if (!DoProfissional(profissional)) continue;
                    if (f.bProcedimentos)
                        foreach (var p in g.GUIA_GRIP_GuiaResumoInternacao_Procedimentos)
                            Adicionar(profissional, TipoGuiaTISS.ResumoInternacao, g.sNumeroGuiaPrestador, g.iNumeroLote, PROCEDIMENTOS, p.sCodigoTabela, p.sCodigoProcedimento, p.sDescricaoProcedimento, p.dDataProcedimento, p.cQuantidade, p.cValorUnitario, p.cValorTotal);
                    if (f.bOutrasDespesas)
                        foreach (var d in g.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas)
                            Adicionar(profissional, TipoGuiaTISS.ResumoInternacao, g.sNumeroGuiaPrestador, g.iNumeroLote, OUTRAS_DESPESAS, d.sCodigoTabela, d.sCodigoProcedimento, d.sDescricaoProcedimento, d.dDataRealizacao, d.cQuantidade, d.cValorUnitario, d.cValorTotal);
                    if (f.bOPM)
                        foreach (var o in g.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais)
                            Adicionar(profissional, TipoGuiaTISS.ResumoInternacao, g.sNumeroGuiaPrestador, g.iNumeroLote, OPM, o.sCodigoTabela, o.sCodigoProcedimento, o.sDescricaoProcedimento, null, o.cQuantidade, o.cValorUnitario, o.cValorTotal);
                }

            // Honorário and odontologia guias only contribute procedures, so when procedures are
            // unchecked they are not queried at all.
            if (marcada(TipoGuiaTISS.HonorarioIndividual) && f.bProcedimentos)
                foreach (var id in BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().List(g => g.iControlePRT == iControlePRT).Where(g => escolhida(g.iNumeroLote, g.dDataEmissaoGuia)).Select(g => g.iControleGHI).ToList())
                {
                    var g = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().FindWithRelationship(x => x.iControleGHI == id, x => x.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos);
                    var profissional = new[] { g.sNomeProfissionalExec, g.sSiglaConselhoExec, g.sNumeroConselhoExec, g.sUFConselhoSiglaExec };
                    if (!DoProfissional(profissional)) continue;
                    // The integer iQuantidade widens to the decimal? parameter.
                    foreach (var p in g.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos)
                        Adicionar(profissional, TipoGuiaTISS.HonorarioIndividual, g.sNumeroGuiaPrestador, g.iNumeroLote, PROCEDIMENTOS, p.sCodigoTabela, p.sCodigoProcedimento, p.sDescricaoProcedimento, p.dDataProcedimento, p.iQuantidade, p.cValorUnitario, p.cValorTotal);
                }

            if (marcada(TipoGuiaTISS.Odontologia) && f.bProcedimentos)
                foreach (var id in BPMasterManter.Using<BPGuiaOdontologia_TISS_2_02_03>().List(g => g.iControlePRT == iControlePRT).Where(g => escolhida(g.iNumeroLote, g.dDataEmissaoGuia)).Select(g => g.iControleGO).ToList())
                {
                    var g = BPMasterManter.Using<BPGuiaOdontologia_TISS_2_02_03>().FindWithRelationship(x => x.iControleGO == id, x => x.GUIA_GOPC_GuiaOdontologia_Procedimentos);
                    var profissional = new[] { g.sNomeProfExec, g.sSiglaConselhoProfExec, g.sNumeroConselhoProfExec, g.sUFConselhoProfExec };
                    if (!DoProfissional(profissional)) continue;
                    // Odontologia rows take their table from sTipoTabela, have no unit value and
                    // use cValor as the total.
                    foreach (var p in g.GUIA_GOPC_GuiaOdontologia_Procedimentos)
                        Adicionar(profissional, TipoGuiaTISS.Odontologia, g.sNumeroGuiaPrestador, g.iNumeroLote, PROCEDIMENTOS, p.sTipoTabela, p.sCodigoProcedimento, p.sDescricaoProcedimento, p.dDataRealizacao, p.iQuantidade, null, p.cValor);
                }
        }

        /// <summary>
        /// Whether the professional (name, council, number, UF) is the one the filter names, or none when the filter asks
        /// for the expenses without professional; any when the filter names no professional.
        /// </summary>
        private bool DoProfissional(string[] profissional)
        {
            var f = filtroDespesasMedicas;
            if (!f.bPesquisarProfissional) return true;
            // Only the council number decides here, so a professional with a name but an empty
            // number counts as without professional.
            if (f.bProfessionalNaoDigitado) return string.IsNullOrEmpty(profissional[2]);
            // Null equals empty, and surrounding spaces and case are ignored, so " crm " matches
            // "CRM".
            Func<string, string, bool> igual = (a, b) => string.Equals((a ?? string.Empty).Trim(), (b ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase);
            // The name (index 0) is never compared; council, number and UF must all match.
            return igual(profissional[1], f.sCodigoConselhoProfissional) && igual(profissional[2], f.sNumeroConselhoProfissional) && igual(profissional[3], f.sUFProfissional);
        }

        /// <summary>
        /// profissional holds the name, council, number and UF, in that order.
        /// </summary>
        private void Adicionar(string[] profissional, TipoGuiaTISS tipoGuia, string numeroGuia, int? lote, string tipoDespesa, string tabela, string codigo, string descricao,
                               DateTime? data, decimal? quantidade, decimal? unitario, decimal? total)
        {
            // A null lote is stored as 0 with an empty situation, and a lote missing from
            // situacoes also gets an empty situation.
            despesasMedica.Procedimentos.Add(new ProcedimentoDTO
            {
                sNomeProfissionalExecutante = profissional[0], sSiglaConselhoProfissional = profissional[1], sNumeroConselhoProfissional = profissional[2], sUfConselhoSigla = profissional[3],
                sTipoGuia = tipoGuia.ToDescription(), sNumeroGuia = numeroGuia, sTipoDespesa = tipoDespesa, sCodigoTabela = tabela, sCodigoProcedimento = codigo,
                sDescricaoProcedimento = descricao, dDataRealizacao = data, cQuantidade = quantidade, cValorUnitario = unitario, cValorTotal = total,
                iNumeroLote = lote ?? 0, sSituacao = lote.HasValue && situacoes.ContainsKey(lote.Value) ? situacoes[lote.Value] : string.Empty,
            });
        }
    }
}
