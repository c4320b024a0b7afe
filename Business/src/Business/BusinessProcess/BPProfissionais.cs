/*
 * Forwards TSW_PRF_Profissionais operations to BMProfissional, the manager whose name is singular,
 * creating one per call and disposing it through using before the method returns or rethrows.
 * Reads return the manager's result directly. Writes return nothing, and any failure surfaces as
 * the manager's exception. Because no manager is kept between calls, nothing carries over between
 * calls and no particular call order is needed. Two writes through this class do not share a
 * manager instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dominio.Models;
using Dominio.Utils;
using Business.BusinessManager;

namespace Business.BusinessProcess
{
    /// <summary>
    /// Business rules over TSW_PRF_Profissionais, reached through BPMasterManter; each call opens its own
    /// BMProfissional and disposes it before returning.
    /// </summary>
    public partial class BPProfissionais : IBusinessProcess<TSW_PRF_Profissionais>
    {
        /// <summary>
        /// Internal construction, limited to this assembly, with an empty body.
        /// </summary>
        internal BPProfissionais()
        {
        }

        public List<TSW_PRF_Profissionais> List()
        {
            using (BMProfissional bm = new BMProfissional())
            {
                return bm.List();
            }
        }

        public List<TSW_PRF_Profissionais> List(Expression<Func<TSW_PRF_Profissionais, bool>> expression)
        {
            using (BMProfissional bm = new BMProfissional())
            {
                return bm.List(expression);
            }
        }

        public TSW_PRF_Profissionais FindBy(Expression<Func<TSW_PRF_Profissionais, bool>> expression)
        {
            using (BMProfissional bm = new BMProfissional())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// Used when related data should be requested together with the matching entity. The
        /// include expressions are forwarded as a params array, empty when none are given.
        /// </summary>
        public TSW_PRF_Profissionais FindWithRelationship(Expression<Func<TSW_PRF_Profissionais, bool>> expressaoCondicao, params Expression<Func<TSW_PRF_Profissionais, object>>[] expressaoInclude)
        {
            using (BMProfissional bm = new BMProfissional())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<TSW_PRF_Profissionais> ListWithRelationship(Expression<Func<TSW_PRF_Profissionais, bool>> expressaoCondicao, params Expression<Func<TSW_PRF_Profissionais, object>>[] expressaoInclude)
        {
            using (BMProfissional bm = new BMProfissional())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(TSW_PRF_Profissionais entity)
        {
            using (BMProfissional bm = new BMProfissional())
            {
                bm.Insert(entity);
            }
        }

        /// <summary>
        /// Update sends the whole entity. To send only named columns, use the UpdateProperty
        /// overloads, which forward a list of property names instead.
        /// </summary>
        public void Update(TSW_PRF_Profissionais entity)
        {
            using (BMProfissional bm = new BMProfissional())
            {
                bm.Update(entity);
            }
        }

        /// <summary>
        /// Delete gets its own manager, separate from any manager used earlier to load the entity.
        /// </summary>
        public void Delete(TSW_PRF_Profissionais entity)
        {
            using (BMProfissional bm = new BMProfissional())
            {
                bm.Delete(entity);
            }
        }

        public void UpdateProperty(TSW_PRF_Profissionais entity, string property)
        {
            using (BMProfissional bm = new BMProfissional())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        public void UpdateProperty(TSW_PRF_Profissionais entity, params string[] properties)
        {
            using (BMProfissional bm = new BMProfissional())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// Returns the manager's answer unchanged, and the manager is disposed before the caller
        /// sees the bool.
        /// </summary>
        public bool ExistEntity(TSW_PRF_Profissionais entity)
        {
            using (BMProfissional bm = new BMProfissional())
            {
                return bm.ExistEntity(entity);
            }
        }

        public TSW_PRF_Profissionais FindByEntity(TSW_PRF_Profissionais entity)
        {
            using (BMProfissional bm = new BMProfissional())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// With iControlePRT omitted, null is forwarded; otherwise its value passes through as
        /// given.
        /// </summary>
        public TSW_PRF_Profissionais LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMProfissional bm = new BMProfissional())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<TSW_PRF_Profissionais> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMProfissional bm = new BMProfissional())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        public List<TSW_PRF_Profissionais> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<TSW_PRF_Profissionais, bool>>[] expressionQueries)
        {
            using (BMProfissional bm = new BMProfissional())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// The paging parameters are the only input, and the manager's list is returned as is.
        /// </summary>
        public List<TSW_PRF_Profissionais> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMProfissional bm = new BMProfissional())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
