/*
 * Builds a grouped report of protocol histories from TISS statements. It loads statements in a
 * version and processing-date range, then refreshes each history's protocol guides and sibling
 * histories from the context. It merges all histories by protocol into one
 * DemonstrativoHistoricoProtocoloAgrupado each, then keeps groups with or without denials as the
 * flags ask. Every query runs on a single context that is disposed when the method returns.
 */
using System.Data;
using System.Data.Entity;
using System.Linq;
using Dominio.Models;
using Dominio.Repositorio;
using System;
using System.Collections.Generic;

namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    /// <summary>
    /// Classe de Acesso a dados Guias
    /// </summary>
    internal partial class BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 : BaseRepository<DEMA_HistoricosProtocolos>
    {
        /// <summary>
        /// Efetuar busca de demonstrativo historico de protocolo
        /// </summary>
        public List<DemonstrativoHistoricoProtocoloAgrupado> 
            ObterDemonstrativoHistoricoProtocolo(
                DateTime dataInicial
              , DateTime dataFinal
              , int codPrestador
              , string versaoTISS
              , bool retornarProtocolosComGlosas
              , bool retornarProtocolosSemGlosas
              , IQueryable<int> listaIControleProtocolo)
        {
            using (Conexao db = new Conexao())
            {
                db.Database.Initialize(true);

                // Loads every guide and, for each of its procedures, attaches the procedure
                // denials that share its iControleProcedimento, so the denial counts read by the
                // filters below come from this query.
                db.DEMA_Guias.ToList().ForEach(x => x.DEMA_GuiasProcedimentos.ToList().ForEach(proc => proc.DEMA_ProcedimentosGlosas = db.DEMA_ProcedimentosGlosas.Where(t => t.iControleProcedimento == proc.iControleProcedimento).ToList()));

                // Keeps statements of the given TISS version processed between both dates
                // inclusive whose highest iControleProtocolo among their histories is listed; e.g.
                // histories with protocols 4 and 7 are tested by 7 only.
                var listaRetorno =
                    db.DEM_Demonstrativos
                    .Include("DEM_Convenios")
                    .Include("DEMA_HistoricosProtocolos.DEMA_Protocolos")
                    .Where(
                        t =>
                            t.sVersaoTISS == versaoTISS
                            && t.dProcessamento >= dataInicial
                            && t.dProcessamento <= dataFinal
                            && listaIControleProtocolo.Contains(t.DEMA_HistoricosProtocolos.FirstOrDefault(x => x.iControleProtocolo == t.DEMA_HistoricosProtocolos.Max(y => y.iControleProtocolo)).iControleProtocolo)
                    ).ToList();

                // Runs only when denied protocols are excluded and undenied ones requested; it
                // keeps a statement only if one of its histories has no protocol denial code and
                // carries guides, so the protocol filter below still sees every candidate.
                if (!retornarProtocolosComGlosas && retornarProtocolosSemGlosas) listaRetorno = listaRetorno.Where(x => x.DEMA_HistoricosProtocolos.Any(y => string.IsNullOrEmpty(y.DEMA_Protocolos.sCodigoGlosa) && (y.DEMA_Protocolos.DEMA_Guias.Count > 0 || y.DEMA_Protocolos.DEMA_Guias.Any(w => w.DEMA_GuiasProcedimentos.Any(z => z.DEMA_ProcedimentosGlosas.Count > 0))))).ToList();

                // Iterates over copies so the assignments below can replace navigation collections
                // while looping.
                foreach (var demo in listaRetorno.ToList())
                {
                    foreach (var his in demo.DEMA_HistoricosProtocolos.ToList())
                    {
                        // Histories without a protocol keep their loaded guides and get no
                        // Historico.
                        if (his.DEMA_Protocolos == null) continue;

                        // Replaces the protocol's guides with those whose iControleProtocolo
                        // matches this history's.
                        his.DEMA_Protocolos.DEMA_Guias = db.DEMA_Guias.Where(x => x.iControleProtocolo == his.iControleProtocolo).ToList();

                        // Historico lists the other histories of the same protocol in the same
                        // TISS version, newest first, excluding this history itself.
                        his.Historico =
                            db.DEMA_HistoricosProtocolos
                            .Include("DEMA_Protocolos")
                            .Where(t => t.DEM_Demonstrativos.sVersaoTISS == versaoTISS && t.iControleHistoricoProtocolo != his.iControleHistoricoProtocolo && t.iControleProtocolo == his.iControleProtocolo)
                            .OrderByDescending(t => t.iControleHistoricoProtocolo)
                            .ToList();
                    }
                }

                // Merges histories from all statements by protocol; hist is the one with the
                // largest iControleHistoricoProtocolo, e.g. histories 5 and 9 of protocol 3 give
                // hist 9, while the other properties keep one entry per history.
                var lista =
                listaRetorno
                    .SelectMany(z => z.DEMA_HistoricosProtocolos)
                    .GroupBy(x => x.iControleProtocolo)
                    .Select(x => new DemonstrativoHistoricoProtocoloAgrupado
                    {
                        hist = x.OrderByDescending(y => y.iControleHistoricoProtocolo).FirstOrDefault(),
                        demons = x.Select(y => y.DEM_Demonstrativos),
                        Convenios = x.Select(y => y.DEM_Demonstrativos.DEM_Convenios),
                        Protocol = x.Select(y => y.DEMA_Protocolos),
                        Guias = x.Select(y => y.DEMA_Protocolos.DEMA_Guias),
                        guiaGlosas = x.Select(y => y.DEMA_Protocolos.DEMA_Guias.Select(p => p.DEMA_GuiasGlosas)),
                        Procs = x.Select(y => y.DEMA_Protocolos.DEMA_Guias.Select(p => p.DEMA_GuiasProcedimentos)),
                        procGlosas = x.Select(y => y.DEMA_Protocolos.DEMA_Guias.Select(p => p.DEMA_GuiasProcedimentos.Select(w => w.DEMA_ProcedimentosGlosas)))
                    });

                // Keeps a group when its latest protocol has a denial code or any of its guides
                // has a guide or procedure denial.
                if (retornarProtocolosComGlosas)
                    // Retornar os protocolos com glosas
                    lista = lista.Where(t =>
                            !String.IsNullOrEmpty(t.hist.DEMA_Protocolos.sCodigoGlosa)
                            || (t.hist.DEMA_Protocolos.DEMA_Guias.Any(x => x.DEMA_GuiasGlosas.Count > 0 || x.DEMA_GuiasProcedimentos.Any(y => y.DEMA_ProcedimentosGlosas.Count > 0))));

                // Keeps a group when its latest protocol has no denial code and at least one guide
                // has neither guide nor procedure denials; with both flags set a group must pass
                // both filters, with neither set nothing is filtered.
                if (retornarProtocolosSemGlosas)
                    // Retornar os protocolos sem glosas
                    lista = lista.Where(t =>
                            String.IsNullOrEmpty(t.hist.DEMA_Protocolos.sCodigoGlosa) && t.hist.DEMA_Protocolos.DEMA_Guias.Any(x => x.DEMA_GuiasGlosas.Count == 0 && !x.DEMA_GuiasProcedimentos.Any(y => y.DEMA_ProcedimentosGlosas.Count > 0)));

                // The grouping and filters are deferred, so they run here while the context is
                // still open.
                return lista.ToList();
            }
        }
    }

    /// <summary>
    /// Holds one protocol's latest history plus, per merged history, its statement, agreement,
    /// protocol, guides, guide denials, procedures and procedure denials.
    /// </summary>
    internal class DemonstrativoHistoricoProtocoloAgrupado
    {
        public DEMA_HistoricosProtocolos hist { get; set; }
        public IEnumerable<DEM_Demonstrativos> demons { get; set; }
        public IEnumerable<DEM_Convenios> Convenios { get; set; }
        public IEnumerable<DEMA_Protocolos> Protocol { get; set; }
        public IEnumerable<ICollection<DEMA_Guias>> Guias { get; set; }
        public IEnumerable<IEnumerable<ICollection<DEMA_GuiasGlosas>>> guiaGlosas { get; set; }
        public IEnumerable<IEnumerable<ICollection<DEMA_GuiasProcedimentos>>> Procs { get; set; }
        public IEnumerable<IEnumerable<IEnumerable<ICollection<DEMA_ProcedimentosGlosas>>>> procGlosas { get; set; }
    }
}
