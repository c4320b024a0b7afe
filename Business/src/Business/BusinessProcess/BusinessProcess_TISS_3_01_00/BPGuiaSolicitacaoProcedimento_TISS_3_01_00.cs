/*
 * Serves GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 records through pass-through operations for
 * listing, single lookup, relationship loading, paged grids, writes, beneficiary search and
 * billing export. Every public method creates a fresh BMGuiaSolicitacaoProcedimento_TISS_3_01_00
 * in a using block, hands it its arguments unchanged and returns its result, so the manager is
 * disposed whether the call returns or throws. No field is declared beside these methods, so they
 * keep no state and need no call order. Two calls in a row, such as FindBy then Update, run on two
 * separate managers. Only IsExport adds logic of its own: it reads the stored row back and tests
 * its export flag.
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
    /// Business rules over GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00, reached through BPMasterManter; each call opens its own
    /// BMGuiaSolicitacaoProcedimento_TISS_3_01_00 and disposes it before returning.
    /// </summary>
    public partial class BPGuiaSolicitacaoProcedimento_TISS_3_01_00 : IBusinessProcess<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00>
    {
        /// <summary>
        /// Being internal, this constructor can be called only from code in the same assembly.
        /// </summary>
        internal BPGuiaSolicitacaoProcedimento_TISS_3_01_00()
        {
        }

        /// <summary>
        /// No filter or ordering is added at this layer; the list is the manager's result as is.
        /// </summary>
        public List<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00> List()
        {
            using (BMGuiaSolicitacaoProcedimento_TISS_3_01_00 bm = new BMGuiaSolicitacaoProcedimento_TISS_3_01_00())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The filter is typed as an Expression rather than a Func, so the manager receives the
        /// predicate's structure and not just a callable delegate.
        /// </summary>
        public List<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00> List(Expression<Func<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00, bool>> expression)
        {
            using (BMGuiaSolicitacaoProcedimento_TISS_3_01_00 bm = new BMGuiaSolicitacaoProcedimento_TISS_3_01_00())
            {
                return bm.List(expression);
            }
        }

        /// <summary>
        /// IsExport below calls the same manager method with a key predicate and treats a null
        /// result as no saved row.
        /// </summary>
        public GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 FindBy(Expression<Func<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00, bool>> expression)
        {
            using (BMGuiaSolicitacaoProcedimento_TISS_3_01_00 bm = new BMGuiaSolicitacaoProcedimento_TISS_3_01_00())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// expressaoInclude is a params array that is forwarded as one array. When no include
        /// expressions are given, C# passes an empty array rather than null.
        /// </summary>
        public GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 FindWithRelationship(Expression<Func<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00, bool>> expressaoCondicao, params Expression<Func<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00, object>>[] expressaoInclude)
        {
            using (BMGuiaSolicitacaoProcedimento_TISS_3_01_00 bm = new BMGuiaSolicitacaoProcedimento_TISS_3_01_00())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Takes the same inputs as FindWithRelationship but returns every match as a list instead
        /// of one entity.
        /// </summary>
        public List<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00> ListWithRelationship(Expression<Func<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00, bool>> expressaoCondicao, params Expression<Func<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00, object>>[] expressaoInclude)
        {
            using (BMGuiaSolicitacaoProcedimento_TISS_3_01_00 bm = new BMGuiaSolicitacaoProcedimento_TISS_3_01_00())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Returns nothing. An exception thrown by the manager leaves this method only after the
        /// using block has disposed bm.
        /// </summary>
        public void Insert(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 entity)
        {
            using (BMGuiaSolicitacaoProcedimento_TISS_3_01_00 bm = new BMGuiaSolicitacaoProcedimento_TISS_3_01_00())
            {
                bm.Insert(entity);
            }
        }

        /// <summary>
        /// The caller's entity object goes to the manager as given; this layer neither checks it
        /// nor copies it first.
        /// </summary>
        public void Update(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 entity)
        {
            using (BMGuiaSolicitacaoProcedimento_TISS_3_01_00 bm = new BMGuiaSolicitacaoProcedimento_TISS_3_01_00())
            {
                bm.Update(entity);
            }
        }

        /// <summary>
        /// Deletion is requested with the entity object itself, not with a key value.
        /// </summary>
        public void Delete(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 entity)
        {
            using (BMGuiaSolicitacaoProcedimento_TISS_3_01_00 bm = new BMGuiaSolicitacaoProcedimento_TISS_3_01_00())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A call with exactly one name, such as UpdateProperty(g, "sExportarFat"), binds here
        /// rather than to the params overload. C# prefers a method applicable in its normal form
        /// over one applicable only in expanded form.
        /// </summary>
        public void UpdateProperty(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 entity, string property)
        {
            using (BMGuiaSolicitacaoProcedimento_TISS_3_01_00 bm = new BMGuiaSolicitacaoProcedimento_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// UpdateProperty(g) with no names can only bind here and yields an empty array.
        /// UpdateProperty(g, "a", "b") builds the array {"a", "b"}, and an explicit string[] is
        /// forwarded as is.
        /// </summary>
        public void UpdateProperty(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 entity, params string[] properties)
        {
            using (BMGuiaSolicitacaoProcedimento_TISS_3_01_00 bm = new BMGuiaSolicitacaoProcedimento_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// Takes a whole entity rather than a predicate; the manager decides how the entity is
        /// matched to stored rows.
        /// </summary>
        public bool ExistEntity(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 entity)
        {
            using (BMGuiaSolicitacaoProcedimento_TISS_3_01_00 bm = new BMGuiaSolicitacaoProcedimento_TISS_3_01_00())
            {
                return bm.ExistEntity(entity);
            }
        }

        /// <summary>
        /// Counterpart of ExistEntity that returns the matched entity instead of a bool.
        /// </summary>
        public GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 FindByEntity(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 entity)
        {
            using (BMGuiaSolicitacaoProcedimento_TISS_3_01_00 bm = new BMGuiaSolicitacaoProcedimento_TISS_3_01_00())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// _defaultOrderBy is a plain string, so the compiler cannot check it against the entity's
        /// members. When iControlePRT is omitted, null is forwarded.
        /// </summary>
        public GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMGuiaSolicitacaoProcedimento_TISS_3_01_00 bm = new BMGuiaSolicitacaoProcedimento_TISS_3_01_00())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        /// <summary>
        /// A call with only a PagingParameters binds here rather than to the params overload below,
        /// because normal form beats expanded form.
        /// </summary>
        public List<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMGuiaSolicitacaoProcedimento_TISS_3_01_00 bm = new BMGuiaSolicitacaoProcedimento_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Each trailing predicate becomes one element of expressionQueries, in argument order.
        /// With no trailing predicates, the overload above is chosen instead.
        /// </summary>
        public List<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00, bool>>[] expressionQueries)
        {
            using (BMGuiaSolicitacaoProcedimento_TISS_3_01_00 bm = new BMGuiaSolicitacaoProcedimento_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Only paging input is passed; the manager alone decides which rows come back.
        /// </summary>
        public List<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMGuiaSolicitacaoProcedimento_TISS_3_01_00 bm = new BMGuiaSolicitacaoProcedimento_TISS_3_01_00())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }

        /// <summary>
        /// defaults is an ordinary optional array, not params, so extra predicates must be passed
        /// as an explicit array or omitted as null. The filters before it are forwarded in the same
        /// order.
        /// </summary>
        public List<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00> List(DateTime dataInicial, DateTime dataFinal, string situacao, string complemento, string faturado, int iControlePRT, Expression<Func<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00, bool>>[] defaults = null)
        {
            using (BMGuiaSolicitacaoProcedimento_TISS_3_01_00 bm = new BMGuiaSolicitacaoProcedimento_TISS_3_01_00())
            {
                return bm.List(dataInicial, dataFinal, situacao, complemento, faturado, iControlePRT, defaults);
            }
        }

        /// <summary>
        /// Argument types decide between this overload and the date-range List: (string, string,
        /// int) binds here, while (DateTime, DateTime, ...) binds above.
        /// </summary>
        public List<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00> List(string guiaPrestador, string guiaOperadora, int iControlePRT, Expression<Func<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00, bool>>[] defaults = null)
        {
            using (BMGuiaSolicitacaoProcedimento_TISS_3_01_00 bm = new BMGuiaSolicitacaoProcedimento_TISS_3_01_00())
            {
                return bm.List(guiaPrestador, guiaOperadora, iControlePRT, defaults);
            }
        }

        /// <summary>
        /// _sNumCarteira is passed to the manager untouched, and the result is a BeneficiarioBind
        /// rather than a guide entity.
        /// </summary>
        public BeneficiarioBind BuscarBeneficiario(string _sNumCarteira)
        {
            using (BMGuiaSolicitacaoProcedimento_TISS_3_01_00 bm = new BMGuiaSolicitacaoProcedimento_TISS_3_01_00())
            {
                return bm.BuscarBeneficiario(_sNumCarteira);
            }
        }

        /// <summary>
        /// The returned string comes straight from the manager and is not inspected here.
        /// </summary>
        public string ExportarFaturamento(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 _guia, string tipoDocumentoContratadoExec)
        {
            using (BMGuiaSolicitacaoProcedimento_TISS_3_01_00 bm = new BMGuiaSolicitacaoProcedimento_TISS_3_01_00())
            {
                return bm.ExportarFaturamento(_guia, tipoDocumentoContratadoExec);
            }
        }

        /// <summary>
        /// True when the request, as saved, was already exported to a billing form
        /// (ExportarFaturamento sets sExportarFat to "SIM").
        /// </summary>
        public bool IsExport(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 guia)
        {
            using (BMGuiaSolicitacaoProcedimento_TISS_3_01_00 bm = new BMGuiaSolicitacaoProcedimento_TISS_3_01_00())
            {
                // Reads the stored row by iControleGSS instead of trusting the passed object, so
                // an unsaved flag change on guia does not count. guia must not be null, because
                // the predicate reads its key.
                GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 salva = bm.FindBy(t => t.iControleGSS == guia.iControleGSS);
                // The literal is the receiver, so a null sExportarFat gives false instead of
                // throwing. The comparison is ordinal and case-sensitive, so "sim" or "SIM " also
                // gives false. When no row matches, the result is false as well.
                return salva != null && "SIM".Equals(salva.sExportarFat);
            }
        }
    }
}
