/*
 * Builds the protocol-history list for one provider and TISS version over a date range, narrowed
 * by a mode flag. The first context runs the filtered query, materializes it and keeps one row per
 * protocol. The second context then reloads the statement, agreement, protocol, guides, guide
 * glosas and procedures of each kept row whose situation is not "7", assigning them to the
 * navigation properties by hand. Procedure participation codes are swapped for their descriptions
 * on the way.
 */
using System; 
using System.Collections.Generic; 
using System.Data.Entity;
using System.Linq; 
using Dominio.Models;
using Dominio.Repositorio; 
using System.Linq.Expressions;
using FENTETIA.Fendarix.TISS_3_02_00.Dominios;
 
namespace Business.BusinessManager.BusinessManager_TISS_3_01_00 
{ 
    partial class BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 : BaseRepository<DEMA_HistoricosProtocolos>
    { 
        public List<DEMA_HistoricosProtocolos> GetListHistorico(DateTime dataInicial, DateTime dataFinal, int codPrestador, int imprimirTodasGuias, string versaoTISS)
        {
            // Widens both bounds to whole days, so rows from any time on the final day pass. The
            // text round trip uses the current culture's short date format for both formatting and
            // parsing.
            dataFinal = Convert.ToDateTime(dataFinal.ToShortDateString() + " 23:59:59");
            dataInicial = Convert.ToDateTime(dataInicial.ToShortDateString() + " 00:00:00");

            List<DEMA_HistoricosProtocolos> query = new List<DEMA_HistoricosProtocolos>();

            using (var db = new Conexao())
            {
                // This stays a deferred query until a branch calls ToList. The date bounds are
                // inclusive at both ends.
                var select = db.DEMA_HistoricosProtocolos.Include(t => t.DEM_Demonstrativos)
                                                         .Where(t => t.DEM_Demonstrativos.sVersaoTISS.Equals(versaoTISS))
                                                         .Where(x => x.DEM_Demonstrativos.DEM_Convenios.iControleCNV_STARTISS == codPrestador
                                                            && (x.dDataCadastro >= dataInicial && x.dDataCadastro <= dataFinal));

                // Any flag value other than 0 or 1 falls through to the last branch.
                if (imprimirTodasGuias == 0)//Con glosa total
                {
                    var selectAux = select.Where(x => x.DEM_Demonstrativos.sVersaoTISS.Equals(versaoTISS)).ToList();
                    // Grouping runs in memory and keeps whichever row of each protocol comes first
                    // in the returned order, since no ordering is applied.
                    query = selectAux.GroupBy(x => x.iControleProtocolo).Select(t => t.FirstOrDefault()).ToList();
                }
                else if (imprimirTodasGuias == 1)//Com glosa parcial
                {
                    // Keeps a row if a glosa exists at any of three levels: a protocol glosa code,
                    // a glosa on any guide, or a glosa on any procedure of any guide.
                    var selectAux = select.Where(t =>
                        !string.IsNullOrEmpty(t.DEMA_Protocolos.sCodigoGlosa) || 
                        t.DEMA_Protocolos.DEMA_Guias.Any(tmp => tmp.DEMA_GuiasGlosas.Count > 0) || 
                        t.DEMA_Protocolos.DEMA_Guias.Any(proc => proc.DEMA_GuiasProcedimentos.Any(pg => pg.DEMA_ProcedimentosGlosas.Count > 0)));

                    query = selectAux.ToList().GroupBy(x => x.iControleProtocolo).Select(t => t.FirstOrDefault()).ToList();
                }
                else//Tirar todas as glosas
                {
                    // Keeps only rows whose situation is not "7" and that have no glosa at any of
                    // those three levels.
                    var selectAux = select.Where(t =>
                        t.sSituacaoProtocolo != "7" &&
                        t.DEM_Demonstrativos.sVersaoTISS == versaoTISS &&
                        string.IsNullOrEmpty(t.DEMA_Protocolos.sCodigoGlosa) &&
                        !t.DEMA_Protocolos.DEMA_Guias.Any(guia => guia.DEMA_GuiasGlosas.Count > 0) &&
                        !t.DEMA_Protocolos.DEMA_Guias.Any(guia => guia.DEMA_GuiasProcedimentos.Any(pro => pro.DEMA_ProcedimentosGlosas.Count > 0)));

                    query = selectAux.ToList().GroupBy(x => x.iControleProtocolo).Select(t => t.FirstOrDefault()).ToList();
                }
            }

            using (var db = new Conexao())
            {
                // Rows with situation "7" are returned without these reloads.
                query.ForEach(his =>
                {
                    if (his.sSituacaoProtocolo != "7")
                    {
                        // A matching statement and protocol must exist, because the next line
                        // dereferences each result without a null check.
                        his.DEM_Demonstrativos = db.DEM_Demonstrativos.FirstOrDefault(t => t.iControleDemonstrativo == his.iControleDemonstrativo);
                        his.DEM_Demonstrativos.DEM_Convenios = db.DEM_Convenios.Where(t => t.iControleConvenio == his.DEM_Demonstrativos.iControleConvenio).FirstOrDefault();
                        his.DEMA_Protocolos = db.DEMA_Protocolos.Where(t => t.iControleProtocolo == his.iControleProtocolo).FirstOrDefault();
                        his.DEMA_Protocolos.DEMA_Guias = db.DEMA_Guias.Where(t => t.iControleProtocolo == his.DEMA_Protocolos.iControleProtocolo).ToList();

                        // Each guide costs two more queries, so round trips grow with the number
                        // of guides.
                        foreach (var guia in his.DEMA_Protocolos.DEMA_Guias.ToList())
                        {
                            guia.DEMA_GuiasGlosas = db.DEMA_GuiasGlosas.Where(t => t.iControleGuia == guia.iControleGuia).ToList();
                            guia.DEMA_GuiasProcedimentos = db.DEMA_GuiasProcedimentos.Where(t => t.iControleGuia == guia.iControleGuia).ToList();
                            foreach (var proc in guia.DEMA_GuiasProcedimentos)
                            {
                                if (!string.IsNullOrEmpty(proc.sGrauParticipacao))
                                {
                                    // This replaces the participation-degree code with its
                                    // description from GrauPart's list, so the field holds text
                                    // from here on when the code is in the list.
                                    var grau = GrauPart.GetLista().Where(d => d.Codigo.Equals(proc.sGrauParticipacao)).FirstOrDefault();
                                    if (grau != null)
                                        proc.sGrauParticipacao = grau.Descricao;
                                }
                            }

                            guia.DEMA_GuiasProcedimentos.ToList().ForEach(delegate(DEMA_GuiasProcedimentos t)
                            {
                            });
                        }
                    }
                });
            }

            using (var db = new Conexao())
            {
                query.ForEach(his =>
                {
                    if (his.sSituacaoProtocolo != "7")
                    {
                    }
                });
            }
            // May be empty when nothing matches the filters.
            return query;
        }
    }
} 
