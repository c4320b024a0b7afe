/*
 * Routes each operation on DM_TTS_TipoSaida_Consulta to a freshly built BMTipoSaidaConsulta and
 * returns whatever it produces. No validation, mapping or caching happens here, and the class
 * keeps no fields, so a manager's state is never shared between two calls. A sequence such as
 * FindBy followed by Update therefore runs against two different manager objects. Null or empty
 * arguments are not screened; they reach the manager exactly as the caller supplied them.
 * Exceptions raised by the manager surface to the caller only after its Dispose has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dominio.Models;
using Dominio.Utils;
using Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs;

namespace Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS
{
    /// <summary>
    /// Business rules over DM_TTS_TipoSaida_Consulta, reached through BPMasterManter; each call opens its own
    /// BMTipoSaidaConsulta and disposes it before returning.
    /// </summary>
    public partial class BPTipoSaidaConsulta : IBusinessProcess<DM_TTS_TipoSaida_Consulta>
    {
        /// <summary>
        /// Internal constructor: instances can be created only from within this assembly, and there
        /// is no state to set up.
        /// </summary>
        internal BPTipoSaidaConsulta()
        {
        }

        /// <summary>
        /// bm.List() is evaluated before the using block ends, so the list is obtained while the
        /// manager is still undisposed and returned after Dispose.
        /// </summary>
        public List<DM_TTS_TipoSaida_Consulta> List()
        {
            using (BMTipoSaidaConsulta bm = new BMTipoSaidaConsulta())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The predicate is handed over as an expression tree, not a compiled delegate, so the
        /// manager receives its full structure.
        /// </summary>
        public List<DM_TTS_TipoSaida_Consulta> List(Expression<Func<DM_TTS_TipoSaida_Consulta, bool>> expression)
        {
            using (BMTipoSaidaConsulta bm = new BMTipoSaidaConsulta())
            {
                return bm.List(expression);
            }
        }

        public DM_TTS_TipoSaida_Consulta FindBy(Expression<Func<DM_TTS_TipoSaida_Consulta, bool>> expression)
        {
            using (BMTipoSaidaConsulta bm = new BMTipoSaidaConsulta())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// expressaoCondicao and expressaoInclude go through in the same order; omitting includes
        /// yields an empty array rather than null.
        /// </summary>
        public DM_TTS_TipoSaida_Consulta FindWithRelationship(Expression<Func<DM_TTS_TipoSaida_Consulta, bool>> expressaoCondicao, params Expression<Func<DM_TTS_TipoSaida_Consulta, object>>[] expressaoInclude)
        {
            using (BMTipoSaidaConsulta bm = new BMTipoSaidaConsulta())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<DM_TTS_TipoSaida_Consulta> ListWithRelationship(Expression<Func<DM_TTS_TipoSaida_Consulta, bool>> expressaoCondicao, params Expression<Func<DM_TTS_TipoSaida_Consulta, object>>[] expressaoInclude)
        {
            using (BMTipoSaidaConsulta bm = new BMTipoSaidaConsulta())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// The entity reference is passed as is; any change the manager makes to it is visible to
        /// the caller after return.
        /// </summary>
        public void Insert(DM_TTS_TipoSaida_Consulta entity)
        {
            using (BMTipoSaidaConsulta bm = new BMTipoSaidaConsulta())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DM_TTS_TipoSaida_Consulta entity)
        {
            using (BMTipoSaidaConsulta bm = new BMTipoSaidaConsulta())
            {
                bm.Update(entity);
            }
        }

        /// <summary>
        /// If Delete throws, the using block still disposes bm before the exception leaves this
        /// method.
        /// </summary>
        public void Delete(DM_TTS_TipoSaida_Consulta entity)
        {
            using (BMTipoSaidaConsulta bm = new BMTipoSaidaConsulta())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// Chosen by the compiler for exactly one string argument, since a non-expanded match is
        /// preferred over the params overload; UpdateProperty(e, "A") binds here.
        /// </summary>
        public void UpdateProperty(DM_TTS_TipoSaida_Consulta entity, string property)
        {
            using (BMTipoSaidaConsulta bm = new BMTipoSaidaConsulta())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Receives calls with two or more names or an existing string[]; UpdateProperty(e, "A",
        /// "B") arrives as {"A", "B"}.
        /// </summary>
        public void UpdateProperty(DM_TTS_TipoSaida_Consulta entity, params string[] properties)
        {
            using (BMTipoSaidaConsulta bm = new BMTipoSaidaConsulta())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DM_TTS_TipoSaida_Consulta entity)
        {
            using (BMTipoSaidaConsulta bm = new BMTipoSaidaConsulta())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DM_TTS_TipoSaida_Consulta FindByEntity(DM_TTS_TipoSaida_Consulta entity)
        {
            using (BMTipoSaidaConsulta bm = new BMTipoSaidaConsulta())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// Both the ordering string and the optional iControlePRT, null by default, go to the
        /// manager unchanged.
        /// </summary>
        public DM_TTS_TipoSaida_Consulta LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMTipoSaidaConsulta bm = new BMTipoSaidaConsulta())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DM_TTS_TipoSaida_Consulta> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMTipoSaidaConsulta bm = new BMTipoSaidaConsulta())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// With extra predicates, expressionQueries holds them in call order; with none, the
        /// simpler overload above is bound instead.
        /// </summary>
        public List<DM_TTS_TipoSaida_Consulta> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_TTS_TipoSaida_Consulta, bool>>[] expressionQueries)
        {
            using (BMTipoSaidaConsulta bm = new BMTipoSaidaConsulta())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Only paginacao is passed; nothing beyond forwarding it happens in this class.
        /// </summary>
        public List<DM_TTS_TipoSaida_Consulta> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMTipoSaidaConsulta bm = new BMTipoSaidaConsulta())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
