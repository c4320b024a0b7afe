/*
 * Sends every operation on Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00 to
 * a BMCancelaGuia_Guias_TISS_3_01_00 built for that call, then returns the manager's result
 * untouched. The class has no fields, so consecutive calls on one instance never share a manager
 * or anything it holds. Nothing is checked or rewritten on the way: null entities, null
 * expressions, null strings and empty params arrays reach the manager as supplied. Exceptions from
 * the manager propagate to the caller after Dispose. Construction is the only prerequisite; the
 * methods may be called in any order.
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
    /// Business rules over Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00, reached through BPMasterManter; each call opens its own
    /// BMCancelaGuia_Guias_TISS_3_01_00 and disposes it before returning.
    /// </summary>
    public partial class BPCancelaGuia_Guias_TISS_3_01_00 : IBusinessProcess<Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00>
    {
        /// <summary>
        /// Internal, so only code in this assembly can create an instance; there is no state to
        /// initialise.
        /// </summary>
        internal BPCancelaGuia_Guias_TISS_3_01_00()
        {
        }

        /// <summary>
        /// bm.List() runs before the using block disposes bm, so the list is fetched from a live
        /// manager and returned after Dispose.
        /// </summary>
        public List<Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00> List()
        {
            using (BMCancelaGuia_Guias_TISS_3_01_00 bm = new BMCancelaGuia_Guias_TISS_3_01_00())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The filter stays an expression tree all the way to the manager; how it is evaluated is
        /// decided there.
        /// </summary>
        public List<Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00> List(Expression<Func<Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00, bool>> expression)
        {
            using (BMCancelaGuia_Guias_TISS_3_01_00 bm = new BMCancelaGuia_Guias_TISS_3_01_00())
            {
                return bm.List(expression);
            }
        }

        /// <summary>
        /// The returned entity is exactly what bm.FindBy yields; no fallback value is supplied
        /// here.
        /// </summary>
        public Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00 FindBy(Expression<Func<Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00, bool>> expression)
        {
            using (BMCancelaGuia_Guias_TISS_3_01_00 bm = new BMCancelaGuia_Guias_TISS_3_01_00())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// Condition and includes are forwarded in the same order; with no include expressions,
        /// expressaoInclude is an empty array, not null.
        /// </summary>
        public Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00 FindWithRelationship(Expression<Func<Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00, bool>> expressaoCondicao, params Expression<Func<Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00, object>>[] expressaoInclude)
        {
            using (BMCancelaGuia_Guias_TISS_3_01_00 bm = new BMCancelaGuia_Guias_TISS_3_01_00())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Like FindWithRelationship above, but the manager's list result is returned instead of a
        /// single entity.
        /// </summary>
        public List<Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00> ListWithRelationship(Expression<Func<Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00, bool>> expressaoCondicao, params Expression<Func<Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00, object>>[] expressaoInclude)
        {
            using (BMCancelaGuia_Guias_TISS_3_01_00 bm = new BMCancelaGuia_Guias_TISS_3_01_00())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// The caller's entity reference goes to the manager, so changes the manager makes to it
        /// remain visible after return.
        /// </summary>
        public void Insert(Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00 entity)
        {
            using (BMCancelaGuia_Guias_TISS_3_01_00 bm = new BMCancelaGuia_Guias_TISS_3_01_00())
            {
                bm.Insert(entity);
            }
        }

        /// <summary>
        /// bm is disposed after Update returns or throws; a thrown exception reaches the caller
        /// unchanged after disposal.
        /// </summary>
        public void Update(Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00 entity)
        {
            using (BMCancelaGuia_Guias_TISS_3_01_00 bm = new BMCancelaGuia_Guias_TISS_3_01_00())
            {
                bm.Update(entity);
            }
        }

        /// <summary>
        /// No existence check precedes the delete; the entity goes straight to bm.Delete.
        /// </summary>
        public void Delete(Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00 entity)
        {
            using (BMCancelaGuia_Guias_TISS_3_01_00 bm = new BMCancelaGuia_Guias_TISS_3_01_00())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A single property name binds to this overload, because C# prefers a normal-form match
        /// over the expanded params one; UpdateProperty(e, "A") lands here.
        /// </summary>
        public void UpdateProperty(Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00 entity, string property)
        {
            using (BMCancelaGuia_Guias_TISS_3_01_00 bm = new BMCancelaGuia_Guias_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Reached with two or more names or an explicit string[]; UpdateProperty(e, "A", "B")
        /// arrives as properties = {"A", "B"}.
        /// </summary>
        public void UpdateProperty(Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00 entity, params string[] properties)
        {
            using (BMCancelaGuia_Guias_TISS_3_01_00 bm = new BMCancelaGuia_Guias_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// The answer comes entirely from bm.ExistEntity; this method does no comparison itself.
        /// </summary>
        public bool ExistEntity(Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00 entity)
        {
            using (BMCancelaGuia_Guias_TISS_3_01_00 bm = new BMCancelaGuia_Guias_TISS_3_01_00())
            {
                return bm.ExistEntity(entity);
            }
        }

        /// <summary>
        /// Whatever bm.FindByEntity returns is handed back unchanged.
        /// </summary>
        public Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00 FindByEntity(Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00 entity)
        {
            using (BMCancelaGuia_Guias_TISS_3_01_00 bm = new BMCancelaGuia_Guias_TISS_3_01_00())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// iControlePRT is null unless supplied; both it and _defaultOrderBy go to the manager as
        /// given.
        /// </summary>
        public Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00 LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMCancelaGuia_Guias_TISS_3_01_00 bm = new BMCancelaGuia_Guias_TISS_3_01_00())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        /// <summary>
        /// A call with only paginacao binds here rather than to the params overload, which would
        /// otherwise get an empty array.
        /// </summary>
        public List<Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMCancelaGuia_Guias_TISS_3_01_00 bm = new BMCancelaGuia_Guias_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Extra predicates are gathered into expressionQueries in call order and passed with
        /// paginacao.
        /// </summary>
        public List<Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00, bool>>[] expressionQueries)
        {
            using (BMCancelaGuia_Guias_TISS_3_01_00 bm = new BMCancelaGuia_Guias_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Only paginacao is forwarded; the rows returned are chosen entirely by the manager.
        /// </summary>
        public List<Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMCancelaGuia_Guias_TISS_3_01_00 bm = new BMCancelaGuia_Guias_TISS_3_01_00())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
