/*
 * Repository for consultation guides that wraps the inherited operations with two rules: the
 * procedure description is cut to 60 characters before each insert or update, and each new guide
 * gets a provider guide number made of the prefix 11 and the key present after the base insert. An
 * insert therefore writes twice, first to obtain iControleGCS and then to store the final number.
 * Lookups match on iControleGCS alone, and BuscarBeneficiario reads beneficiary fields from
 * earlier guides with the same card number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Business.Objetos;
using Dominio.Models;
using Dominio.Repositorio;
using Dominio.Utils;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03
{
    class BMGuiaConsulta : BaseRepository<GUIA_GCS_GuiaConsulta>, IDisposable
    {
        public BMGuiaConsulta() : base(new Conexao())
        {

        }
        /// <summary>
        /// Returns the last guide in the order ListIEnumerable yields them, or null when there are
        /// none.
        /// </summary>
        public GUIA_GCS_GuiaConsulta BuscarUltimaGuia()
        {
            return ListIEnumerable().LastOrDefault();
        }
        public override void Insert(GUIA_GCS_GuiaConsulta entity)
        {
            // Placeholder for the first write, because the real number needs the key that write
            // produces.
            entity.sNumeroGuiaPrestador = "11";

            // A null description throws here. Example: a 75-character description keeps its first
            // 60 characters.
            if (entity.sDescricaoProcedimento.Length > 60)
                entity.sDescricaoProcedimento = entity.sDescricaoProcedimento.Substring(0, 60);

            base.Insert(entity);

            // Example: a key of 57 gives "1157"; this is string concatenation, not arithmetic.
            entity.sNumeroGuiaPrestador = "11" + entity.iControleGCS.ToString();

            base.Update(entity);
        }

        public override void Delete(GUIA_GCS_GuiaConsulta entity)
        {
            base.Delete(entity);
        }

        public override void Update(GUIA_GCS_GuiaConsulta entity)
        {
            // Same 60-character cut as Insert, applied on every update through this class.
            if (entity.sDescricaoProcedimento.Length > 60)
                entity.sDescricaoProcedimento = entity.sDescricaoProcedimento.Substring(0, 60);

            base.Update(entity);
        }
        public override IQueryable<GUIA_GCS_GuiaConsulta> Find(System.Linq.Expressions.Expression<Func<GUIA_GCS_GuiaConsulta, bool>> expression)
        {
            return base.Find(expression);
        }

        public override List<GUIA_GCS_GuiaConsulta> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            return base.GetServerSideWindowsForms(paginacao);
        }
        /// <summary>
        /// Ignores every field of entity except iControleGCS.
        /// </summary>
        public override GUIA_GCS_GuiaConsulta FindWithoutSessionByEntity(GUIA_GCS_GuiaConsulta entity)
        {
            return base.FindWithoutSessionByExpression(t => t.iControleGCS == entity.iControleGCS);
        }
       
        public override GUIA_GCS_GuiaConsulta FindByEntity(GUIA_GCS_GuiaConsulta entity)
        {
            return base.FindBy(t => t.iControleGCS == entity.iControleGCS);
        }

        public BeneficiarioBind BuscarBeneficiario(string _sNumCarteira)
        {
            // Projects only beneficiary fields, so any earlier guide with this card supplies name,
            // plan and CNS.
            var _n = (from guia in db.Set<GUIA_GCS_GuiaConsulta>()
                      where (guia.sNumeroCarteira == _sNumCarteira)
                      select new BeneficiarioBind
                      {
                          sNomeBeneficiario = guia.sNomeBeneficiario,
                          sNumeroCarteira = guia.sNumeroCarteira,
                          sNomePlano = guia.sNomePlano,
                          sNumeroCNS = guia.sNumeroCNS
                      });
            // Null when no guide has this card number; with several matches, the one returned
            // depends on query order.
            return _n.FirstOrDefault();
        }

        public override List<GUIA_GCS_GuiaConsulta> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            return base.ReturnGuiasSemNumeroLote(paginacao);
        }

        public void Dispose()
        {
            base.Dispose();
        }
    }
}
