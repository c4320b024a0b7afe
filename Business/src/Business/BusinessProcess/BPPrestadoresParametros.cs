/*
 * Handles TSW_PTP_PrestadoresParametros through the usual delegating surface: each method opens a
 * BMPrestadoresParametros, calls the matching manager member, and disposes the manager when the
 * using block ends, including when an exception is thrown. It also offers a second Insert that
 * takes a provider id and four text values instead of a built entity. This class does no assembly
 * of the row; it only forwards the values in order. Calls keep no shared state, so each one stands
 * on its own.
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
    /// Business rules over TSW_PTP_PrestadoresParametros, reached through BPMasterManter; each call opens its own
    /// BMPrestadoresParametros and disposes it before returning.
    /// </summary>
    public partial class BPPrestadoresParametros : IBusinessProcess<TSW_PTP_PrestadoresParametros>
    {
        /// <summary>
        /// Accessible only inside this assembly. There is nothing to set up.
        /// </summary>
        internal BPPrestadoresParametros()
        {
        }

        public List<TSW_PTP_PrestadoresParametros> List()
        {
            using (BMPrestadoresParametros bm = new BMPrestadoresParametros())
            {
                return bm.List();
            }
        }

        public List<TSW_PTP_PrestadoresParametros> List(Expression<Func<TSW_PTP_PrestadoresParametros, bool>> expression)
        {
            using (BMPrestadoresParametros bm = new BMPrestadoresParametros())
            {
                return bm.List(expression);
            }
        }

        public TSW_PTP_PrestadoresParametros FindBy(Expression<Func<TSW_PTP_PrestadoresParametros, bool>> expression)
        {
            using (BMPrestadoresParametros bm = new BMPrestadoresParametros())
            {
                return bm.FindBy(expression);
            }
        }

        public TSW_PTP_PrestadoresParametros FindWithRelationship(Expression<Func<TSW_PTP_PrestadoresParametros, bool>> expressaoCondicao, params Expression<Func<TSW_PTP_PrestadoresParametros, object>>[] expressaoInclude)
        {
            using (BMPrestadoresParametros bm = new BMPrestadoresParametros())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// The condition and include list are forwarded as received. With no includes, the array is
        /// empty, not null.
        /// </summary>
        public List<TSW_PTP_PrestadoresParametros> ListWithRelationship(Expression<Func<TSW_PTP_PrestadoresParametros, bool>> expressaoCondicao, params Expression<Func<TSW_PTP_PrestadoresParametros, object>>[] expressaoInclude)
        {
            using (BMPrestadoresParametros bm = new BMPrestadoresParametros())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(TSW_PTP_PrestadoresParametros entity)
        {
            using (BMPrestadoresParametros bm = new BMPrestadoresParametros())
            {
                bm.Insert(entity);
            }
        }

        public void Update(TSW_PTP_PrestadoresParametros entity)
        {
            using (BMPrestadoresParametros bm = new BMPrestadoresParametros())
            {
                bm.Update(entity);
            }
        }

        public void Delete(TSW_PTP_PrestadoresParametros entity)
        {
            using (BMPrestadoresParametros bm = new BMPrestadoresParametros())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// Forwards one property name. The params overload below covers several names, or none.
        /// </summary>
        public void UpdateProperty(TSW_PTP_PrestadoresParametros entity, string property)
        {
            using (BMPrestadoresParametros bm = new BMPrestadoresParametros())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        public void UpdateProperty(TSW_PTP_PrestadoresParametros entity, params string[] properties)
        {
            using (BMPrestadoresParametros bm = new BMPrestadoresParametros())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(TSW_PTP_PrestadoresParametros entity)
        {
            using (BMPrestadoresParametros bm = new BMPrestadoresParametros())
            {
                return bm.ExistEntity(entity);
            }
        }

        public TSW_PTP_PrestadoresParametros FindByEntity(TSW_PTP_PrestadoresParametros entity)
        {
            using (BMPrestadoresParametros bm = new BMPrestadoresParametros())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// The ordering text and the optional iControlePRT, which is null when omitted, go to the
        /// manager untouched.
        /// </summary>
        public TSW_PTP_PrestadoresParametros LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMPrestadoresParametros bm = new BMPrestadoresParametros())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<TSW_PTP_PrestadoresParametros> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMPrestadoresParametros bm = new BMPrestadoresParametros())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        public List<TSW_PTP_PrestadoresParametros> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<TSW_PTP_PrestadoresParametros, bool>>[] expressionQueries)
        {
            using (BMPrestadoresParametros bm = new BMPrestadoresParametros())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Takes the paging parameters alone and forwards them unchanged.
        /// </summary>
        public List<TSW_PTP_PrestadoresParametros> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMPrestadoresParametros bm = new BMPrestadoresParametros())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }

        /// <summary>
        /// The field-by-field form of Insert. It forwards the provider id and the name,
        /// description, value and visibility strings in the same order to the manager's
        /// five-argument overload, so any construction of the row happens there. The arguments are
        /// positional, and four of them are strings. Swapping sDescricaoParametro and
        /// sValorParametro at a call site still compiles and passes the values through in the
        /// swapped order.
        /// </summary>
        public void Insert(int _IDPrestador, string _sNomeParametro, string sDescricaoParametro, string sValorParametro, string sVisivel)
        {
            using (BMPrestadoresParametros bm = new BMPrestadoresParametros())
            {
                bm.Insert(_IDPrestador, _sNomeParametro, sDescricaoParametro, sValorParametro, sVisivel);
            }
        }
    }
}
