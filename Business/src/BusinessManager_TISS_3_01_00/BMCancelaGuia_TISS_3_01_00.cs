/*
 * Reads guide-cancellation requests through the db inherited from BaseRepository and builds one
 * query from several filters. List chains optional caller expressions, then a required
 * iControlePRT match, then an optional protocol number match. The query is sent to the database
 * only when List calls ToList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dominio.Models;
using Dominio.Repositorio;
using System.Linq.Expressions;

namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
    {
        public class BMCancelaGuia_TISS_3_01_00 : BaseRepository<Guia_GSCG_GuiaSolicitacaoCancelaGuia_TISS_3_02_00>
        {
           public BMCancelaGuia_TISS_3_01_00()
               : base(new Conexao())
           {
	   
           }




  
            public List<Guia_GSCG_GuiaSolicitacaoCancelaGuia_TISS_3_02_00> List(string nProtocolo, int iControlePRT, Expression<Func<Guia_GSCG_GuiaSolicitacaoCancelaGuia_TISS_3_02_00, bool>>[] defaults = null)
            {
                IQueryable<Guia_GSCG_GuiaSolicitacaoCancelaGuia_TISS_3_02_00> query = null;

                if (defaults != null && defaults.Length > 0)
                {
                    defaults.ToList().ForEach(expression =>
                    {
                        // The first expression starts the query from the entity set and each later
                        // one is chained onto it, so all expressions must hold.
                        query = query == null ? db.Set<Guia_GSCG_GuiaSolicitacaoCancelaGuia_TISS_3_02_00>().Where(expression) : query.Where(expression);
                    });
                }

                // This filter is always applied, so a row is returned only when its iControlePRT
                // equals the argument.
                query = query == null ? db.Set<Guia_GSCG_GuiaSolicitacaoCancelaGuia_TISS_3_02_00>().Where(t => t.iControlePRT == iControlePRT) : query.Where(t => t.iControlePRT == iControlePRT);

                // A null or empty protocol number leaves the protocol unfiltered.
                if (nProtocolo != null && nProtocolo.Length > 0)
                {
                    query = query.Where(t => t.sNumeroProtocolo.Equals(nProtocolo));
                }

                return query.ToList();
            }

        }

    }
