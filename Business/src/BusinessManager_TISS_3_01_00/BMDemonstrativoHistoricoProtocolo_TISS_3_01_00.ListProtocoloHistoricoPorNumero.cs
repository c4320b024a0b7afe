/*
 * Loads the protocol histories for one protocol number and returns, for each protocol control,
 * only its latest history entry with that protocol's guias attached. The query runs while the
 * connection is open, and the loop then either keeps every guia or only those with glosas. In both
 * branches each procedure's participation-degree code is replaced by its description from
 * GrauPart.GetLista(). The returned entities are the loaded objects themselves, so their guia and
 * procedure collections are changed in place.
 */
using Dominio.Models;
using System.Collections.Generic;
using FENTETIA.Fendarix.TISS_3_02_00.Dominios;
using System.Linq;
using Dominio.Repositorio;


namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    partial class BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 : BaseRepository<DEMA_HistoricosProtocolos>
    {
        /// <summary>
        /// Captura os históricos dos protocolos
        /// </summary>
        public List<DEMA_HistoricosProtocolos> GetListProtocoloHistorico(string sNumeroProtocolo = "", bool imprimirTodasGuias = false)
        {
            using (var conn = new Conexao())
            {
                // Groups by iControleProtocolo and keeps the entry with the highest
                // iControleHistoricoProtocolo, so a group with histories 3, 7 and 5 yields history
                // 7. The query is deferred and only runs when the loops below enumerate it inside
                // this using block.
                var lstRetorno = conn.DEMA_HistoricosProtocolos
                    .Where(x => x.DEMA_Protocolos.sNumeroProtocolo.Equals(sNumeroProtocolo))
                    .GroupBy(x => x.iControleProtocolo)
                    .Select(x => new

                    {
                        hist = x.OrderByDescending(y => y.iControleHistoricoProtocolo).FirstOrDefault()
                        ,
                        demo = x.Select(y => y.DEM_Demonstrativos)
                        ,
                        conv = x.Select(y => y.DEM_Demonstrativos.DEM_Convenios)
                        ,
                        prot = x.Select(y => y.DEMA_Protocolos)
                        ,
                        guia = x.Select(y => y.DEMA_Protocolos.DEMA_Guias)
                        ,
                        gglo = x.Select(y => y.DEMA_Protocolos.DEMA_Guias.Select(z => z.DEMA_GuiasGlosas))
                        ,
                        proc = x.Select(y => y.DEMA_Protocolos.DEMA_Guias.Select(z => z.DEMA_GuiasProcedimentos))
                        ,
                        pglo = x.Select(y => y.DEMA_Protocolos.DEMA_Guias.Select(z => z.DEMA_GuiasProcedimentos.Select(j => j.DEMA_ProcedimentosGlosas)))
                    })
                    ;

                List<DEMA_HistoricosProtocolos> lstAux = new List<DEMA_HistoricosProtocolos>();
                var lstGuiasComGlosas = new List<DEMA_Guias>();
                DEMA_HistoricosProtocolos objAux = null;

                // When false, protocols with no glossed guia are left out of the result entirely.
                if (imprimirTodasGuias.Equals(false))
                {
                    foreach (var obj in lstRetorno)
                    {
                        // A guia qualifies through its own glosas or through at least one
                        // procedure with glosas.
                        lstGuiasComGlosas = obj.hist.DEMA_Protocolos.DEMA_Guias
                                .Where(x => x.DEMA_GuiasGlosas.Count > 0 ||
                                    x.DEMA_GuiasProcedimentos.Any(y => y.DEMA_ProcedimentosGlosas.Count() > 0))
                                .ToList();

                        if (lstGuiasComGlosas.Count > 0)
                        {
                            objAux = new DEMA_HistoricosProtocolos();
                            // objAux ends up as the same object as obj.hist, so the filtering
                            // below changes the loaded entity itself.
                            objAux = obj.hist;
                            foreach (var guia in lstGuiasComGlosas)
                            {
                                // Even a guia kept only for its own glosas loses every procedure
                                // without glosas, and may end up with none.
                                guia.DEMA_GuiasProcedimentos = guia.DEMA_GuiasProcedimentos
                                    .Where(x => x.DEMA_ProcedimentosGlosas.Count > 0).ToList();

                                // The code is replaced by its description; a code missing from
                                // GrauPart.GetLista() keeps its original value.
                                foreach (var proc in guia.DEMA_GuiasProcedimentos)
                                    if (!string.IsNullOrEmpty(proc.sGrauParticipacao))
                                        proc.sGrauParticipacao = GrauPart.GetLista().FirstOrDefault(x => x.Codigo.Equals(proc.sGrauParticipacao))?.Descricao ?? proc.sGrauParticipacao;
                            }
                            // Replaces the protocol's guia collection with the filtered list, so
                            // callers only see glossed guias.
                            objAux.DEMA_Protocolos.DEMA_Guias = lstGuiasComGlosas;
                            lstAux.Add(objAux);
                        }
                    }
                }
                else
                {
                    foreach (var obj in lstRetorno)
                    {
                        objAux = new DEMA_HistoricosProtocolos();
                        objAux = obj.hist;

                        // Every guia and procedure is kept here; only the participation degree is
                        // translated.
                        foreach (var guia in objAux.DEMA_Protocolos.DEMA_Guias)
                            foreach (var proc in guia.DEMA_GuiasProcedimentos)
                                if (!string.IsNullOrEmpty(proc.sGrauParticipacao))
                                    proc.sGrauParticipacao = GrauPart.GetLista().FirstOrDefault(x => x.Codigo.Equals(proc.sGrauParticipacao))?.Descricao ?? proc.sGrauParticipacao;

                        lstAux.Add(objAux);
                    }
                }

                return lstAux;
            }

        }
    }
}
