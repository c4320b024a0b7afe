/*
 * Business-process facade over BMGuiaResumoInternacao_TISS_3_01_00 for
 * GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 entities. Almost every working method creates a new
 * manager in a using block, forwards its arguments and returns the manager's result, so calls
 * share no state and each manager is disposed before the method returns. A few methods add their
 * own logic: ReturnGuiasSemNumeroLote narrows the manager's result to one provider,
 * GetProcedimentoFirst queries the procedures manager, ExistEntity turns a lookup into a yes/no,
 * and GuiaTemContaAssociada chains two managers to find an individual fee form pointing at this
 * stay. No call order is required between methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using Dominio.Models;
using Dominio.Utils;

using Business.BusinessManager.BusinessManager_TISS_3_01_00;
using Business.Objetos.Relatorios.TISS_3_01_00;

namespace Business.BusinessProcess.BusinessProcess_TISS_3_01_00
{
    public class BPGuiaResumoInternacao_TISS_3_01_00 : IBusinessProcess<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00>
    {
        /// <summary>
        /// Internal, so only code in the same assembly can create this process; callers elsewhere
        /// must receive an instance from that code.
        /// </summary>
        internal BPGuiaResumoInternacao_TISS_3_01_00()
        {
        }

        #region [ MÉTODOS ]
        public List<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00> GetFilterResult(List<Objetos.FilterDTO> filtrosList = null)
        {
            // Filtering is delegated entirely; a null filtrosList (the default) is passed through
            // unchanged, and whatever the manager does with null decides the result.
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                return instanceOfBM.GetFilterResult(filtrosList);
            }
        }

        public int? HasNumLote(int ID)
        {
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                // The nullable int is returned exactly as the manager gives it; this layer neither
                // checks nor interprets the value for the given ID.
                return instanceOfBM.HasNumLote(ID);
            }            
        }

        public bool ValidaListaDeclaracoes(List<GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00> lstDeclaracoes, ref string erro)
        {
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                // erro is passed by ref so that any message the manager writes reaches the
                // caller's variable; the bool result and erro come from the manager alone.
                return instanceOfBM.ValidaListaDeclaracoes(lstDeclaracoes, ref erro);
            }
        }

        public List<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                // The manager's result is narrowed again in memory to the provider in
                // paginacao.iControlePRT, so rows of other providers are dropped even if the
                // manager returned them. ToList runs inside the using block, so the filter is
                // fully evaluated before the manager is disposed. Example: if the manager returns
                // guides with iControlePRT 5, 5 and 7 and paginacao.iControlePRT is 5, two guides
                // come back.
                return instanceOfBM.ReturnGuiasSemNumeroLote(paginacao).Where(t => t.iControlePRT == paginacao.iControlePRT).ToList();
            }
        }

        /// <summary>
        /// Carrega a entidade de Relatório
        /// </summary>
        public RGuiaResumoInternacao_DTO_TISS_3_01_00 GetRelatorio(int iControleGRI = 0)
        {
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                // The default of 0 is forwarded as is; this method adds no check for an unset key.
                return instanceOfBM.GetRelatorio(iControleGRI);
            }
        }
        #endregion

        #region [ IBusinessProcess<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00> Members ]

        public GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 FindBy(System.Linq.Expressions.Expression<Func<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00, bool>> expression)
        {
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                // Returns the single entity the manager finds for the expression; the choice among
                // several matches is the manager's.
                return instanceOfBM.FindBy(expression);
            }
        }

        public GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 FindByEntity(GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 entity)
        {
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                // Lookup by an entity instance rather than an expression; how the match is made is
                // left to the manager.
                return instanceOfBM.FindByEntity(entity);
            }
        }

        public IQueryable<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00> Find(System.Linq.Expressions.Expression<Func<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00, bool>> expression)
        {
            throw new NotImplementedException();
        }

        public IQueryable<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00> ListIqueryable()
        {
            throw new NotImplementedException();
        }

        public List<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00> List()
        {
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                // Lists every entity the manager returns, with no filter or paging applied here.
                return instanceOfBM.List();
            }
        }

        public List<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00> List(System.Linq.Expressions.Expression<Func<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00, bool>> expression)
        {
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                return instanceOfBM.List(expression);
            }
        }

        public IEnumerable<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00> ListIEnumerable()
        {
            throw new NotImplementedException();
        }

        public void Delete(GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 entity)
        {
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                // Delete, Insert and Update each use their own manager, so each call stands alone
                // and nothing here groups two of them into one unit of work.
                instanceOfBM.Delete(entity);
            }
        }

        public void Insert(GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 entity)
        {
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                instanceOfBM.Insert(entity);
            }
        }

        #region [ MÉTODOS PARA PROCEDIMENTOS ]
        public GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00 GetProcedimentoFirst(int iControleGRI)
        {
            using (BMGuiaResumoInternacao_Procedimentos_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_Procedimentos_TISS_3_01_00())
            {
                // Uses the procedures manager, not the guide manager. Procedures of the guide are
                // sorted by dDataProcedimento ascending and the first is taken, so the earliest
                // procedure comes back, or null when the guide has none. The order of procedures
                // sharing the same date is not fixed here. The query is run inside the using
                // block, before that manager is disposed.
                return instanceOfBM.Find(x => x.iControleGRI == iControleGRI).OrderBy(t=> t.dDataProcedimento).FirstOrDefault();
            }
        }
        #endregion

        public void Update(GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 entity)
        {
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                instanceOfBM.Update(entity);
            }
        }

        /// <summary>
        /// Static, unlike the other members, so it can be called without an instance; _property
        /// names the single property the manager is asked to update on guia.
        /// </summary>
        public static void UpdateProperty(GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 guia, string _property)
        {
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                instanceOfBM.UpdateProperty(guia, _property);
            }
        }

        public GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 LastOrDefault(string _DefaultOrderby, int? iControlePRT = null)
        {
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                // _DefaultOrderby is passed through as the ordering the manager uses to decide
                // which entity is last; a null iControlePRT leaves provider filtering to the
                // manager.
                return instanceOfBM.LastOrDefault(_DefaultOrderby, iControlePRT);
            }
        }

        public bool ExistEntity(GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 entity)
        {
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                // Existence is decided by iControleGRI alone; every other field of entity is
                // ignored, so an entity whose other data differ still counts as existing when the
                // key matches.
                return instanceOfBM.FindBy(t => t.iControleGRI == entity.iControleGRI) != null;
            }
        }

        public GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 FindWithoutSessionByExpression(System.Linq.Expressions.Expression<Func<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00, bool>> expression)
        {
            throw new NotImplementedException();
        }

        public GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 FindWithoutSessionByEntity(GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 Entity)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00> GetServerSide(PagingParameters paginacao)
        {
            throw new NotImplementedException();
        }

        public List<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                // Paged listing driven entirely by paginacao; no extra provider filter is applied
                // here, unlike ReturnGuiasSemNumeroLote.
                return instanceOfBM.GetServerSideWindowsForms(paginacao);
            }
        }

        public IEnumerable<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00> GetServerSide(PagingParameters paginacao, Expression<Func<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00, bool>>[] expressionQueries)
        {
            throw new NotImplementedException();
        }

        public virtual GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 FindWithRelationship(Expression<Func<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00, bool>> expressaoCondicao, params Expression<Func<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00, object>>[] expressaoInclude)
        {
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                // expressaoInclude names related entities the manager is asked to load together
                // with the match; an empty params array sends no includes.
                return instanceOfBM.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00> ListWithRelationship(Expression<Func<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00, bool>> expressaoCondicao, params Expression<Func<GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00, object>>[] expressaoInclude)
        {
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                return instanceOfBM.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        #region [ MÉTODOS PERSONALIZADOS ]
        public Objetos.BeneficiarioBind BuscarBeneficiario(String _sNumCarteira)
        {
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                // The card number string is forwarded unchanged; lookup and the shape of the
                // BeneficiarioBind result belong to the manager.
                return instanceOfBM.BuscarBeneficiario(_sNumCarteira);
            }
        }
        #endregion
        #endregion

        private void AtualizarProcedimentosGuiaResumoInternacao(ref GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 _guia, GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 originalGuia)
        {
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                instanceOfBM.AtualizarProcedimentosGuiaResumoInternacao(ref _guia, originalGuia);
            }
        }

        private void AtualizarOutrasDespesasGuiaResumoInternacao(ref GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 _guia, GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 originalGuia)
        {
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                instanceOfBM.AtualizarOutrasDespesasGuiaResumoInternacao(ref _guia, originalGuia);
            }
        }

        private void AtualizarDeclaracoesResumoInternacao(ref GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 _guia, GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 originalGuia)
        {
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                instanceOfBM.AtualizarDeclaracoesResumoInternacao(ref _guia, originalGuia);
            }
        }

        private void AtualizarProcedimentos_Equipe_ResumoInternacao(GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00 procedimento)
        {
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                instanceOfBM.AtualizarProcedimentos_Equipe_ResumoInternacao(procedimento);
            }
        }

        public void AtualizacaoGuias(string sRegistroANS, string sNumeroDocumento, int icontrolePRT)
        {
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                // Forwards the ANS registration, document number and provider key; which guides
                // are updated, and how, is the manager's.
                instanceOfBM.AtualizacaoGuias(sRegistroANS, sNumeroDocumento, icontrolePRT);
            }
        }

        /// <summary>
        /// True when the stay belongs to a medical account: an individual fee form
        /// (Honorário Individual) of the same provider names this form as its hospital stay
        /// request (sNumeroGuiaSolicInternacao). Such a form is not changed any more.
        /// </summary>
        public bool GuiaTemContaAssociada(int iControleGRI)
        {
            // Declared outside the using block so the guide outlives the first manager and can
            // feed the second query after that manager is disposed.
            GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 guia;
            using (BMGuiaResumoInternacao_TISS_3_01_00 instanceOfBM = new BMGuiaResumoInternacao_TISS_3_01_00())
            {
                guia = instanceOfBM.FindBy(t => t.iControleGRI == iControleGRI);
            }

            // A missing guide or an empty sNumeroGuiaPrestador returns false at once, so an empty
            // number is never matched against fee forms whose sNumeroGuiaSolicInternacao is also
            // empty.
            if (guia == null || string.IsNullOrEmpty(guia.sNumeroGuiaPrestador))
                return false;

            using (BMGuiaHonorarioIndividual_TISS_3_01_00 bmHonorario = new BMGuiaHonorarioIndividual_TISS_3_01_00())
            {
                // Both conditions must hold: same provider (iControlePRT) and the fee form's
                // sNumeroGuiaSolicInternacao equal to this guide's sNumeroGuiaPrestador. Example:
                // guide with provider 3 and number "A1" is linked only by a fee form of provider 3
                // naming "A1"; one naming "A1" under provider 4 does not count.
                return bmHonorario.FindBy(t => t.iControlePRT == guia.iControlePRT && t.sNumeroGuiaSolicInternacao == guia.sNumeroGuiaPrestador) != null;
            }
        }
    }
}
