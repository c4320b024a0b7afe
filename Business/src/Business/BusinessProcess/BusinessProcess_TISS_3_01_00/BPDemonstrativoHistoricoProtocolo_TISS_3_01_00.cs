/*
 * Forwards the standard list, lookup, write and paging calls on DEMA_HistoricosProtocolos to
 * BMDemonstrativoHistoricoProtocolo_TISS_3_01_00, and adds two methods for the statement.
 * GetListHistoricoClean passes its period, provider, form-selection flag and version straight to
 * the manager's GetListHistorico. GetListHistoricoProtocolo loads one history through
 * GetHistoricoDetalhes and then works in memory. It trims the forms under the history's protocol
 * by the selection flag, then replaces each procedure's participation code with its description
 * from GrauPart. The trimming runs before the translation, so only the forms that remain are
 * translated, and the loaded entity itself is changed and returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dominio.Models;
using Dominio.Utils;
using Business.BusinessManager.BusinessManager_TISS_3_01_00;
using FENTETIA.Fendarix.TISS_3_02_00.Dominios;

namespace Business.BusinessProcess.BusinessProcess_TISS_3_01_00
{
    /// <summary>
    /// Business rules over DEMA_HistoricosProtocolos, reached through BPMasterManter; each call opens its own
    /// BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 and disposes it before returning.
    /// </summary>
    public partial class BPDemonstrativoHistoricoProtocolo_TISS_3_01_00 : IBusinessProcess<DEMA_HistoricosProtocolos>
    {
        /// <summary>
        /// Empty internal constructor; instances hold no state, so either statement method can be
        /// called without any earlier setup.
        /// </summary>
        internal BPDemonstrativoHistoricoProtocolo_TISS_3_01_00()
        {
        }

        public List<DEMA_HistoricosProtocolos> List()
        {
            using (BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoHistoricoProtocolo_TISS_3_01_00())
            {
                return bm.List();
            }
        }

        public List<DEMA_HistoricosProtocolos> List(Expression<Func<DEMA_HistoricosProtocolos, bool>> expression)
        {
            using (BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoHistoricoProtocolo_TISS_3_01_00())
            {
                return bm.List(expression);
            }
        }

        /// <summary>
        /// Predicate lookup, returned as the manager gives it.
        /// </summary>
        public DEMA_HistoricosProtocolos FindBy(Expression<Func<DEMA_HistoricosProtocolos, bool>> expression)
        {
            using (BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoHistoricoProtocolo_TISS_3_01_00())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// The include selectors decide which related records are loaded with the single result.
        /// With none, an empty array is sent.
        /// </summary>
        public DEMA_HistoricosProtocolos FindWithRelationship(Expression<Func<DEMA_HistoricosProtocolos, bool>> expressaoCondicao, params Expression<Func<DEMA_HistoricosProtocolos, object>>[] expressaoInclude)
        {
            using (BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoHistoricoProtocolo_TISS_3_01_00())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<DEMA_HistoricosProtocolos> ListWithRelationship(Expression<Func<DEMA_HistoricosProtocolos, bool>> expressaoCondicao, params Expression<Func<DEMA_HistoricosProtocolos, object>>[] expressaoInclude)
        {
            using (BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoHistoricoProtocolo_TISS_3_01_00())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(DEMA_HistoricosProtocolos entity)
        {
            using (BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoHistoricoProtocolo_TISS_3_01_00())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DEMA_HistoricosProtocolos entity)
        {
            using (BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoHistoricoProtocolo_TISS_3_01_00())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DEMA_HistoricosProtocolos entity)
        {
            using (BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoHistoricoProtocolo_TISS_3_01_00())
            {
                bm.Delete(entity);
            }
        }

        public void UpdateProperty(DEMA_HistoricosProtocolos entity, string property)
        {
            using (BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoHistoricoProtocolo_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Overload for zero or several property names, forwarded as one array.
        /// </summary>
        public void UpdateProperty(DEMA_HistoricosProtocolos entity, params string[] properties)
        {
            using (BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoHistoricoProtocolo_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DEMA_HistoricosProtocolos entity)
        {
            using (BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoHistoricoProtocolo_TISS_3_01_00())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DEMA_HistoricosProtocolos FindByEntity(DEMA_HistoricosProtocolos entity)
        {
            using (BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoHistoricoProtocolo_TISS_3_01_00())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// iControlePRT is null when left out, and is forwarded either way.
        /// </summary>
        public DEMA_HistoricosProtocolos LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoHistoricoProtocolo_TISS_3_01_00())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DEMA_HistoricosProtocolos> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoHistoricoProtocolo_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Calls with paginacao only bind to the overload above; this one forwards the extra
        /// predicates as an array.
        /// </summary>
        public List<DEMA_HistoricosProtocolos> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DEMA_HistoricosProtocolos, bool>>[] expressionQueries)
        {
            using (BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoHistoricoProtocolo_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        public List<DEMA_HistoricosProtocolos> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoHistoricoProtocolo_TISS_3_01_00())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }

        /// <summary>
        /// The protocol histories of the period for the provider, without the history chain
        /// (see GetListHistorico for imprimirTodasGuias).
        /// </summary>
        public List<DEMA_HistoricosProtocolos> GetListHistoricoClean(DateTime dataInicial, DateTime dataFinal, int codPrestador, int imprimirTodasGuias, string versaoTISS)
        {
            using (BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoHistoricoProtocolo_TISS_3_01_00())
            {
                // All five arguments go to GetListHistorico in the same order. Unlike
                // GetListHistoricoProtocolo, this method does no form filtering or
                // participation-code translation.
                return bm.GetListHistorico(dataInicial, dataFinal, codPrestador, imprimirTodasGuias, versaoTISS);
            }
        }

        /// <summary>
        /// One protocol history (a row of the statement) with everything below it loaded, its forms chosen as in
        /// GetListHistorico: imprimirTodasGuias 0 keeps every form, 1 only forms with a denial,
        /// any other value only forms without one. Participation codes become descriptions.
        /// </summary>
        public DEMA_HistoricosProtocolos GetListHistoricoProtocolo(int iControleHistoricoProtocolo, int iControlePRT, int imprimirTodasGuias, string versaoTISS)
        {
            using (BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoHistoricoProtocolo_TISS_3_01_00())
            {
                // The record is selected by iControleHistoricoProtocolo. It must exist, because
                // the next line reads DEMA_Protocolos from it without a null check.
                DEMA_HistoricosProtocolos historico = bm.GetHistoricoDetalhes(iControleHistoricoProtocolo);

                // With no protocol there are no forms to trim or translate, so the history is
                // returned as loaded.
                if (historico.DEMA_Protocolos != null)
                {
                    // A form counts as denied when it has at least one form-level denial or at
                    // least one procedure with a denial of its own. For example, a form with no
                    // entry in DEMA_GuiasGlosas but one procedure holding one entry in
                    // DEMA_ProcedimentosGlosas counts as denied.
                    Func<DEMA_Guias, bool> temGlosa = g => g.DEMA_GuiasGlosas.Count > 0 || g.DEMA_GuiasProcedimentos.Any(p => p.DEMA_ProcedimentosGlosas.Count > 0);

                    // Take forms A (form-level denial), B (one procedure denial) and C (no
                    // denial). Flag 1 keeps A and B; flag 0 skips both branches and keeps all
                    // three; flag 2 or -1 keeps only C. The filtered result replaces the
                    // DEMA_Guias collection on the loaded protocol.
                    if (imprimirTodasGuias == 1)
                        historico.DEMA_Protocolos.DEMA_Guias = historico.DEMA_Protocolos.DEMA_Guias.Where(temGlosa).ToList();
                    else if (imprimirTodasGuias != 0)
                        historico.DEMA_Protocolos.DEMA_Guias = historico.DEMA_Protocolos.DEMA_Guias.Where(g => !temGlosa(g)).ToList();

                    // Runs over the forms left after filtering. Each non-empty sGrauParticipacao
                    // is compared with the Codigo of each entry from GrauPart.GetLista(), fetched
                    // again for every procedure, using string Equals, which is case-sensitive. The
                    // first match's Descricao replaces the code. If nothing matches, or the
                    // match's Descricao is null, the code stays as it was. Null or empty values
                    // are skipped.
                    foreach (DEMA_Guias guia in historico.DEMA_Protocolos.DEMA_Guias)
                        foreach (DEMA_GuiasProcedimentos proc in guia.DEMA_GuiasProcedimentos)
                            if (!string.IsNullOrEmpty(proc.sGrauParticipacao))
                                proc.sGrauParticipacao = GrauPart.GetLista().FirstOrDefault(x => x.Codigo.Equals(proc.sGrauParticipacao))?.Descricao ?? proc.sGrauParticipacao;
                }

                // The manager's own instance is returned, now carrying the trimmed forms and the
                // described participation codes. The value is captured before the using block
                // disposes the manager.
                return historico;
            }
        }
    }
}
