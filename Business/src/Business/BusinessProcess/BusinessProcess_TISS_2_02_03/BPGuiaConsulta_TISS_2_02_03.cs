/*
 * Business operations for consultation guides (GUIA_GCS_GuiaConsulta). Most methods open a new
 * BMGuiaConsulta in a using block, forward one call to it and dispose it, so no manager instance
 * is shared between calls. GetFilterResult turns a list of FilterDTO into a dynamic LINQ Where
 * string with positional parameters. GetRelatorio copies a guide into a report DTO and swaps its
 * code fields for descriptions from lookup managers. AtualizacaoGuias moves guides from other
 * provider records with the same document number onto each matching provider, adjusting or
 * deleting the lots they leave and putting them into lots returned by _RI.GeraLoteMigracao.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using Dominio;
using Business.Library;
using Business.BusinessManager;
using Business.BusinessManager.BusinessManager_TISS_2_02_03;
using Business.Objetos.Relatorios;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs;
using System.Linq.Dynamic.Core;
using Business.Objetos;
using Newtonsoft.Json;

namespace Business.BusinessProcess.BusinessProcess_TISS_2_02_03
{
    public class BPGuiaConsulta_TISS_2_02_03 : IBusinessProcess<GUIA_GCS_GuiaConsulta>
    {
        /// <summary>
        /// Entity type handled by this process; set once by the static constructor before any
        /// member is used, and only this class can change it.
        /// </summary>
        public static Type Flag { get; private set; }

        /// <summary>
        /// Internal, so instances can only be created inside this assembly.
        /// </summary>
        internal BPGuiaConsulta_TISS_2_02_03()
        {
        }

        static BPGuiaConsulta_TISS_2_02_03()
        {
            Flag = typeof(GUIA_GCS_GuiaConsulta);
        }

        /// <summary>
        /// The include expressions are passed through unchanged, so the manager decides which
        /// related entities come back with the match.
        /// </summary>
        public virtual GUIA_GCS_GuiaConsulta FindWithRelationship(Expression<Func<GUIA_GCS_GuiaConsulta, bool>> expressaoCondicao,
                                            params Expression<Func<GUIA_GCS_GuiaConsulta, Object>>[] expressaoInclude)
        {
            using (BMGuiaConsulta bmGuiaConsulta = new BMGuiaConsulta())
            {
                return bmGuiaConsulta.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<GUIA_GCS_GuiaConsulta> GetFilterResult(List<FilterDTO> filtrosList = null)
        {
            List<GUIA_GCS_GuiaConsulta> lTries = new List<GUIA_GCS_GuiaConsulta>();

            using (Conexao db = new Conexao())
            {
                int j = 0;
                StringBuilder builder = new StringBuilder();
                filtrosList = filtrosList ?? new List<FilterDTO>();
                object[] param = new object[filtrosList.Count()];

                IQueryable<GUIA_GCS_GuiaConsulta> query = db.Set<GUIA_GCS_GuiaConsulta>().AsQueryable<GUIA_GCS_GuiaConsulta>();

                string condcional = string.Empty;

                foreach (var f in filtrosList)
                {
                    // Reset for every filter so the previous filter's connector is not appended
                    // again.
                    condcional = string.Empty;
                    //Se o valor do campo condicional nao for vazio e a quantidade de condicoes forem diferente da quantidade da lista, pegue o valor do campo
                    //para jogar na proxima condcao
                    if (!string.IsNullOrEmpty(f.Condicional) && j < filtrosList.Count() - 1)
                    {
                        condcional = " " + f.Condicional + " ";
                    }
                    else if (")".Equals(f.Condicional)) //Se for o ultimo item e o valor do campo condicional for igual a ')', coloque o caracter
                    {
                        condcional = ")";
                    }

                    // Equality and the emission date use infix syntax and keep the value's own
                    // type, so dates compare as dates; every other operator is called as a method
                    // on the field, with the value turned into a string.
                    if (f.Operador.Equals("=") || f.Field.Equals("dDataEmissaoGuia"))
                    {
                        builder.Append(f.Field + f.Operador + "@" + j + condcional);
                        param[j] = f.Valor;
                    }
                    else
                    {
                        builder.Append(f.Field + "." + f.Operador + "(@" + j + ")" + condcional);
                        param[j] = f.Valor.ToString();
                    }
                    j++;
                }
                // ToList runs the query while the connection is still open, so the returned list
                // does not depend on the disposed context.
                lTries = builder.Length > 0 ? query.Where(builder.ToString(), param).ToList<GUIA_GCS_GuiaConsulta>() : query.ToList<GUIA_GCS_GuiaConsulta>();
            }
            return lTries;
        }

        /// <summary>
        /// Returns the lot number of the guide with this iControleGCS, which is null when the guide
        /// is in no lot; a missing guide throws ExceptionTratada built from the "MSG01" message
        /// rather than returning null.
        /// </summary>
        public int? HasNumLote(int ID)
        {
            using (BMGuiaConsulta bmGuiaConsulta = new BMGuiaConsulta())
            {
                GUIA_GCS_GuiaConsulta recursoGlosa = bmGuiaConsulta.FindBy(t => t.iControleGCS == ID);

                if (recursoGlosa != null)
                {
                    return recursoGlosa.iNumeroLote;
                }
                else
                {
                    throw new ExceptionTratada(_RI.Mensagem("MSG01"));
                }
            }
        }

        public List<GUIA_GCS_GuiaConsulta> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMGuiaConsulta bmGuiaConsulta = new BMGuiaConsulta())
            {
                // The provider filter is applied to what the manager returns, keeping only guides
                // whose iControlePRT equals paginacao.iControlePRT.
                return bmGuiaConsulta.ReturnGuiasSemNumeroLote(paginacao).Where(t => t.iControlePRT == paginacao.iControlePRT).ToList();
            }
        }

        public RGuiaConsulta_DTO_TISS_2_02_03 GetRelatorio(GUIA_GCS_GuiaConsulta _gui)
        {
            // The JSON round trip copies properties with matching names into a new DTO, so the
            // code fields below can be replaced without touching the guide passed in.
            RGuiaConsulta_DTO_TISS_2_02_03 relatorio = JsonConvert.DeserializeObject<RGuiaConsulta_DTO_TISS_2_02_03>(JsonConvert.SerializeObject(_gui));

            // BUSCA TIPO DE CONSULTA
            using (BMTipoConsulta bmtipoConsulta = new BMTipoConsulta())
            {
                // Empty codes are left as they are. A non-empty code must exist in the lookup
                // table, because FirstOrDefault returns null when nothing matches and its
                // description is read directly.
                if (!string.IsNullOrEmpty(relatorio.sCodigoTipoConsulta))
                {
                    // The whole lookup table is loaded with List() and searched in memory; the
                    // code field then holds the description, not the code.
                    relatorio.sCodigoTipoConsulta = bmtipoConsulta.List().Where(t => t.sCodigoTipoConsulta == relatorio.sCodigoTipoConsulta).FirstOrDefault().sDescricaoTipoConsulta;
                }
            }

            // BUSCA TIPO DE DOENÇA
            using (BMTipoDoenca bmtipoDoenca = new BMTipoDoenca())
            {
                if (!string.IsNullOrEmpty(relatorio.sCodigoTipoDoenca))
                {
                    relatorio.sCodigoTipoDoenca = bmtipoDoenca.List().Where(t => t.sCodigoTipoDoenca == relatorio.sCodigoTipoDoenca).FirstOrDefault().sDescricaoTipoDoenca;
                }
            }

            // BUSCA TEMPO DE DOENÇA
            using (BMTempoDoenca bmtempoDoenca = new BMTempoDoenca())
            {
                if (!string.IsNullOrEmpty(relatorio.sCodigoTempoDoenca))
                {
                    relatorio.sCodigoTempoDoenca = bmtempoDoenca.List().Where(t => t.sCodigoTempoDoenca == relatorio.sCodigoTempoDoenca).FirstOrDefault().sDescricaoTempoDoenca;
                }
            }

            // BUSCA INDICADOR DE ACIDENTE
            using (BMIndicadorAcidente bmIndicadorAcidente = new BMIndicadorAcidente())
            {
                if (!string.IsNullOrEmpty(relatorio.sCodigoIndicacaoAcidente))
                {
                    relatorio.sCodigoIndicacaoAcidente = bmIndicadorAcidente.List().Where(t => t.sCodigoIndicacaoAcidente == relatorio.sCodigoIndicacaoAcidente).FirstOrDefault().sDescricaoIndicacaoAcidente;
                }
            }

            // BUSCA TIPO DE SAIDA
            using (BMTipoSaidaConsulta bmTipoSaidaConsulta = new BMTipoSaidaConsulta())
            {
                if (!string.IsNullOrEmpty(relatorio.sCodigoTipoSaida))
                {
                    // The lookup entity's properties are spelled sCodigoTiposaida and
                    // sDescricaoTiposaida, unlike the DTO's sCodigoTipoSaida.
                    relatorio.sCodigoTipoSaida = bmTipoSaidaConsulta.List().Where(t => t.sCodigoTiposaida == relatorio.sCodigoTipoSaida).FirstOrDefault().sDescricaoTiposaida;
                }
            }

            return relatorio;
        }

        /// <summary>
        /// Insert, Delete and Update each forward to a fresh manager, so consecutive calls do not
        /// share one manager.
        /// </summary>
        public void Insert(GUIA_GCS_GuiaConsulta guia)
        {
            using (BMGuiaConsulta bmGuiaConsulta = new BMGuiaConsulta())
            {
                bmGuiaConsulta.Insert(guia);
            }
        }

        public void Delete(GUIA_GCS_GuiaConsulta guia)
        {
            using (BMGuiaConsulta bmGuiaConsulta = new BMGuiaConsulta())
            {
                bmGuiaConsulta.Delete(guia);
            }
        }

        public void Update(GUIA_GCS_GuiaConsulta guia)
        {
            using (BMGuiaConsulta bmGuiaConsulta = new BMGuiaConsulta())
            {
                bmGuiaConsulta.Update(guia);
            }
        }

        /// <summary>
        /// Static, so it can be called without an instance; the property name is passed through to
        /// the manager, which decides what is saved.
        /// </summary>
        public static void UpdateProperty(GUIA_GCS_GuiaConsulta guia, string _property)
        {
            using (BMGuiaConsulta bmGuiaConsulta = new BMGuiaConsulta())
            {
                bmGuiaConsulta.UpdateProperty(guia, _property);
            }
        }

        public List<GUIA_GCS_GuiaConsulta> List()
        {
            using (BMGuiaConsulta bmGuiaConsulta = new BMGuiaConsulta())
            {
                return bmGuiaConsulta.List();
            }
        }

        public List<GUIA_GCS_GuiaConsulta> List(Expression<Func<GUIA_GCS_GuiaConsulta, bool>> expression)
        {
            using (BMGuiaConsulta bmGuiaConsulta = new BMGuiaConsulta())
            {
                return bmGuiaConsulta.List(expression);
            }
        }

        public List<GUIA_GCS_GuiaConsulta> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMGuiaConsulta bmGuiaConsulta = new BMGuiaConsulta())
            {
                return bmGuiaConsulta.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// The ordering string and optional provider id go to the manager unchanged.
        /// </summary>
        public GUIA_GCS_GuiaConsulta LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMGuiaConsulta bmGuiaConsulta = new BMGuiaConsulta())
            {
                return bmGuiaConsulta.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public bool ExistEntity(GUIA_GCS_GuiaConsulta guia)
        {
            using (BMGuiaConsulta bmGuiaConsulta = new BMGuiaConsulta())
            {
                return bmGuiaConsulta.ExistEntity(guia);
            }
        }

        public GUIA_GCS_GuiaConsulta FindByEntity(GUIA_GCS_GuiaConsulta guia)
        {
            using (BMGuiaConsulta bmGuiaConsulta = new BMGuiaConsulta())
            {
                return bmGuiaConsulta.FindByEntity(guia);
            }
        }

        /// <summary>
        /// Looks up a beneficiary by card number through the guide manager.
        /// </summary>
        public BeneficiarioBind BuscarBeneficiario(string _sNumCarteira)
        {
            using (BMGuiaConsulta bmGuiaConsulta = new BMGuiaConsulta())
            {
                return bmGuiaConsulta.BuscarBeneficiario(_sNumCarteira);
            }
        }
        public GUIA_GCS_GuiaConsulta FindBy(Expression<Func<GUIA_GCS_GuiaConsulta, bool>> expression)
        {
            using (BMGuiaConsulta bmGuiaConsulta = new BMGuiaConsulta())
            {
                return bmGuiaConsulta.FindBy(expression);
            }
        }

        #region métodos não implementados

        public IQueryable<GUIA_GCS_GuiaConsulta> Find(Expression<Func<GUIA_GCS_GuiaConsulta, bool>> expression)
        {
            throw new NotImplementedException();
        }

        public IQueryable<GUIA_GCS_GuiaConsulta> ListIqueryable()
        {
            throw new NotImplementedException();
        }

        public IEnumerable<GUIA_GCS_GuiaConsulta> ListIEnumerable()
        {
            throw new NotImplementedException();
        }

        public GUIA_GCS_GuiaConsulta FindWithoutSessionByExpression(Expression<Func<GUIA_GCS_GuiaConsulta, bool>> expression)
        {
            throw new NotImplementedException();
        }

        public GUIA_GCS_GuiaConsulta FindWithoutSessionByEntity(GUIA_GCS_GuiaConsulta Entity)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<GUIA_GCS_GuiaConsulta> GetServerSide(PagingParameters paginacao)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<GUIA_GCS_GuiaConsulta> GetServerSide(PagingParameters paginacao, params Expression<Func<GUIA_GCS_GuiaConsulta, bool>>[] expressionQueries)
        {
            throw new NotImplementedException();
        }
        #endregion
        /// <summary>
        /// The lot manager and the three h variables are shared by every provider in the loop;
        /// bmlot is disposed only after all providers are handled.
        /// </summary>
        public void AtualizacaoGuias(string sRegistroANS, string sNumeroDocumento, int icontrolePRT)
        {
            List<GUIA_LTG_LotesGuias> hListAposTroca = null;
            bool hZerado = false;
            GUIA_LTG_LotesGuias hNumeroLote = null;
            BMLotes bmlot = new BMLotes();

            List<TSW_PRT_Prestadores> _prestadores;
            using (Conexao db = new Conexao())
            {
                // Every provider record with this document number, each processed in turn. The
                // operator is included because prestador.TSW_OPR_Operadoras is read after this
                // context is disposed.
                _prestadores = db.TSW_PRT_Prestadores.Include("TSW_OPR_Operadoras").Where(t => t.sNumeroDocumento.Equals(sNumeroDocumento)).ToList();
            }

            foreach (TSW_PRT_Prestadores prestador in _prestadores)
            {
                // One guide manager per provider, disposed at the end of that provider's
                // iteration.
                BMGuiaConsulta bmGuiaConsulta = new BMGuiaConsulta();
                List<GUIA_GCS_GuiaConsulta> _listGuias = null;

                using (Conexao db = new Conexao())
                {
                    // Guides paid by this provider's operator and issued under the same document
                    // number, but held by a different provider record, are the ones to move. The
                    // provider and lot are loaded with them because both are read below.
                    _listGuias = bmGuiaConsulta.ListWithRelationship(t => t.sRegistroANS.Equals(prestador.TSW_OPR_Operadoras.sCodFontePagadora)
                                                                   && t.TSW_PRT_Prestadores.sNumeroDocumento.Equals(prestador.sNumeroDocumento)
                                                                   && t.iControlePRT != prestador.iControlePRT,
                                                                    new Expression<Func<GUIA_GCS_GuiaConsulta, object>>[]
                                                              {
                                            t => t.TSW_PRT_Prestadores,
                                            t => t.GUIA_LTG_LotesGuias,
                                                              });
                }
                if (_listGuias != null && _listGuias.Count > 0)
                {
                    try
                    {
                        // Only guides already in a lot are grouped, one group per lot number, and
                        // passed on; the returned lots are used after the guides are moved.
                        var agrupamentoGuias = _listGuias.Where(t =>
                        t.GUIA_LTG_LotesGuias != null).GroupBy(t => t.iNumeroLote).ToList();

                        if (agrupamentoGuias != null)
                        {
                            hListAposTroca = _RI.GeraLoteMigracao(agrupamentoGuias, prestador, sRegistroANS, "GUIA DE CONSULTA", "iControleGCS");
                        }
                    }
                    catch (Exception)
                    {
                        throw;
                    }

                    foreach (GUIA_GCS_GuiaConsulta guia in _listGuias)
                    {
                        // Moves the guide to the current provider; the loaded provider reference
                        // is cleared so it no longer points at the old provider when the guide is
                        // saved.
                        guia.iControlePRT = prestador.iControlePRT;
                        guia.TSW_PRT_Prestadores = null;
                        // The old lot is touched only when it belongs to another provider; guides
                        // with no lot are just reassigned.
                        if (guia.GUIA_LTG_LotesGuias != null && guia.GUIA_LTG_LotesGuias.iControlePRT != prestador.iControlePRT)
                        {
                            // Reloaded with its guides so the count left after removing this guide
                            // can be computed. Example: a lot of 3 guides gives quantidadeGuias 2.
                            hNumeroLote = bmlot.FindWithRelationship(t => t.iNumeroLote == guia.iNumeroLote, t => t.GUIA_GCS_GuiaConsulta);

                            string status = SituacaoLoteTISS.PREPARANDOENVIO.ToDescription();

                            int quantidadeGuias = hNumeroLote.GUIA_GCS_GuiaConsulta.Where(t => t.iControleGCS != guia.iControleGCS).Count();

                            // A lot still being prepared or PENDENTE is deleted when this was its
                            // last guide, or its count is lowered otherwise. An ENVIADO lot only
                            // has its count lowered while guides remain. Any other status leaves
                            // the lot unchanged.
                            if (hNumeroLote.sSituacaoLote.Equals(status) || hNumeroLote.sSituacaoLote.Equals("PENDENTE"))
                            {
                                if (quantidadeGuias == 0)
                                {
                                    hZerado = true;
                                }
                                else
                                {
                                    hNumeroLote.iQuantidadeGuias = quantidadeGuias;
                                    bmlot.Update(hNumeroLote);
                                }
                            }
                            else if (hNumeroLote.sSituacaoLote.Equals("ENVIADO") && quantidadeGuias > 0)
                            {
                                hNumeroLote.iQuantidadeGuias = quantidadeGuias;
                                bmlot.Update(hNumeroLote);
                            }

                            // The guide leaves its old lot in every status case.
                            guia.iNumeroLote = null;
                            guia.GUIA_LTG_LotesGuias = null;
                        }
                        bmGuiaConsulta.Update(guia);
                        // The empty lot is deleted only after the guide is saved without it, and
                        // the flag is cleared so later guides do not delete the same lot.
                        if (hZerado && hNumeroLote != null)
                        {
                            bmlot.Delete(hNumeroLote);
                            hZerado = false;
                        }
                    }
                    // Each new lot lists in ControlesMigracao the iControleGCS values of the
                    // guides it takes. Example: lot 120 with [15, 16] sets iNumeroLote 120 on
                    // guides 15 and 16, which are saved a second time.
                    if (hListAposTroca != null && hListAposTroca.Count > 0)
                    {
                        foreach (GUIA_LTG_LotesGuias newNLote in hListAposTroca)
                        {
                            if (newNLote.ControlesMigracao != null && newNLote.ControlesMigracao.Count > 0)
                            {
                                foreach (var iControle in newNLote.ControlesMigracao)
                                {
                                    var guiaTrocada = _listGuias.Where(t => t.iControleGCS.Equals(iControle)).FirstOrDefault();
                                    if (guiaTrocada != null)
                                    {
                                        guiaTrocada.iNumeroLote = newNLote.iNumeroLote;
                                        bmGuiaConsulta.Update(guiaTrocada);
                                    }
                                }
                            }
                        }
                    }
                    // Called once for each provider that had guides to move, after all of them are
                    // saved.
                    _RI.StartEnvioMigracao();
                }
                // Disposed by hand because it was created outside a using block.
                bmGuiaConsulta.Dispose();
            }
            // Shared by all providers, so it is disposed once after the loop.
            bmlot.Dispose();
        }
    }
}
