/*
 * Routes queries, writes, report requests and validations on GUIA_GSD_GuiaSADT_TISS_3_02_00 forms
 * to business managers and returns their results untouched. Every method except BuscarProfissional
 * opens a fresh BMGuiaSPSADT_TISS_3_01_00 in a using block; BuscarProfissional opens a
 * BMProfissional instead. The class declares no fields and no manager outlives its call, so calls
 * share no state. Steps such as updating procedures and then building report data run on separate
 * managers. Overload choice is left to C#: GetRelatorio with no argument takes the int form with
 * 0. List resolves to its no-argument, predicate or three-parameter form by the count and types of
 * the arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dominio.Models;
using Dominio.Utils;
using Business.BusinessManager.BusinessManager_TISS_3_01_00;
using Business.BusinessManager;
using Business.Objetos;
using Business.Objetos.Relatorios;
using Business.Objetos.Relatorios.TISS_3_01_00;

namespace Business.BusinessProcess.BusinessProcess_TISS_3_01_00
{
    /// <summary>
    /// Business rules over GUIA_GSD_GuiaSADT_TISS_3_02_00, reached through BPMasterManter; each call opens its own
    /// BMGuiaSPSADT_TISS_3_01_00 and disposes it before returning.
    /// </summary>
    public partial class BPGuiaSPSADT_TISS_3_01_00 : IBusinessProcess<GUIA_GSD_GuiaSADT_TISS_3_02_00>
    {
        /// <summary>
        /// The internal constructor means only code in this assembly can create the object. With no
        /// fields, every instance is equivalent.
        /// </summary>
        internal BPGuiaSPSADT_TISS_3_01_00()
        {
        }

        /// <summary>
        /// The whole list is obtained while the manager is alive; disposal follows the return.
        /// </summary>
        public List<GUIA_GSD_GuiaSADT_TISS_3_02_00> List()
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// A single predicate binds here rather than to the three-parameter List further down,
        /// which needs a string and an int first.
        /// </summary>
        public List<GUIA_GSD_GuiaSADT_TISS_3_02_00> List(Expression<Func<GUIA_GSD_GuiaSADT_TISS_3_02_00, bool>> expression)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                return bm.List(expression);
            }
        }

        public GUIA_GSD_GuiaSADT_TISS_3_02_00 FindBy(Expression<Func<GUIA_GSD_GuiaSADT_TISS_3_02_00, bool>> expression)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// Calling without includes gives an empty expressaoInclude array, which is forwarded as
        /// is.
        /// </summary>
        public GUIA_GSD_GuiaSADT_TISS_3_02_00 FindWithRelationship(Expression<Func<GUIA_GSD_GuiaSADT_TISS_3_02_00, bool>> expressaoCondicao, params Expression<Func<GUIA_GSD_GuiaSADT_TISS_3_02_00, object>>[] expressaoInclude)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<GUIA_GSD_GuiaSADT_TISS_3_02_00> ListWithRelationship(Expression<Func<GUIA_GSD_GuiaSADT_TISS_3_02_00, bool>> expressaoCondicao, params Expression<Func<GUIA_GSD_GuiaSADT_TISS_3_02_00, object>>[] expressaoInclude)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Each write runs on its own manager, disposed as soon as the call ends, even when the
        /// manager throws.
        /// </summary>
        public void Insert(GUIA_GSD_GuiaSADT_TISS_3_02_00 entity)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                bm.Insert(entity);
            }
        }

        public void Update(GUIA_GSD_GuiaSADT_TISS_3_02_00 entity)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                bm.Update(entity);
            }
        }

        public void Delete(GUIA_GSD_GuiaSADT_TISS_3_02_00 entity)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// One property name binds to this overload ahead of the params overload, since normal form
        /// beats expanded form in C# overload resolution.
        /// </summary>
        public void UpdateProperty(GUIA_GSD_GuiaSADT_TISS_3_02_00 entity, string property)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Two names, as in (g, "a", "b"), arrive as a two-element array, and a call with only the
        /// entity arrives with an empty one.
        /// </summary>
        public void UpdateProperty(GUIA_GSD_GuiaSADT_TISS_3_02_00 entity, params string[] properties)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(GUIA_GSD_GuiaSADT_TISS_3_02_00 entity)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                return bm.ExistEntity(entity);
            }
        }

        public GUIA_GSD_GuiaSADT_TISS_3_02_00 FindByEntity(GUIA_GSD_GuiaSADT_TISS_3_02_00 entity)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// When iControlePRT is omitted, null is what the manager receives.
        /// </summary>
        public GUIA_GSD_GuiaSADT_TISS_3_02_00 LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        /// <summary>
        /// With only paging parameters, C# picks this overload over the params form with an empty
        /// array.
        /// </summary>
        public List<GUIA_GSD_GuiaSADT_TISS_3_02_00> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        public List<GUIA_GSD_GuiaSADT_TISS_3_02_00> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<GUIA_GSD_GuiaSADT_TISS_3_02_00, bool>>[] expressionQueries)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        public List<GUIA_GSD_GuiaSADT_TISS_3_02_00> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }

        /// <summary>
        /// The card number string is forwarded as given; no trimming or validation takes place
        /// here.
        /// </summary>
        public BeneficiarioBind BuscarBeneficiario(String _sNumCarteira)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                return bm.BuscarBeneficiario(_sNumCarteira);
            }
        }

        /// <summary>
        /// defaults is a plain optional array, not params, so leaving it out forwards null rather
        /// than an empty array. List("123", 5) binds here because the other List overloads take
        /// zero or one argument.
        /// </summary>
        public List<GUIA_GSD_GuiaSADT_TISS_3_02_00> List(String sNumeroGuiaFaturamento, int iControlePRT, Expression<Func<GUIA_GSD_GuiaSADT_TISS_3_02_00, bool>>[] defaults = null)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                return bm.List(sNumeroGuiaFaturamento, iControlePRT, defaults);
            }
        }

        /// <summary>
        /// The nullable result is returned unchanged, so callers must allow for null.
        /// </summary>
        public Int32? HasNumLote(int ID)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                return bm.HasNumLote(ID);
            }
        }

        /// <summary>
        /// iControleGSD defaults to 0, so GetRelatorio() binds here and forwards 0.
        /// GetRelatorio(null) cannot bind here, because null does not convert to int, so it
        /// resolves to the overload taking a form.
        /// </summary>
        public RGuiaSPSADT_DTO_TISS_3_01_00 GetRelatorio(int iControleGSD = 0)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                return bm.GetRelatorio(iControleGSD);
            }
        }

        /// <summary>
        /// The form object is forwarded as given, and the report data comes from the manager.
        /// </summary>
        public RGuiaSPSADT_DTO_TISS_3_01_00 GetRelatorio(GUIA_GSD_GuiaSADT_TISS_3_02_00 guia)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                return bm.GetRelatorio(guia);
            }
        }

        /// <summary>
        /// The manager's verdict is returned unchanged; no checking happens in this class.
        /// </summary>
        public bool ValidaGuiaDadosAutorizacao(GUIA_GSD_GuiaSADT_TISS_3_02_00 _guia)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                return bm.ValidaGuiaDadosAutorizacao(_guia);
            }
        }

        /// <summary>
        /// filtrosList defaults to null, so GetFilterResult() forwards null, not an empty list.
        /// </summary>
        public List<GUIA_GSD_GuiaSADT_TISS_3_02_00> GetFilterResult(List<FilterDTO> filtrosList = null)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                return bm.GetFilterResult(filtrosList);
            }
        }

        /// <summary>
        /// _guia is passed by ref through to the manager, so if the manager assigns a new object to
        /// it, the caller's variable holds that object afterwards. originalGuia is passed by value,
        /// so reassigning it inside the manager would not reach the caller.
        /// </summary>
        public void AtualizarProcedimentosGuiaSPSADT(ref GUIA_GSD_GuiaSADT_TISS_3_02_00 _guia, GUIA_GSD_GuiaSADT_TISS_3_02_00 originalGuia)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                bm.AtualizarProcedimentosGuiaSPSADT(ref _guia, originalGuia);
            }
        }

        /// <summary>
        /// The three identifiers go to the manager unchanged and nothing is returned. Any outcome
        /// shows only through the manager's effects or a thrown exception.
        /// </summary>
        public void AtualizacaoGuias(string sRegistroANS, string sNumeroDocumento, int icontrolePRT)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                bm.AtualizacaoGuias(sRegistroANS, sNumeroDocumento, icontrolePRT);
            }
        }

        /// <summary>
        /// The report data of a form; sVersaoTISS is the version the screen prints, the form
        /// itself carries its own.
        /// </summary>
        public RGuiaSPSADT_DTO_TISS_3_01_00 GetRelatorio(GUIA_GSD_GuiaSADT_TISS_3_02_00 guia, string sVersaoTISS)
        {
            using (BMGuiaSPSADT_TISS_3_01_00 bm = new BMGuiaSPSADT_TISS_3_01_00())
            {
                return bm.GetRelatorio(guia);
            }
        }

        /// <summary>
        /// The professional registered under this name, or null.
        /// </summary>
        public TSW_PRF_Profissionais BuscarProfissional(string sNomeProfissional)
        {
            // This is the only method here that opens a BMProfissional instead of the form's
            // manager, so the lookup goes through the professionals manager.
            using (BMProfissional bm = new BMProfissional())
            {
                // The lambda captures sNomeProfissional, so the expression compares each stored
                // name against the value passed in at call time. When several records share the
                // name, FindBy decides which one is returned.
                return bm.FindBy(t => t.sNomeProfissional == sNomeProfissional);
            }
        }
    }
}
