/*
 * Gives access to stored individual fee guias by passing each call on to a
 * BMGuiaHonorarioIndividual_TISS_3_01_00 created inside a using block and disposed when the call
 * returns. Besides the shared query and write methods, it forwards a beneficiary lookup by card
 * number, a lot-number query, report building, a procedure refresh that may replace the caller's
 * guia variable, a filtered search and a bulk update keyed by ANS registry, document number and
 * PRT control. The class keeps no fields, so no state carries from one call to the next.
 * ExistEntity is the only method that adds logic of its own: a key comparison through FindBy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dominio.Models;
using Dominio.Utils;
using Business.BusinessManager.BusinessManager_TISS_3_01_00;
using Business.Objetos;
using Business.Objetos.Relatorios;
using Business.Objetos.Relatorios.TISS_3_01_00;

namespace Business.BusinessProcess.BusinessProcess_TISS_3_01_00
{
    /// <summary>
    /// Business rules over GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00, reached through BPMasterManter; each call opens its own
    /// BMGuiaHonorarioIndividual_TISS_3_01_00 and disposes it before returning.
    /// </summary>
    public partial class BPGuiaHonorarioIndividual_TISS_3_01_00 : IBusinessProcess<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00>
    {
        /// <summary>
        /// Internal, so only code in this assembly can create instances. There are no fields to
        /// initialise.
        /// </summary>
        internal BPGuiaHonorarioIndividual_TISS_3_01_00()
        {
        }

        /// <summary>
        /// The manager is disposed only after bm.List() has produced the returned list, because a
        /// return inside a using block is evaluated before disposal.
        /// </summary>
        public List<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00> List()
        {
            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bm = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The filter arrives as an expression tree, not a compiled delegate, and is forwarded
        /// without change.
        /// </summary>
        public List<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00> List(Expression<Func<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00, bool>> expression)
        {
            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bm = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                return bm.List(expression);
            }
        }

        /// <summary>
        /// Returns whatever single row the manager yields for the expression. No extra condition or
        /// null handling is added.
        /// </summary>
        public GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 FindBy(Expression<Func<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00, bool>> expression)
        {
            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bm = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// With no include lambdas the params array is empty, and it is forwarded empty. Each
        /// lambda given is passed on in order.
        /// </summary>
        public GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 FindWithRelationship(Expression<Func<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00, bool>> expressaoCondicao, params Expression<Func<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00, object>>[] expressaoInclude)
        {
            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bm = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Same forwarding as FindWithRelationship, but returns the whole list of matches.
        /// </summary>
        public List<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00> ListWithRelationship(Expression<Func<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00, bool>> expressaoCondicao, params Expression<Func<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00, object>>[] expressaoInclude)
        {
            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bm = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Each write opens a separate manager, so an Insert followed by an Update shares nothing
        /// through this class.
        /// </summary>
        public void Insert(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 entity)
        {
            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bm = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                bm.Insert(entity);
            }
        }

        /// <summary>
        /// Passes the whole guia object. For named columns, the UpdateProperty overloads pass
        /// property names as well.
        /// </summary>
        public void Update(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 entity)
        {
            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bm = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                bm.Update(entity);
            }
        }

        /// <summary>
        /// Removes using the caller's instance as given. There is no lookup beforehand.
        /// </summary>
        public void Delete(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 entity)
        {
            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bm = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A single string binds here rather than to the params overload, because a match in normal
        /// form wins over the expanded form.
        /// </summary>
        public void UpdateProperty(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 entity, string property)
        {
            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bm = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Reached with no names (empty array), several names or an explicit array. The array goes
        /// to the manager untouched.
        /// </summary>
        public void UpdateProperty(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 entity, params string[] properties)
        {
            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bm = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 entity)
        {
            // Returns true when FindBy finds a row whose iControleGHI equals the entity's. No
            // other field is compared, so a guia with key 15 whose other fields were edited still
            // counts as existing. The manager's own ExistEntity is not called.
            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bm = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                // By key, as the 2.02.03 guia does: attaching a new guia's graph (the repository's check) fails
                // as soon as it holds two new procedures, which share the key 0.
                return bm.FindBy(x => x.iControleGHI == entity.iControleGHI) != null;
            }
        }

        /// <summary>
        /// Lookup by instance is left to the manager. Unlike ExistEntity above, no key comparison
        /// is made here.
        /// </summary>
        public GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 FindByEntity(GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 entity)
        {
            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bm = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// iControlePRT is optional and arrives as null when omitted. Both values are forwarded
        /// verbatim.
        /// </summary>
        public GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bm = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        /// <summary>
        /// Called with paging parameters alone, this overload wins over the params one below.
        /// </summary>
        public List<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bm = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Reached only when at least one predicate or an explicit array follows the paging
        /// parameters.
        /// </summary>
        public List<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00, bool>>[] expressionQueries)
        {
            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bm = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Paging is passed through. Which guias are returned is decided by the manager.
        /// </summary>
        public List<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bm = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }

        /// <summary>
        /// The return type is written fully qualified as Business.Objetos.BeneficiarioBind, the
        /// same type the using directive already brings in. The card number string is forwarded
        /// without checks.
        /// </summary>
        public Business.Objetos.BeneficiarioBind BuscarBeneficiario(string _sNumCarteira)
        {
            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bm = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                return bm.BuscarBeneficiario(_sNumCarteira);
            }
        }

        /// <summary>
        /// Returns int?, so callers must handle null. The ID is forwarded as it is.
        /// </summary>
        public int? HasNumLote(int ID)
        {
            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bm = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                return bm.HasNumLote(ID);
            }
        }

        /// <summary>
        /// The manager builds the report DTO from the key alone. No FindBy runs here first, unlike
        /// the dental guia's GetRelatorio.
        /// </summary>
        public RGuiaHonorarioIndividual_DTO_TISS_3_01_00 GetRelatorio(int iControleGHI)
        {
            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bm = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                return bm.GetRelatorio(iControleGHI);
            }
        }

        /// <summary>
        /// _guia is passed by ref down to the manager, so after the call the caller's variable may
        /// point to a different object. originalGuia is passed by value and cannot be rebound.
        /// </summary>
        public void AtualizarProcedimentosGuiaHonorario(ref GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 _guia, GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 originalGuia)
        {
            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bm = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                bm.AtualizarProcedimentosGuiaHonorario(ref _guia, originalGuia);
            }
        }

        /// <summary>
        /// Called with no arguments, this passes null to the manager, not an empty list.
        /// </summary>
        public List<GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00> GetFilterResult(List<FilterDTO> filtrosList = null)
        {
            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bm = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                return bm.GetFilterResult(filtrosList);
            }
        }

        /// <summary>
        /// Returns void, so nothing reports back how many guias the manager changed for these three
        /// values.
        /// </summary>
        public void AtualizacaoGuias(string sRegistroANS, string sNumeroDocumento, int icontrolePRT)
        {
            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bm = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                bm.AtualizacaoGuias(sRegistroANS, sNumeroDocumento, icontrolePRT);
            }
        }
    }
}
