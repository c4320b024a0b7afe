/*
 * Sends the batch entity's queries and writes to a new BMLotes per call, like the other business
 * processes. Two further methods work on the batch-number sequence directly through a Conexao.
 * GetNextSequenceValue only reads the sequence behind the inumerolote column of
 * guia_ltg_lotesguias, and ResetarNumeroLote moves it. The two agree: after ResetarNumeroLote(n) a
 * read gives n + 1, and after a reset with 0 it gives 1. The class has no fields, so no state is
 * kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dominio.Models;
using Dominio.Utils;
using Business.BusinessManager;
using Business.Objetos;

namespace Business.BusinessProcess
{
    /// <summary>
    /// Business rules over GUIA_LTG_LotesGuias, reached through BPMasterManter; each call opens its own
    /// BMLotes and disposes it before returning.
    /// </summary>
    public partial class BPLotes : IBusinessProcess<GUIA_LTG_LotesGuias>
    {
        /// <summary>
        /// Internal, so only code in the Business assembly can construct it.
        /// </summary>
        internal BPLotes()
        {
        }

        public List<GUIA_LTG_LotesGuias> List()
        {
            using (BMLotes bm = new BMLotes())
            {
                return bm.List();
            }
        }

        public List<GUIA_LTG_LotesGuias> List(Expression<Func<GUIA_LTG_LotesGuias, bool>> expression)
        {
            using (BMLotes bm = new BMLotes())
            {
                return bm.List(expression);
            }
        }

        public GUIA_LTG_LotesGuias FindBy(Expression<Func<GUIA_LTG_LotesGuias, bool>> expression)
        {
            using (BMLotes bm = new BMLotes())
            {
                return bm.FindBy(expression);
            }
        }

        public GUIA_LTG_LotesGuias FindWithRelationship(Expression<Func<GUIA_LTG_LotesGuias, bool>> expressaoCondicao, params Expression<Func<GUIA_LTG_LotesGuias, object>>[] expressaoInclude)
        {
            using (BMLotes bm = new BMLotes())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<GUIA_LTG_LotesGuias> ListWithRelationship(Expression<Func<GUIA_LTG_LotesGuias, bool>> expressaoCondicao, params Expression<Func<GUIA_LTG_LotesGuias, object>>[] expressaoInclude)
        {
            using (BMLotes bm = new BMLotes())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(GUIA_LTG_LotesGuias entity)
        {
            using (BMLotes bm = new BMLotes())
            {
                bm.Insert(entity);
            }
        }

        public void Update(GUIA_LTG_LotesGuias entity)
        {
            using (BMLotes bm = new BMLotes())
            {
                bm.Update(entity);
            }
        }

        public void Delete(GUIA_LTG_LotesGuias entity)
        {
            using (BMLotes bm = new BMLotes())
            {
                bm.Delete(entity);
            }
        }

        public void UpdateProperty(GUIA_LTG_LotesGuias entity, string property)
        {
            using (BMLotes bm = new BMLotes())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// A call with a single property name binds to the string overload above, not to this
        /// params form; either way BMLotes.UpdateProperty receives the names.
        /// </summary>
        public void UpdateProperty(GUIA_LTG_LotesGuias entity, params string[] properties)
        {
            using (BMLotes bm = new BMLotes())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(GUIA_LTG_LotesGuias entity)
        {
            using (BMLotes bm = new BMLotes())
            {
                return bm.ExistEntity(entity);
            }
        }

        public GUIA_LTG_LotesGuias FindByEntity(GUIA_LTG_LotesGuias entity)
        {
            using (BMLotes bm = new BMLotes())
            {
                return bm.FindByEntity(entity);
            }
        }

        public GUIA_LTG_LotesGuias LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMLotes bm = new BMLotes())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<GUIA_LTG_LotesGuias> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMLotes bm = new BMLotes())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        public List<GUIA_LTG_LotesGuias> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<GUIA_LTG_LotesGuias, bool>>[] expressionQueries)
        {
            using (BMLotes bm = new BMLotes())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        public List<GUIA_LTG_LotesGuias> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMLotes bm = new BMLotes())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }

        /// <summary>
        /// If defaults is left out, it reaches the manager as null, not as an empty array, because
        /// it is an optional parameter and not params.
        /// </summary>
        public List<GUIA_LTG_LotesGuias> List(int iNumeroLote, int iControlePRT, Expression<Func<GUIA_LTG_LotesGuias, bool>>[] defaults = null)
        {
            using (BMLotes bm = new BMLotes())
            {
                return bm.List(iNumeroLote, iControlePRT, defaults);
            }
        }

        /// <summary>
        /// If no argument is given, batch number 0 is passed on to the manager.
        /// </summary>
        public REntregaFaturamento_DTO GetRelatorio(int iNumeroLote = 0)
        {
            using (BMLotes bm = new BMLotes())
            {
                return bm.GetRelatorio(iNumeroLote);
            }
        }

        /// <summary>
        /// In the same way, a missing filter list is passed on as null.
        /// </summary>
        public List<GUIA_LTG_LotesGuias> GetFilterResult(List<FilterDTO> filtrosList = null)
        {
            using (BMLotes bm = new BMLotes())
            {
                return bm.GetFilterResult(filtrosList);
            }
        }

        /// <summary>
        /// Number the next batch will take: the value after the last one drawn from the batch
        /// number sequence, or 1 when none was drawn yet.
        /// </summary>
        public int GetNextSequenceValue()
        {
            // Uses its own Conexao rather than a BMLotes, because the query reads the PostgreSQL
            // sequence and not the entity set.
            using (Conexao db = new Conexao())
            {
                // pg_get_serial_sequence finds the sequence that owns the inumerolote column.
                // pg_sequence_last_value returns its last value, or SQL NULL when nothing has been
                // drawn since creation or since a setval with false. The {0} and {1} placeholders
                // become query parameters. Reading does not advance the sequence, so repeated
                // calls return the same number.
                long? ultimo = db.Database.SqlQuery<long?>("SELECT pg_sequence_last_value(pg_get_serial_sequence({0}, {1})::regclass)", "guia_ltg_lotesguias", "inumerolote").FirstOrDefault();
                // Example: a last value of 41 gives 42; NULL, as after ResetarNumeroLote(0), gives
                // 1.
                return ultimo.HasValue ? (int)ultimo.Value + 1 : 1;
            }
        }

        /// <summary>
        /// Sets the batch number sequence so that the next batch takes iUltimoNumeroLote + 1.
        /// </summary>
        public void ResetarNumeroLote(int iUltimoNumeroLote)
        {
            using (Conexao db = new Conexao())
            {
                // Zero and negative numbers both take the else branch. setval(seq, 57, true) marks
                // 57 as drawn, so the next nextval gives 58. setval(seq, 1, false) makes the next
                // nextval give 1 and leaves no last value, which GetNextSequenceValue reads as
                // NULL and turns into 1. SqlQuery sends nothing until it is enumerated, so
                // FirstOrDefault is what runs each setval.
                if (iUltimoNumeroLote > 0)
                    db.Database.SqlQuery<long>("SELECT setval(pg_get_serial_sequence({0}, {1}), {2}, true)", "guia_ltg_lotesguias", "inumerolote", (long)iUltimoNumeroLote).FirstOrDefault();
                else
                    db.Database.SqlQuery<long>("SELECT setval(pg_get_serial_sequence({0}, {1}), 1, false)", "guia_ltg_lotesguias", "inumerolote").FirstOrDefault();
            }
        }
    }
}
