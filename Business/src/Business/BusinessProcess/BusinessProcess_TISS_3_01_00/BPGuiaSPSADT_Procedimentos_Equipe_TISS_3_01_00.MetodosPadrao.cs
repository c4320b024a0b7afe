/*
 * Forwards each query and write on GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 records to
 * a BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 and returns the manager's result without
 * change. Every method follows one pattern: create a manager in a using block, pass the arguments
 * through, then return. Disposal runs on the way out, whether the call returned or threw. No field
 * is declared, so successive calls share nothing, and a sequence such as FindBy then Update runs
 * on two different managers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dominio.Models;
using Dominio.Utils;
using Business.BusinessManager.BusinessManager_TISS_3_01_00;

namespace Business.BusinessProcess.BusinessProcess_TISS_3_01_00
{
    /// <summary>
    /// Business rules over GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00, reached through BPMasterManter; each call opens its own
    /// BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 and disposes it before returning.
    /// </summary>
    public partial class BPGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00
    {
        /// <summary>
        /// The full list comes straight from the manager, and disposal follows once List() has
        /// returned its value.
        /// </summary>
        public List<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00> List()
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The predicate stays an expression tree all the way to the manager, which is where it is
        /// applied.
        /// </summary>
        public GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 FindBy(Expression<Func<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00, bool>> expression)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// Omitting the includes yields an empty expressaoInclude array, never null. An explicit
        /// null is forwarded as null, since nothing here checks it.
        /// </summary>
        public GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 FindWithRelationship(Expression<Func<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00, bool>> expressaoCondicao, params Expression<Func<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00, object>>[] expressaoInclude)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00> ListWithRelationship(Expression<Func<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00, bool>> expressaoCondicao, params Expression<Func<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00, object>>[] expressaoInclude)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// One manager is created per write, so there is no shared instance through which Insert,
        /// Update and Delete could be grouped.
        /// </summary>
        public void Insert(GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 entity)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00())
            {
                bm.Insert(entity);
            }
        }

        public void Update(GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 entity)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00())
            {
                bm.Update(entity);
            }
        }

        public void Delete(GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 entity)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A call with one property name binds to this overload, not the params one, since C#
        /// prefers the normal form over the expanded form.
        /// </summary>
        public void UpdateProperty(GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 entity, string property)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Several names, as in (e, "a", "b"), arrive as a two-element array. A call with the
        /// entity alone lands here with an empty array.
        /// </summary>
        public void UpdateProperty(GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 entity, params string[] properties)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 entity)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00())
            {
                return bm.ExistEntity(entity);
            }
        }

        public GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 FindByEntity(GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 entity)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// Leaving out iControlePRT forwards null. The ordering string is passed through without
        /// any checking in this class.
        /// </summary>
        public GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        /// <summary>
        /// GetServerSideWindowsForms(p) with no predicates binds to this overload, not to the
        /// params one with an empty array.
        /// </summary>
        public List<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// The predicates are forwarded as one array in the order they were written; no combining
        /// occurs here.
        /// </summary>
        public List<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00, bool>>[] expressionQueries)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// The paging parameters are forwarded unchanged, and the manager decides which records
        /// come back.
        /// </summary>
        public List<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
