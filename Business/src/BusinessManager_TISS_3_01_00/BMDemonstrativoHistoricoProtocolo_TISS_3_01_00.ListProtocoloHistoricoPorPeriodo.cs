/*
 * Builds the list of protocol histories for a demonstrative report covering a due-date period for
 * one provider code, optionally limited to one TISS version. GetListProtocoloHistorico loads the
 * matching histories inside one Conexao context and attaches, through separate queries, each
 * history's demonstrativo, convenio, protocol, guias, guia glosas, procedures and procedure
 * glosas. Outside the context, it filters by period and provider, keeps the latest history per
 * protocol, and selects guias according to imprimirTodasGuias. Participation codes on the kept
 * procedures are replaced by their GrauPart descriptions before the list is returned.
 */
using Dominio.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    internal partial class BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 : Dominio.Repositorio.BaseRepository<DEMA_HistoricosProtocolos>
    {
        public List<DEMA_HistoricosProtocolos> GetListProtocoloHistorico(DateTime dataInicial, DateTime dataFinal, int codPrestador, int imprimirTodasGuias, string versaoTISS)
        {
            // The final date is moved to the last second of its day and the initial date to
            // midnight, so a due date at any time on the last day still falls inside the range.
            // Both values pass through a short-date string and Convert.ToDateTime, so they rely on
            // the current culture parsing its own short-date format.
            dataFinal = Convert.ToDateTime(dataFinal.ToShortDateString() + " 23:59:59");
            dataInicial = Convert.ToDateTime(dataInicial.ToShortDateString() + " 00:00:00");

            List<DEMA_HistoricosProtocolos> lstDemHisPro = new List<DEMA_HistoricosProtocolos>();
            DEMA_HistoricosProtocolos demHisPros = null;
            List<DEMA_Guias> demGuias = null;
            List<DEMA_HistoricosProtocolos> lstHis_Pros = new List<DEMA_HistoricosProtocolos>();

            using (Conexao dc = new Conexao())
            {
                // Only the version filter runs in the database; period and provider are checked
                // later, in memory, on the fully loaded graph.
                var query = dc.DEMA_HistoricosProtocolos.Include(t => t.DEM_Demonstrativos);

                if (!string.IsNullOrEmpty(versaoTISS))
                    query = query.Where(t => t.DEM_Demonstrativos.sVersaoTISS == versaoTISS);

                // Related data is attached by separate queries: one each for the demonstrativo,
                // the convenio and the protocol, then two per guia and one per procedure. The
                // number of round trips therefore grows with the size of the loaded graph.
                foreach (DEMA_HistoricosProtocolos his in query)
                {
                    his.DEM_Demonstrativos = dc.DEM_Demonstrativos.FirstOrDefault(t => t.iControleDemonstrativo == his.iControleDemonstrativo);
                    his.DEM_Demonstrativos.DEM_Convenios = dc.DEM_Convenios.FirstOrDefault(t => t.iControleConvenio == his.DEM_Demonstrativos.iControleConvenio);

                    his.DEMA_Protocolos = dc.DEMA_Protocolos.Include("DEMA_Guias").FirstOrDefault(t => t.iControleProtocolo == his.iControleProtocolo);
                    foreach (DEMA_Guias guia in his.DEMA_Protocolos.DEMA_Guias)
                    {
                        guia.DEMA_GuiasGlosas = dc.DEMA_GuiasGlosas.Where(t => t.iControleGuia == guia.iControleGuia).ToList();
                        guia.DEMA_GuiasProcedimentos = dc.DEMA_GuiasProcedimentos.Where(t => t.iControleGuia == guia.iControleGuia).ToList();

                        foreach (DEMA_GuiasProcedimentos proc in guia.DEMA_GuiasProcedimentos)
                            proc.DEMA_ProcedimentosGlosas = dc.DEMA_ProcedimentosGlosas.Where(t => t.iControleProcedimento == proc.iControleProcedimento).ToList();
                    }
                }

                // The query is enumerated a second time here, and the rest of the method filters
                // this resulting list rather than the loop's enumeration.
                lstHis_Pros = query.ToList();
            }

            // A history is kept when its demonstrativo's due date lies within the normalized range
            // and its convenio belongs to codPrestador. Kept histories are grouped by protocol,
            // and only the one with the highest iControleHistoricoProtocolo is used below; for
            // example, histories 5 and 9 of one protocol yield history 9.
            var whisPros = lstHis_Pros
                                    .Where(x => x.DEM_Demonstrativos.dVencimento >= dataInicial
                                        && x.DEM_Demonstrativos.dVencimento <= dataFinal
                                        && x.DEM_Demonstrativos.DEM_Convenios.iCodigoPrestador == codPrestador)
                                    .GroupBy(x => x.iControleProtocolo)
                                    .Select(x => new
                                    {
                                        hist = x.OrderByDescending(y => y.iControleHistoricoProtocolo).FirstOrDefault(),
                                        demo = x.Select(y => y.DEM_Demonstrativos),
                                        conv = x.Select(y => y.DEM_Demonstrativos.DEM_Convenios),
                                        prot = x.Select(y => y.DEMA_Protocolos),
                                        guia = x.Select(y => y.DEMA_Protocolos.DEMA_Guias),
                                        glosas = x.Select(y => y.DEMA_Protocolos.DEMA_Guias.Select(z => z.DEMA_GuiasGlosas)),
                                        procs = x.Select(y => y.DEMA_Protocolos.DEMA_Guias.Select(z => z.DEMA_GuiasProcedimentos)),
                                        procGlos = x.Select(y => y.DEMA_Protocolos.DEMA_Guias.Select(z => z.DEMA_GuiasProcedimentos.Select(j => j.DEMA_ProcedimentosGlosas)))
                                    });

            // Mode 1 keeps only protocols with a denial at some level: a protocol glosa code, a
            // guia with glosas, or a guia with a procedure that has glosas.
            if (imprimirTodasGuias == 1)
            {
                whisPros = whisPros.Where(t => !string.IsNullOrEmpty(t.hist.DEMA_Protocolos.sCodigoGlosa) || t.hist.DEMA_Protocolos.DEMA_Guias.Where(x => x.DEMA_GuiasGlosas.Count > 0 || x.DEMA_GuiasProcedimentos.Any(y => y.DEMA_ProcedimentosGlosas.Count() > 0)).Any()).ToList();

                foreach (var w in whisPros)
                {
                    // In this mode, a protocol whose latest history has no guias is left out of
                    // the result.
                    demGuias = w.hist.DEMA_Protocolos.DEMA_Guias.ToList();
                    if (demGuias.Count() > 0)
                    {
                        demHisPros = new DEMA_HistoricosProtocolos();
                        demHisPros = w.hist;

                        foreach (DEMA_Guias guia in demGuias)
                        {
                            // When the history carries a glosa code and a guia has no guia-level
                            // glosas, that guia's procedures are narrowed to those with procedure
                            // glosas. Guias with their own glosas keep all their procedures.
                            if (!string.IsNullOrEmpty(demHisPros.sCodigoGlosa) && guia.DEMA_GuiasGlosas.Count() == 0)
                                guia.DEMA_GuiasProcedimentos = guia.DEMA_GuiasProcedimentos.Where(x => x.DEMA_ProcedimentosGlosas.Count > 0).ToList();

                            foreach (DEMA_GuiasProcedimentos proc in guia.DEMA_GuiasProcedimentos)
                            {
                                if (!string.IsNullOrEmpty(proc.sGrauParticipacao))
                                {
                                    // A participation code that has no entry in the GrauPart list
                                    // keeps its original value. Codes are replaced in place, so
                                    // each entity must pass through here only once per load.
                                    proc.sGrauParticipacao = FENTETIA.Fendarix.TISS_3_02_00.Dominios.GrauPart.GetLista().FirstOrDefault(x => x.Codigo.Equals(proc.sGrauParticipacao))?.Descricao ?? proc.sGrauParticipacao;
                                }
                            }
                        }

                        // The protocol's guia collection is replaced by the list just processed,
                        // which holds the same guia objects.
                        demHisPros.DEMA_Protocolos.DEMA_Guias = demGuias;
                        lstDemHisPro.Add(demHisPros);
                    }
                }
            }
            else if (imprimirTodasGuias == 0)
            {
                // Mode 0 keeps every grouped protocol, including those without guias, and narrows
                // no collection; only participation codes are translated. The grouping is still
                // deferred here, so it is evaluated as this loop runs.
                foreach (var w in whisPros)
                {
                    demHisPros = new DEMA_HistoricosProtocolos();
                    demHisPros = w.hist;

                    foreach (DEMA_Guias guia in demHisPros.DEMA_Protocolos.DEMA_Guias)
                    {
                        foreach (DEMA_GuiasProcedimentos proc in guia.DEMA_GuiasProcedimentos)
                        {
                            if (!string.IsNullOrEmpty(proc.sGrauParticipacao))
                            {
                                proc.sGrauParticipacao = FENTETIA.Fendarix.TISS_3_02_00.Dominios.GrauPart.GetLista().FirstOrDefault(x => x.Codigo.Equals(proc.sGrauParticipacao))?.Descricao ?? proc.sGrauParticipacao;
                            }
                        }
                    }

                    lstDemHisPro.Add(demHisPros);
                }
            }
            else
            {
                // Any other mode value keeps protocols with no protocol glosa code and at least
                // one guia that has neither guia glosas nor procedures with glosas. The other
                // guias of such a protocol stay in its list.
                whisPros = whisPros.Where(t => string.IsNullOrEmpty(t.hist.DEMA_Protocolos.sCodigoGlosa) && t.hist.DEMA_Protocolos.DEMA_Guias.Where(x =>
                    x.DEMA_GuiasGlosas.Count == 0 && !x.DEMA_GuiasProcedimentos.Any(y => y.DEMA_ProcedimentosGlosas.Count() > 0)).Any()).ToList();

                foreach (var w in whisPros)
                {
                    demGuias = w.hist.DEMA_Protocolos.DEMA_Guias.ToList();
                    // As in mode 1, a protocol whose latest history has no guias is left out.
                    if (demGuias.Count > 0)
                    {
                        demHisPros = new DEMA_HistoricosProtocolos();
                        demHisPros = w.hist;

                        foreach (DEMA_Guias guia in demGuias)
                        {
                            // Here only procedures without denials are kept, matching this branch's
                            // selection of protocols for their undenied guias.
                            guia.DEMA_GuiasProcedimentos = guia.DEMA_GuiasProcedimentos.Where(x => x.DEMA_ProcedimentosGlosas.Count == 0).ToList();

                            foreach (DEMA_GuiasProcedimentos proc in guia.DEMA_GuiasProcedimentos)
                            {
                                if (!string.IsNullOrEmpty(proc.sGrauParticipacao))
                                {
                                    proc.sGrauParticipacao = FENTETIA.Fendarix.TISS_3_02_00.Dominios.GrauPart.GetLista().FirstOrDefault(x => x.Codigo.Equals(proc.sGrauParticipacao))?.Descricao ?? proc.sGrauParticipacao;
                                }
                            }
                        }

                        demHisPros.DEMA_Protocolos.DEMA_Guias = demGuias;
                        lstDemHisPro.Add(demHisPros);
                    }
                }
            }

            lstDemHisPro.ForEach(t => t.DEMA_Protocolos.DEMA_Guias.GroupBy(x => x.DEMA_GuiasProcedimentos.Where(y => y.DEMA_ProcedimentosGlosas.Any())));

            // Entries follow the order of the protocol groups, which is the order in which each
            // protocol first appears in the loaded list.
            return lstDemHisPro;
        }
    }
}
