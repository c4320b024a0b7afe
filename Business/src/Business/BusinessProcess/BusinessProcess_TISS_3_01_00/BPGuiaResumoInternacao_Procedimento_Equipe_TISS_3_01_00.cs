/*
 * Hands every query and write on GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00
 * records to a business manager and returns the manager's result untouched. Each public method
 * creates its own manager in a using block and forwards its arguments exactly as received. The
 * using disposes the manager after the result is taken, and also when the manager throws; in that
 * case the exception reaches the caller unchanged. The class declares no fields, so calls share no
 * state and need no particular order. A read followed by a write runs on two separate managers,
 * and nothing here groups them into one unit.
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
    /// Business rules over GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00, reached through BPMasterManter; each call opens its own
    /// BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00 and disposes it before returning.
    /// </summary>
    public partial class BPGuiaResumoInternacao_Procedimento_Equipe_TISS_3_01_00 : IBusinessProcess<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00>
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the process
        /// object. With no fields to set, any instance behaves like any other.
        /// </summary>
        internal BPGuiaResumoInternacao_Procedimento_Equipe_TISS_3_01_00()
        {
        }

        /// <summary>
        /// The return sits inside the using block, so the manager is disposed only after List() has
        /// produced its value.
        /// </summary>
        public List<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00> List()
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The predicate arrives as an expression tree rather than a compiled delegate and is
        /// forwarded unchanged. The manager therefore receives it still in inspectable form and
        /// applies the filter itself.
        /// </summary>
        public List<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00> List(Expression<Func<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00, bool>> expression)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00())
            {
                return bm.List(expression);
            }
        }

        public GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 FindBy(Expression<Func<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00, bool>> expression)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// expressaoInclude is a params array. A call with the condition alone passes an empty
        /// array, not null, and both arguments are forwarded in the order received.
        /// </summary>
        public GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 FindWithRelationship(Expression<Func<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00, bool>> expressaoCondicao, params Expression<Func<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00, object>>[] expressaoInclude)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// This forwards the same way as FindWithRelationship but returns the whole list. No null
        /// check is made here, so an explicit null for expressaoInclude is passed on as null.
        /// </summary>
        public List<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00> ListWithRelationship(Expression<Func<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00, bool>> expressaoCondicao, params Expression<Func<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00, object>>[] expressaoInclude)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Each write gets a manager created just for this call. An Insert followed by an Update on
        /// the same entity therefore uses two managers, and this class offers nothing that ties
        /// them together.
        /// </summary>
        public void Insert(GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 entity)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00())
            {
                bm.Insert(entity);
            }
        }

        public void Update(GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 entity)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00())
            {
                bm.Update(entity);
            }
        }

        public void Delete(GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 entity)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// With exactly one string argument, as in UpdateProperty(e, "x"), C# binds to this
        /// overload rather than the params one. A method applicable in its normal form is preferred
        /// over one applicable only in expanded form.
        /// </summary>
        public void UpdateProperty(GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 entity, string property)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// The names arrive as an array: UpdateProperty(e, "a", "b") arrives with two elements.
        /// UpdateProperty(e) also lands here, with an empty array, because the single-string
        /// overload needs a second argument.
        /// </summary>
        public void UpdateProperty(GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 entity, params string[] properties)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 entity)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00())
            {
                return bm.ExistEntity(entity);
            }
        }

        public GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 FindByEntity(GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 entity)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// iControlePRT is optional, so LastOrDefault(order) forwards null for it. Both values
        /// reach the manager unchanged.
        /// </summary>
        public GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        /// <summary>
        /// A call with only the paging parameters binds here rather than to the params overload,
        /// again because the normal form wins over an empty expansion.
        /// </summary>
        public List<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Each extra predicate becomes one element of expressionQueries. The array is forwarded as
        /// is, with no combining done here.
        /// </summary>
        public List<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00, bool>>[] expressionQueries)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// The paging parameters go to the manager unchanged; the rule for choosing which records
        /// return lives there.
        /// </summary>
        public List<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00 bm = new BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
