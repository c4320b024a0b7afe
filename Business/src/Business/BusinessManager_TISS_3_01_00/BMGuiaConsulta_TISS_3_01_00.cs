/*
 * Stores TISS consultation guides (GUIA_GCS entities) through the shared repository base and adds
 * queries and upkeep around them. Insert saves a guide twice so that its provider guide number can
 * end with the generated control number. The read helpers fetch a guide's lot number or
 * beneficiary data by key, and RRelatorio turns coded fields into display text for reports.
 * GetFilterResult turns a list of FilterDTO into one Dynamic LINQ predicate. AtualizacaoGuias
 * moves guides from other provider records with the same document onto each matching provider,
 * takes them out of foreign lots and assigns new lots.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Linq.Expressions;
using System.Text;
using Dominio.Models;
using Dominio.Repositorio;
using System.Data.Entity;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using FENTETIA.Fendarix.TISS_3_02_00;
using Dominios = FENTETIA.Fendarix.TISS_3_02_00.Dominios;
using Business.Objetos;
using Business.BusinessManager;
using System.Data.Entity.Core.Objects;
using Business.Library;

namespace Business.BusinessManager_TISS_3_01_00
{
    internal class BMGuiaConsulta_TISS_3_01_00 : BaseRepository<GUIA_GCS_GuiaConsulta_TISS_3_02_00>
    {
        /// <summary>
        /// Each instance is built on its own new Conexao context, which is handed to
        /// BaseRepository.
        /// </summary>
        public BMGuiaConsulta_TISS_3_01_00()
            : base(new Conexao())
        { }

        /// <summary>
        /// Saves in two steps because the guide number needs the iControleGCS the entity carries
        /// after the first insert; the registration date is set to local time.
        /// </summary>
        public override void Insert(GUIA_GCS_GuiaConsulta_TISS_3_02_00 entity)
        {
            // Provisional prefix; after the insert the control number is appended, e.g.
            // iControleGCS 42 gives "1542", and the second Update writes that number back.
            entity.sNumeroGuiaPrestador = "15";
            entity.dDataCadastroGuia = DateTime.Now;
            base.Insert(entity);
            entity.sNumeroGuiaPrestador = entity.sNumeroGuiaPrestador + entity.iControleGCS.ToString();
            base.Update(entity);
        }

        /// <summary>
        /// Delete, Update, Find and FindWithoutSessionByEntity only forward to the base
        /// implementation.
        /// </summary>
        public override void Delete(GUIA_GCS_GuiaConsulta_TISS_3_02_00 entity)
        {
            base.Delete(entity);
        }

        public override void Update(GUIA_GCS_GuiaConsulta_TISS_3_02_00 entity)
        {
            base.Update(entity);
        }

        public override IQueryable<GUIA_GCS_GuiaConsulta_TISS_3_02_00> Find(Expression<Func<GUIA_GCS_GuiaConsulta_TISS_3_02_00, bool>> expression)
        {
            return base.Find(expression);
        }

        public override GUIA_GCS_GuiaConsulta_TISS_3_02_00 FindWithoutSessionByEntity(GUIA_GCS_GuiaConsulta_TISS_3_02_00 entity)
        {
            return base.FindWithoutSessionByEntity(entity);
        }

        /// <summary>
        /// Matches on the control number alone; every other field of the passed entity is ignored.
        /// </summary>
        public override GUIA_GCS_GuiaConsulta_TISS_3_02_00 FindByEntity(GUIA_GCS_GuiaConsulta_TISS_3_02_00 entity)
        {
            return this.FindBy(t => t.iControleGCS == entity.iControleGCS);
        }

        /// <summary>
        /// Returns the name, card and CNS from the first guide with that card number, or null when
        /// none matches; the projection is part of the query, so only these columns are read.
        /// </summary>
        public BeneficiarioBind BuscarBeneficiario(string _sNumCarteira)
        {
            return this.db.Set<GUIA_GCS_GuiaConsulta_TISS_3_02_00>().Where(guia => guia.sNumeroCarteira == _sNumCarteira).Select(guia => new BeneficiarioBind()
            {
                sNomeBeneficiario = guia.sNomeBeneficiario,
                sNumeroCarteira = guia.sNumeroCarteira,
                sNumeroCNS = guia.sNumeroCNS
            }).FirstOrDefault();
        }

        /// <summary>
        /// Returns the guide's iNumeroLote, which is null when the guide exists but has no lot.
        /// </summary>
        public int? HasNumLote(int ID)
        {
            var guia = this.FindBy(t => t.iControleGCS == ID);

            if (guia != null)
            {
                return guia.iNumeroLote;
            }
            // A missing guide throws instead of returning null, so callers can tell a missing
            // guide from a guide without a lot.
            throw new ExceptionTratada(_RI.Mensagem("MSG01"));
        }

        /// <summary>
        /// The id defaults to 0 when none is given, and a missing guide throws the same MSG01
        /// ExceptionTratada as HasNumLote.
        /// </summary>
        public GUIA_GCS_GuiaConsulta_TISS_3_02_00 GetRelatorio(int icontroleGuia = 0)
        {
            GUIA_GCS_GuiaConsulta_TISS_3_02_00 _guiaLoaded = this.FindBy(x => x.iControleGCS == (icontroleGuia));
            if (_guiaLoaded == null)
            {
                throw new ExceptionTratada(_RI.Mensagem("MSG01"));
            }
            return this.RRelatorio(_guiaLoaded);
        }

        /// <summary>
        /// Replaces the codes in five fields with text from the TISS domain lists, changing the
        /// given entity itself and returning that same instance; null or empty fields stay as they
        /// are. The UF field takes the list's Termo, the others its Descricao.
        /// </summary>
        public GUIA_GCS_GuiaConsulta_TISS_3_02_00 RRelatorio(GUIA_GCS_GuiaConsulta_TISS_3_02_00 guia)
        {
            var itens_rel_guia = guia;

            if (!string.IsNullOrEmpty(itens_rel_guia.sUFConselhoSiglaExec))
            {
                itens_rel_guia.sUFConselhoSiglaExec = Dominios.UF.GetLista().Where(t => t.Codigo == itens_rel_guia.sUFConselhoSiglaExec).FirstOrDefault().Termo;
            }
            if (!string.IsNullOrEmpty(itens_rel_guia.sCodigoTipoConsulta))
            {
                itens_rel_guia.sCodigoTipoConsulta = Dominios.TipoConsulta.GetLista().Where(t => t.Codigo == itens_rel_guia.sCodigoTipoConsulta).FirstOrDefault().Descricao;
            }
            if (!string.IsNullOrEmpty(itens_rel_guia.sCodigoConselhoProfissional))
            {
                itens_rel_guia.sCodigoConselhoProfissional = Dominios.ConselhoProfissional.GetLista().Where(t => t.Codigo == itens_rel_guia.sCodigoConselhoProfissional).FirstOrDefault().Descricao;
            }
            if (!string.IsNullOrEmpty(itens_rel_guia.sAtendimentoRN))
            {
                itens_rel_guia.sAtendimentoRN = Dominios.SimNao.GetLista().Where(t => t.Codigo == itens_rel_guia.sAtendimentoRN).FirstOrDefault().Descricao;
            }
            if (!string.IsNullOrEmpty(itens_rel_guia.sCodigoIndicacaoAcidente))
            {
                itens_rel_guia.sCodigoIndicacaoAcidente = Dominios.IndicadorAcidente.GetLista().Where(t => t.Codigo == itens_rel_guia.sCodigoIndicacaoAcidente).FirstOrDefault().Descricao;
            }


            return itens_rel_guia;
        }

        public List<GUIA_GCS_GuiaConsulta_TISS_3_02_00> GetFilterResult(List<FilterDTO> filtrosList = null)
        {
            List<GUIA_GCS_GuiaConsulta_TISS_3_02_00> listReturn = null;
            // A null list is treated as empty, which returns every guide.
            if (filtrosList == null) filtrosList = new List<FilterDTO>();
            using (var context = new Conexao())
            {
                int count = 0;
                StringBuilder sb = new StringBuilder();
                // One slot per filter; placeholder @count always matches array index count.
                object[] Values = new object[filtrosList.Count()];

                var list = context.Set<GUIA_GCS_GuiaConsulta_TISS_3_02_00>().Include(t => t.GUIA_LTG_LotesGuias).AsQueryable();

                string Condicional = string.Empty;
                foreach (var filter in filtrosList)
                {
                    Condicional = string.Empty;
                    // Connectors are appended after every filter except the last, so the
                    // expression cannot end in a dangling "and"; on the last filter only ")" is
                    // kept.
                    if (!string.IsNullOrEmpty(filter.Condicional) && count < filtrosList.Count() - 1)
                    {
                        Condicional = " " + filter.Condicional + " ";
                    }
                    else if (")".Equals(filter.Condicional))
                    {
                        Condicional = ")";
                    }

                    // Equality, and any filter on dDataCadastroGuia, use the infix operator and
                    // keep the value's own type (such as a DateTime); all other operators are
                    // called as a method on the field with the value turned into a string.
                    if (filter.Operador.Equals("=") || filter.Field.Equals("dDataCadastroGuia"))
                    {
                        sb.Append(filter.Field + filter.Operador + "@" + count + Condicional);
                        Values[count] = filter.Valor;
                    }
                    else
                    {
                        sb.Append(filter.Field + "." + filter.Operador + "(@" + count + ")" + Condicional);
                        Values[count] = filter.Valor.ToString();
                    }

                    count++;
                }
                // The list is built before the context is disposed, so the returned guides already
                // have GUIA_LTG_LotesGuias loaded.
                listReturn = sb.Length > 0 ? list.Where(sb.ToString(), Values).ToList() : list.ToList();
            }
            return listReturn;
        }

        /// <summary>
        /// For each provider with this sNumeroDocumento, takes guides with the same provider
        /// document and an sRegistroANS equal to the operator's sCodFontePagadora that sit on a
        /// different iControlePRT, and moves them to this provider. The sRegistroANS argument is
        /// only passed on to _RI.GeraLoteMigracao.
        /// </summary>
        public void AtualizacaoGuias(string sRegistroANS, string sNumeroDocumento, int icontrolePRT)
        {
            List<TSW_PRT_Prestadores> prestadores = null;
            using (Conexao conexao = new Conexao())
            {
                // Providers are loaded together with their operator in a short-lived context and
                // used detached in the loop below.
                prestadores = conexao.TSW_PRT_Prestadores.Include("TSW_OPR_Operadoras").Where(t => t.sNumeroDocumento.Equals(sNumeroDocumento)).ToList();
            }

            foreach (TSW_PRT_Prestadores prestador in prestadores)
            {
                bool DeleteLote = false;
                List<GUIA_LTG_LotesGuias> loteschanged = null;
                GUIA_LTG_LotesGuias lotetemp = null;
                BMLotes lotesManager = new BMLotes();

                BMGuiaConsulta_TISS_3_01_00 manager = new BMGuiaConsulta_TISS_3_01_00();
                List<GUIA_GCS_GuiaConsulta_TISS_3_02_00> listTemp = null;

                using (Conexao conexao = new Conexao())
                {
                    listTemp = manager.ListWithRelationship(t => t.sRegistroANS.Equals(prestador.TSW_OPR_Operadoras.sCodFontePagadora) && t.TSW_PRT_Prestadores.sNumeroDocumento.Equals(prestador.sNumeroDocumento) && t.iControlePRT != prestador.iControlePRT,
                                             t => t.TSW_PRT_Prestadores, t => t.GUIA_LTG_LotesGuias);
                }


                if (listTemp != null && listTemp.Count > 0)
                {
                    try
                    {
                        // Only guides that have a lot are passed to lot generation, grouped by
                        // their old iNumeroLote.
                        var guiasAntigas = listTemp.Where(t => t.GUIA_LTG_LotesGuias != null).GroupBy(t => t.iNumeroLote).ToList();


                        if (guiasAntigas != null)
                        {
                            // In ControlesMigracao, each returned lot lists the guide control
                            // numbers that are placed in it further down.
                            loteschanged = _RI.GeraLoteMigracao(guiasAntigas, prestador, sRegistroANS, "GUIA DE CONSULTA", "iControleGCS");
                        }
                    }
                    catch (Exception) { throw; }

                    foreach (var guia in listTemp)
                    {
                        DeleteLote = false;
                        // With the navigation property cleared, iControlePRT is the guide's only
                        // link, so the update stores the new provider id.
                        guia.iControlePRT = prestador.iControlePRT;
                        guia.TSW_PRT_Prestadores = null;
                        // Only a lot owned by another provider is touched: the guide leaves it,
                        // and its count is recomputed without this guide.
                        if (guia.GUIA_LTG_LotesGuias != null && guia.GUIA_LTG_LotesGuias.iControlePRT != prestador.iControlePRT)
                        {
                            lotetemp = lotesManager.FindWithRelationship(t => t.iNumeroLote == guia.iNumeroLote, t => t.GUIA_GCS_GuiaConsulta_TISS_3_02_00);
                            var AbertoEnumDescription = SituacaoLoteTISS.ABERTO.ToDescription();
                            var quanatitateguias = lotetemp.GUIA_GCS_GuiaConsulta_TISS_3_02_00.Count(t => t.iControleGCS != guia.iControleGCS);
                            // An open or pending lot is deleted if this guide was its last one,
                            // and otherwise its guide count drops. A sent lot is never deleted and
                            // has its count updated only while other guides remain. Lots in any
                            // other situation are left unchanged.
                            if (lotetemp.sSituacaoLote.Equals(AbertoEnumDescription) || lotetemp.sSituacaoLote.Equals("PENDENTE"))
                            {
                                if (quanatitateguias == 0) { DeleteLote = true; }
                                else
                                {
                                    lotetemp.iQuantidadeGuias = quanatitateguias; lotesManager.Update(lotetemp);
                                }
                            }
                            else if (lotetemp.sSituacaoLote.Equals("ENVIADO"))
                            {
                                if (quanatitateguias > 0) { lotetemp.iQuantidadeGuias = quanatitateguias; lotesManager.Update(lotetemp); }
                            }
                            guia.iNumeroLote = null;
                            guia.GUIA_LTG_LotesGuias = null;
                        }
                        // The guide is saved before the lot is deleted, so it no longer points at
                        // the lot being removed.
                        this.Update(guia);
                        if (DeleteLote && lotetemp != null) { lotesManager.Delete(lotetemp); }
                    }

                    // Second pass: each guide named in a generated lot's ControlesMigracao takes
                    // that lot's number; control numbers not found among these guides are skipped.
                    if (loteschanged != null && loteschanged.Count > 0)
                    {
                        foreach (var item in loteschanged)
                        {
                            if (item.ControlesMigracao != null && item.ControlesMigracao.Count > 0)
                            {
                                foreach (var iControle in item.ControlesMigracao)
                                {
                                    var resultNovo = listTemp.Where(t => t.iControleGCS == iControle).FirstOrDefault();
                                    if (resultNovo != null)
                                    {
                                        resultNovo.iNumeroLote = item.iNumeroLote;
                                        base.Update(resultNovo);
                                    }
                                }
                            }
                        }
                    }
                    // Called once for each provider that had guides to move.
                    _RI.StartEnvioMigracao();
                }
                // A new pair of managers is created for each provider, so both are disposed at the
                // end of each pass.
                lotesManager.Dispose();
                manager.Dispose();
            }
        }
    }
}
