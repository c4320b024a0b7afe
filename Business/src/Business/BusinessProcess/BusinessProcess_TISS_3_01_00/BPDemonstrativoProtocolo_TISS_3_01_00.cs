/*
 * Relays DEMA_Protocolos reads and writes one to one to the manager, adding nothing of its own
 * between caller and manager. The class has no fields, so calls need no particular order and leave
 * nothing behind. Each method uses a manager that lives only for that one call, so results reach
 * the caller after the manager is disposed. Exceptions from the manager pass through unchanged
 * once the using block has disposed it.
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
    /// Business rules over DEMA_Protocolos, reached through BPMasterManter; each call opens its own
    /// BMDemonstrativoProtocolo_TISS_3_01_00 and disposes it before returning.
    /// </summary>
    public partial class BPDemonstrativoProtocolo_TISS_3_01_00 : IBusinessProcess<DEMA_Protocolos>
    {
        /// <summary>
        /// Only this assembly can create instances; the constructor has nothing to initialise
        /// because no fields exist.
        /// </summary>
        internal BPDemonstrativoProtocolo_TISS_3_01_00()
        {
        }

        public List<DEMA_Protocolos> List()
        {
            using (BMDemonstrativoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoProtocolo_TISS_3_01_00())
            {
                return bm.List();
            }
        }

        public List<DEMA_Protocolos> List(Expression<Func<DEMA_Protocolos, bool>> expression)
        {
            using (BMDemonstrativoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoProtocolo_TISS_3_01_00())
            {
                return bm.List(expression);
            }
        }

        /// <summary>
        /// Hands over the predicate as built and returns the manager's result, null included,
        /// without change.
        /// </summary>
        public DEMA_Protocolos FindBy(Expression<Func<DEMA_Protocolos, bool>> expression)
        {
            using (BMDemonstrativoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoProtocolo_TISS_3_01_00())
            {
                return bm.FindBy(expression);
            }
        }

        public DEMA_Protocolos FindWithRelationship(Expression<Func<DEMA_Protocolos, bool>> expressaoCondicao, params Expression<Func<DEMA_Protocolos, object>>[] expressaoInclude)
        {
            using (BMDemonstrativoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoProtocolo_TISS_3_01_00())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// With no include arguments the empty params array is forwarded; the filter and the
        /// includes go on in the order received.
        /// </summary>
        public List<DEMA_Protocolos> ListWithRelationship(Expression<Func<DEMA_Protocolos, bool>> expressaoCondicao, params Expression<Func<DEMA_Protocolos, object>>[] expressaoInclude)
        {
            using (BMDemonstrativoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoProtocolo_TISS_3_01_00())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(DEMA_Protocolos entity)
        {
            using (BMDemonstrativoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoProtocolo_TISS_3_01_00())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DEMA_Protocolos entity)
        {
            using (BMDemonstrativoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoProtocolo_TISS_3_01_00())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DEMA_Protocolos entity)
        {
            using (BMDemonstrativoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoProtocolo_TISS_3_01_00())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// The property name is passed on as given; nothing here checks it against DEMA_Protocolos.
        /// </summary>
        public void UpdateProperty(DEMA_Protocolos entity, string property)
        {
            using (BMDemonstrativoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoProtocolo_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        public void UpdateProperty(DEMA_Protocolos entity, params string[] properties)
        {
            using (BMDemonstrativoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoProtocolo_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// Its answer comes from a manager disposed on return, so a later write through this class
        /// runs on a different manager.
        /// </summary>
        public bool ExistEntity(DEMA_Protocolos entity)
        {
            using (BMDemonstrativoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoProtocolo_TISS_3_01_00())
            {
                return bm.ExistEntity(entity);
            }
        }

        /// <summary>
        /// The lookup is done by the manager from the entity given; this method only returns what
        /// it finds.
        /// </summary>
        public DEMA_Protocolos FindByEntity(DEMA_Protocolos entity)
        {
            using (BMDemonstrativoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoProtocolo_TISS_3_01_00())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// An omitted iControlePRT reaches the manager as null; _defaultOrderBy is forwarded as the
        /// raw string.
        /// </summary>
        public DEMA_Protocolos LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMDemonstrativoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoProtocolo_TISS_3_01_00())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DEMA_Protocolos> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMDemonstrativoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoProtocolo_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Extends the paging overload above with filter expressions; calling it with none forwards
        /// an empty array.
        /// </summary>
        public List<DEMA_Protocolos> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DEMA_Protocolos, bool>>[] expressionQueries)
        {
            using (BMDemonstrativoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoProtocolo_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Only the paging parameters go on, so any filtering is set inside the manager's method of
        /// the same name.
        /// </summary>
        public List<DEMA_Protocolos> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMDemonstrativoProtocolo_TISS_3_01_00 bm = new BMDemonstrativoProtocolo_TISS_3_01_00())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
