/*
 * Delegates every operation on
 * GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 records to
 * BMProcedimentoSolicitacaoMotivoNegativa. The operations are list, find, relationship loading,
 * paged queries, insert, update and delete. Each public method opens its own manager in a using
 * block, forwards its arguments untouched and returns whatever the manager gives back. The using
 * block disposes the manager whether the call completes or throws. With no field declared beside
 * these methods, no state is kept between calls and no particular call order is needed.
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
    /// Business rules over GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00, reached through BPMasterManter; each call opens its own
    /// BMProcedimentoSolicitacaoMotivoNegativa and disposes it before returning.
    /// </summary>
    public partial class BPProcedimentoSolicitacaoMotivoNegativa : IBusinessProcess<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00>
    {
        /// <summary>
        /// Declared internal, so only types in the same assembly can create this class.
        /// </summary>
        internal BPProcedimentoSolicitacaoMotivoNegativa()
        {
        }

        /// <summary>
        /// The full list is passed back exactly as the manager returns it.
        /// </summary>
        public List<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00> List()
        {
            using (BMProcedimentoSolicitacaoMotivoNegativa bm = new BMProcedimentoSolicitacaoMotivoNegativa())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The condition is forwarded as an expression tree; nothing compiles or evaluates it at
        /// this layer.
        /// </summary>
        public List<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00> List(Expression<Func<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00, bool>> expression)
        {
            using (BMProcedimentoSolicitacaoMotivoNegativa bm = new BMProcedimentoSolicitacaoMotivoNegativa())
            {
                return bm.List(expression);
            }
        }

        /// <summary>
        /// Returns the manager's single-entity result untouched.
        /// </summary>
        public GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 FindBy(Expression<Func<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00, bool>> expression)
        {
            using (BMProcedimentoSolicitacaoMotivoNegativa bm = new BMProcedimentoSolicitacaoMotivoNegativa())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// The params include list reaches the manager as one array. Calling without includes
        /// passes an empty array, not null.
        /// </summary>
        public GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 FindWithRelationship(Expression<Func<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00, bool>> expressaoCondicao, params Expression<Func<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00, object>>[] expressaoInclude)
        {
            using (BMProcedimentoSolicitacaoMotivoNegativa bm = new BMProcedimentoSolicitacaoMotivoNegativa())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// List-returning twin of FindWithRelationship, taking the same condition and includes.
        /// </summary>
        public List<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00> ListWithRelationship(Expression<Func<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00, bool>> expressaoCondicao, params Expression<Func<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00, object>>[] expressaoInclude)
        {
            using (BMProcedimentoSolicitacaoMotivoNegativa bm = new BMProcedimentoSolicitacaoMotivoNegativa())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// No value is returned. A failure in the manager surfaces as an exception after bm has
        /// been disposed.
        /// </summary>
        public void Insert(GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 entity)
        {
            using (BMProcedimentoSolicitacaoMotivoNegativa bm = new BMProcedimentoSolicitacaoMotivoNegativa())
            {
                bm.Insert(entity);
            }
        }

        /// <summary>
        /// The same entity instance the caller supplied is handed over, with nothing validated or
        /// copied here.
        /// </summary>
        public void Update(GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 entity)
        {
            using (BMProcedimentoSolicitacaoMotivoNegativa bm = new BMProcedimentoSolicitacaoMotivoNegativa())
            {
                bm.Update(entity);
            }
        }

        /// <summary>
        /// The caller identifies the row to delete by passing the entity object, not a key.
        /// </summary>
        public void Delete(GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 entity)
        {
            using (BMProcedimentoSolicitacaoMotivoNegativa bm = new BMProcedimentoSolicitacaoMotivoNegativa())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A single-name call binds here, since the normal-form overload is preferred over
        /// expanding the params version.
        /// </summary>
        public void UpdateProperty(GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 entity, string property)
        {
            using (BMProcedimentoSolicitacaoMotivoNegativa bm = new BMProcedimentoSolicitacaoMotivoNegativa())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Zero names bind only here, producing an empty array. Three names, for example, produce a
        /// three-element array in the order given.
        /// </summary>
        public void UpdateProperty(GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 entity, params string[] properties)
        {
            using (BMProcedimentoSolicitacaoMotivoNegativa bm = new BMProcedimentoSolicitacaoMotivoNegativa())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// Existence is tested for a whole entity, and the manager decides how the match is made.
        /// </summary>
        public bool ExistEntity(GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 entity)
        {
            using (BMProcedimentoSolicitacaoMotivoNegativa bm = new BMProcedimentoSolicitacaoMotivoNegativa())
            {
                return bm.ExistEntity(entity);
            }
        }

        /// <summary>
        /// Same input as ExistEntity, but the found entity is returned rather than a flag.
        /// </summary>
        public GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 FindByEntity(GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 entity)
        {
            using (BMProcedimentoSolicitacaoMotivoNegativa bm = new BMProcedimentoSolicitacaoMotivoNegativa())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// _defaultOrderBy is an unchecked string. Without iControlePRT, null is forwarded.
        /// </summary>
        public GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMProcedimentoSolicitacaoMotivoNegativa bm = new BMProcedimentoSolicitacaoMotivoNegativa())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        /// <summary>
        /// A paging-only call resolves here rather than to the params overload, which would need
        /// its expanded form.
        /// </summary>
        public List<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMProcedimentoSolicitacaoMotivoNegativa bm = new BMProcedimentoSolicitacaoMotivoNegativa())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Extra predicates after paginacao are gathered into expressionQueries in argument order.
        /// </summary>
        public List<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00, bool>>[] expressionQueries)
        {
            using (BMProcedimentoSolicitacaoMotivoNegativa bm = new BMProcedimentoSolicitacaoMotivoNegativa())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Which rows are returned is entirely the manager's choice; only paging is supplied.
        /// </summary>
        public List<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMProcedimentoSolicitacaoMotivoNegativa bm = new BMProcedimentoSolicitacaoMotivoNegativa())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
