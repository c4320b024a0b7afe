/*
 * Gives access to stored dental guias by passing each call on to a BMGuiaOdontologia_TISS_3_01_00
 * opened in a using block and disposed after the call. Besides the shared query and write methods,
 * it forwards beneficiary lookup by card number, a lot-number query, a filtered search, report
 * preparation and a bulk update keyed by ANS registry, document number and PRT control. The class
 * keeps no fields. GetRelatorio by key is the one place where two manager calls run on the same
 * instance: a lookup followed by report preparation of the row it found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dominio.Models;
using Dominio.Utils;
using Business.BusinessManager.BusinessManager_TISS_3_01_00;
using Business.Objetos;

namespace Business.BusinessProcess.BusinessProcess_TISS_3_01_00
{
    /// <summary>
    /// Business rules over GUIA_GO_GuiaOdontologia_TISS_3_02_00, reached through BPMasterManter; each call opens its own
    /// BMGuiaOdontologia_TISS_3_01_00 and disposes it before returning.
    /// </summary>
    public partial class BPGuiaOdontologia_TISS_3_01_00 : IBusinessProcess<GUIA_GO_GuiaOdontologia_TISS_3_02_00>
    {
        /// <summary>
        /// Internal, so instances come only from this assembly. There are no fields to set.
        /// </summary>
        internal BPGuiaOdontologia_TISS_3_01_00()
        {
        }

        /// <summary>
        /// The list is produced before the using block ends, so the manager is disposed only after
        /// bm.List() completes.
        /// </summary>
        public List<GUIA_GO_GuiaOdontologia_TISS_3_02_00> List()
        {
            using (BMGuiaOdontologia_TISS_3_01_00 bm = new BMGuiaOdontologia_TISS_3_01_00())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// Expression tree forwarded unchanged, not compiled here.
        /// </summary>
        public List<GUIA_GO_GuiaOdontologia_TISS_3_02_00> List(Expression<Func<GUIA_GO_GuiaOdontologia_TISS_3_02_00, bool>> expression)
        {
            using (BMGuiaOdontologia_TISS_3_01_00 bm = new BMGuiaOdontologia_TISS_3_01_00())
            {
                return bm.List(expression);
            }
        }

        /// <summary>
        /// The manager's single result is returned with no extra checks. GetRelatorio below relies
        /// on this call for its null test.
        /// </summary>
        public GUIA_GO_GuiaOdontologia_TISS_3_02_00 FindBy(Expression<Func<GUIA_GO_GuiaOdontologia_TISS_3_02_00, bool>> expression)
        {
            using (BMGuiaOdontologia_TISS_3_01_00 bm = new BMGuiaOdontologia_TISS_3_01_00())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// Passing no includes forwards an empty array. Given lambdas keep their order.
        /// </summary>
        public GUIA_GO_GuiaOdontologia_TISS_3_02_00 FindWithRelationship(Expression<Func<GUIA_GO_GuiaOdontologia_TISS_3_02_00, bool>> expressaoCondicao, params Expression<Func<GUIA_GO_GuiaOdontologia_TISS_3_02_00, object>>[] expressaoInclude)
        {
            using (BMGuiaOdontologia_TISS_3_01_00 bm = new BMGuiaOdontologia_TISS_3_01_00())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Same forwarding as FindWithRelationship, returning the whole list.
        /// </summary>
        public List<GUIA_GO_GuiaOdontologia_TISS_3_02_00> ListWithRelationship(Expression<Func<GUIA_GO_GuiaOdontologia_TISS_3_02_00, bool>> expressaoCondicao, params Expression<Func<GUIA_GO_GuiaOdontologia_TISS_3_02_00, object>>[] expressaoInclude)
        {
            using (BMGuiaOdontologia_TISS_3_01_00 bm = new BMGuiaOdontologia_TISS_3_01_00())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Each write runs in its own manager, so consecutive writes share nothing through this
        /// class.
        /// </summary>
        public void Insert(GUIA_GO_GuiaOdontologia_TISS_3_02_00 entity)
        {
            using (BMGuiaOdontologia_TISS_3_01_00 bm = new BMGuiaOdontologia_TISS_3_01_00())
            {
                bm.Insert(entity);
            }
        }

        /// <summary>
        /// Forwards the whole guia object.
        /// </summary>
        public void Update(GUIA_GO_GuiaOdontologia_TISS_3_02_00 entity)
        {
            using (BMGuiaOdontologia_TISS_3_01_00 bm = new BMGuiaOdontologia_TISS_3_01_00())
            {
                bm.Update(entity);
            }
        }

        /// <summary>
        /// Deletes through the caller's instance without first reloading it.
        /// </summary>
        public void Delete(GUIA_GO_GuiaOdontologia_TISS_3_02_00 entity)
        {
            using (BMGuiaOdontologia_TISS_3_01_00 bm = new BMGuiaOdontologia_TISS_3_01_00())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A single name binds here because a match in normal form wins over the params form.
        /// </summary>
        public void UpdateProperty(GUIA_GO_GuiaOdontologia_TISS_3_02_00 entity, string property)
        {
            using (BMGuiaOdontologia_TISS_3_01_00 bm = new BMGuiaOdontologia_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Empty array when no names are given. Arrays are forwarded untouched.
        /// </summary>
        public void UpdateProperty(GUIA_GO_GuiaOdontologia_TISS_3_02_00 entity, params string[] properties)
        {
            using (BMGuiaOdontologia_TISS_3_01_00 bm = new BMGuiaOdontologia_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// The test for existence is left to the manager. No key comparison happens here, unlike
        /// the fee guia class.
        /// </summary>
        public bool ExistEntity(GUIA_GO_GuiaOdontologia_TISS_3_02_00 entity)
        {
            using (BMGuiaOdontologia_TISS_3_01_00 bm = new BMGuiaOdontologia_TISS_3_01_00())
            {
                return bm.ExistEntity(entity);
            }
        }

        /// <summary>
        /// Returns the manager's match for the given instance.
        /// </summary>
        public GUIA_GO_GuiaOdontologia_TISS_3_02_00 FindByEntity(GUIA_GO_GuiaOdontologia_TISS_3_02_00 entity)
        {
            using (BMGuiaOdontologia_TISS_3_01_00 bm = new BMGuiaOdontologia_TISS_3_01_00())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// Omitting iControlePRT forwards null. The order string is passed on verbatim.
        /// </summary>
        public GUIA_GO_GuiaOdontologia_TISS_3_02_00 LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMGuiaOdontologia_TISS_3_01_00 bm = new BMGuiaOdontologia_TISS_3_01_00())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        /// <summary>
        /// Picked over the params overload when only paging is supplied.
        /// </summary>
        public List<GUIA_GO_GuiaOdontologia_TISS_3_02_00> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMGuiaOdontologia_TISS_3_01_00 bm = new BMGuiaOdontologia_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Reached only with at least one predicate or an explicit array.
        /// </summary>
        public List<GUIA_GO_GuiaOdontologia_TISS_3_02_00> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<GUIA_GO_GuiaOdontologia_TISS_3_02_00, bool>>[] expressionQueries)
        {
            using (BMGuiaOdontologia_TISS_3_01_00 bm = new BMGuiaOdontologia_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Paging is passed through. Which guias are returned is decided by the manager.
        /// </summary>
        public List<GUIA_GO_GuiaOdontologia_TISS_3_02_00> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMGuiaOdontologia_TISS_3_01_00 bm = new BMGuiaOdontologia_TISS_3_01_00())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }

        /// <summary>
        /// The card number is forwarded without trimming or checks.
        /// </summary>
        public BeneficiarioBind BuscarBeneficiario(string _sNumCarteira)
        {
            using (BMGuiaOdontologia_TISS_3_01_00 bm = new BMGuiaOdontologia_TISS_3_01_00())
            {
                return bm.BuscarBeneficiario(_sNumCarteira);
            }
        }

        /// <summary>
        /// Returns int?, so callers handle null. The ID is forwarded as it is.
        /// </summary>
        public int? HasNumLote(int ID)
        {
            using (BMGuiaOdontologia_TISS_3_01_00 bm = new BMGuiaOdontologia_TISS_3_01_00())
            {
                return bm.HasNumLote(ID);
            }
        }

        /// <summary>
        /// With no argument the manager receives null itself, not an empty list.
        /// </summary>
        public List<GUIA_GO_GuiaOdontologia_TISS_3_02_00> GetFilterResult(List<FilterDTO> filtrosList = null)
        {
            using (BMGuiaOdontologia_TISS_3_01_00 bm = new BMGuiaOdontologia_TISS_3_01_00())
            {
                return bm.GetFilterResult(filtrosList);
            }
        }

        /// <summary>
        /// Takes a guia instance the caller already holds. The GetRelatorio methods below also end
        /// in this manager call.
        /// </summary>
        public GUIA_GO_GuiaOdontologia_TISS_3_02_00 RRelatorio(GUIA_GO_GuiaOdontologia_TISS_3_02_00 guia)
        {
            using (BMGuiaOdontologia_TISS_3_01_00 bm = new BMGuiaOdontologia_TISS_3_01_00())
            {
                return bm.RRelatorio(guia);
            }
        }

        /// <summary>
        /// Returns void, so the caller gets no count of guias changed for these values.
        /// </summary>
        public void AtualizacaoGuias(string sRegistroANS, string sNumeroDocumento, int icontrolePRT)
        {
            using (BMGuiaOdontologia_TISS_3_01_00 bm = new BMGuiaOdontologia_TISS_3_01_00())
            {
                bm.AtualizacaoGuias(sRegistroANS, sNumeroDocumento, icontrolePRT);
            }
        }

        /// <summary>
        /// The form with this key ready for printing (see RRelatorio); null when there is none.
        /// </summary>
        public GUIA_GO_GuiaOdontologia_TISS_3_02_00 GetRelatorio(int iControleGO)
        {
            // Both the lookup and the report preparation use this one manager, so the row found is
            // handed to RRelatorio within the same manager lifetime.
            using (BMGuiaOdontologia_TISS_3_01_00 bm = new BMGuiaOdontologia_TISS_3_01_00())
            {
                GUIA_GO_GuiaOdontologia_TISS_3_02_00 guia = bm.FindBy(t => t.iControleGO == iControleGO);
                // The null check keeps RRelatorio from receiving null. For example, iControleGO 42
                // with no stored guia returns null without the second call being made.
                return guia != null ? bm.RRelatorio(guia) : null;
            }
        }

        /// <summary>
        /// Sends the caller's instance straight to RRelatorio without reloading it by key, so the
        /// printed data is whatever that instance holds. It behaves the same as RRelatorio above.
        /// </summary>
        public GUIA_GO_GuiaOdontologia_TISS_3_02_00 GetRelatorio(GUIA_GO_GuiaOdontologia_TISS_3_02_00 guia)
        {
            using (BMGuiaOdontologia_TISS_3_01_00 bm = new BMGuiaOdontologia_TISS_3_01_00())
            {
                return bm.RRelatorio(guia);
            }
        }
    }
}
