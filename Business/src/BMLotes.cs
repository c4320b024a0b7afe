/*
 * Manages lote records (GUIA_LTG_LotesGuias) on top of BaseRepository: it stamps new lotes on
 * insert, lists them by iControlePRT and lote number, and builds report and chart DTOs.
 * GetRelatorio and GetRelatorioLotes both read a lote's sVersaoTISS to choose between the 2.02.03
 * enum TipoGuiaTISS and the 3.x enum TipoGuiaTISS_3_01_00. They then map sTipoLote to one guia
 * kind and load that kind's collection through business processes resolved by
 * BPMasterManter.Using. The chart methods open a second BMLotes and group the lotes.
 * GetFilterResult turns a list of FilterDTO into a dynamic LINQ string predicate and runs it on
 * its own Conexao.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Text;
using System.Linq.Expressions;
using System.Data.Entity;
using Dominio.Repositorio;
using Dominio.Models;
using Dominio.Utils.Extensoes;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Dominio.Utils;
using Business.Objetos;
using Business.Objetos.Relatorios;
using Newtonsoft.Json;

// ReSharper disable CheckNamespace
namespace Business.BusinessManager
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// Repository for GUIA_LTG_LotesGuias. The base class supplies db, FindBy and the
    /// List(expression) overload that the chart methods call. Each instance gets its own new
    /// Conexao, so separate BMLotes objects do not share a context.
    /// </summary>
    public class BMLotes : BaseRepository<GUIA_LTG_LotesGuias>
    {
        public BMLotes()
            : base(new Conexao())
        {
        }

        /// <summary>
        /// Fills dDataGeracao and sSituacaoLote before delegating, so any values the caller set on
        /// these two fields are overwritten. Every lote inserted this way starts in the GERADO
        /// situation, stored as its description text.
        /// </summary>
        public override void Insert(GUIA_LTG_LotesGuias entity)
        {
            entity.dDataGeracao = DateTime.Now;
            entity.sSituacaoLote = SituacaoLoteTISS.GERADO.ToDescription();
            base.Insert(entity);
        }

        /// <summary>
        /// Returns the lotes matching every expression in defaults, always restricted to
        /// iControlePRT. When iNumeroLote is positive, it is also restricted to that lote number;
        /// zero or a negative number means no number filter. Example: List(0, 7) returns all lotes
        /// with iControlePRT 7, while List(15, 7) returns only lote 15 of that set.
        /// </summary>
        public List<GUIA_LTG_LotesGuias> List(int iNumeroLote, int iControlePRT, Expression<Func<GUIA_LTG_LotesGuias, bool>>[] defaults = null)
        {
            // Stays null until the first Where is applied, so the first predicate starts from
            // db.Set and later ones chain onto the query, all combined with AND.
            IQueryable<GUIA_LTG_LotesGuias> query = null;

            if ((defaults != null) && (defaults.Length > 0))
                defaults.ToList().ForEach(expression => { query = (query == null) ? db.Set<GUIA_LTG_LotesGuias>().Where(expression) : query.Where(expression); });

            // Applied on both paths, so no call can return lotes of another iControlePRT. A null
            // or empty defaults array just starts the query here.
            query = query == null ? db.Set<GUIA_LTG_LotesGuias>().Where(t => t.iControlePRT == iControlePRT) : query.Where(t => t.iControlePRT == iControlePRT);

            if (iNumeroLote > 0)
            {
                query = query.Where(t => t.iNumeroLote == (iNumeroLote));
            }

            // The composed query is translated and executed only here, as one database call.
            return query.ToList<GUIA_LTG_LotesGuias>();
        }

        /// <summary>
        /// Builds the delivery report for one lote. Header fields come from the lote row, then one
        /// Guia_DTO is added per guia with its value, procedure count, beneficiary, card number,
        /// provider guia number and attendance date, plus the lote total and guia count. Which guia
        /// table is read depends on sVersaoTISS and sTipoLote. The lote is expected to exist, since
        /// its fields are read directly after the lookup.
        /// </summary>
        public REntregaFaturamento_DTO GetRelatorio(int iNumeroLote = 0)
        {
            // Local guia counter, assigned to lote.iQtdGuias at the end, so the 1 or 0 that
            // individual cases write into iQtdGuias is always replaced.
            int iQtdGuias = 0;
            // Looks the lote up by iNumeroLote alone, with no iControlePRT condition.
            GUIA_LTG_LotesGuias guiaLote = this.FindBy(x => x.iNumeroLote == iNumeroLote);
            // Serializing the entity and deserializing it as REntregaFaturamento_DTO copies every
            // property whose JSON name matches. This gives a detached DTO carrying header fields
            // such as iNumeroLote, sVersaoTISS and sTipoLote.
            REntregaFaturamento_DTO lote = JsonConvert.DeserializeObject<REntregaFaturamento_DTO>(JsonConvert.SerializeObject(guiaLote));
            Guia_DTO guia = null;

            // Reset after the copy, so anything that came through the JSON copy for Guias or the
            // total is discarded and the loops below are the only source of both.
            lote.Guias = new List<Guia_DTO>();
            lote.cTotalLote = 0;

            // A lote whose sVersaoTISS text equals the 2.02.03 description uses the older guia
            // entities and business processes; any other text falls to the else branch.
            if (lote.sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()))
            {
                // GetItem converts the stored sTipoLote text to a TipoGuiaTISS member, and the
                // matching case decides which guia collection is read.
                switch (TipoGuiaTISS.Consulta.GetItem<TipoGuiaTISS>(lote.sTipoLote, "Dominio"))
                {
                    case TipoGuiaTISS.Consulta:
                        lote.iQtdGuias = 1;
                        // Loads the lote together with its consulta guias in one call. These guias
                        // carry dDataAtendimento directly, so no second lookup per guia is needed.
                        // Each counts as one procedure. This case sets no cValorTotal and adds
                        // nothing to cTotalLote, so a 2.02.03 consulta lote reports a total of 0.
                        foreach (GUIA_GCS_GuiaConsulta detalheGuia in Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BPLotes>().FindWithRelationship(x => x.iNumeroLote == lote.iNumeroLote, x => x.GUIA_GCS_GuiaConsulta).GUIA_GCS_GuiaConsulta)
                        {
                            guia = new Guia_DTO();
                            guia.iQtdProcedimentos = 1;
                            guia.sNomeBeneficiario = detalheGuia.sNomeBeneficiario;
                            guia.sNumeroCarteira = detalheGuia.sNumeroCarteira;
                            guia.sNumeroGuiaPrestador = detalheGuia.sNumeroGuiaPrestador;
                            guia.dDataAtendimento = detalheGuia.dDataAtendimento;
                            lote.Guias.Add(guia);
                            iQtdGuias++;
                        }
                        break;
                    case TipoGuiaTISS.SPSADT:
                        lote.iQtdGuias = 0;
                        // The first query loads the lote's SADT guias only to get their
                        // iControleGSD keys. Each guia is then fetched again with its procedures
                        // and other expenses, so a lote with n guias costs n + 1 lookups.
                        foreach (GUIA_GSD_GuiaSADT guiaCurrent in Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BPLotes>().FindWithRelationship(x => x.iNumeroLote == lote.iNumeroLote, x => x.GUIA_GSD_GuiaSADT).GUIA_GSD_GuiaSADT)
                        {
                            GUIA_GSD_GuiaSADT detalheGuia = Business.BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaSPSADT_TISS_2_02_03>().
                             FindWithRelationship(x => x.iControleGSD == guiaCurrent.iControleGSD,
                                                  x => x.GUIA_GSOD_GuiaSADT_OutrasDespesas,
                                                  x => x.GUIA_GSPC_GuiaSADT_Procedimentos);
                            guia = new Guia_DTO();
                            guia.cValorTotal = detalheGuia.cValorTotal_Geral;
                            guia.iQtdProcedimentos = detalheGuia.GUIA_GSPC_GuiaSADT_Procedimentos.Count();
                            guia.sNomeBeneficiario = detalheGuia.sNomeBeneficiario;
                            guia.sNumeroCarteira = detalheGuia.sNumeroCarteira;
                            guia.sNumeroGuiaPrestador = detalheGuia.sNumeroGuiaPrestador;
                            // The attendance date is the earliest procedure dDataProcedimento.
                            // With no procedures it falls back to the earliest other-expense
                            // dDataRealizacao, and with neither it is null. Example: procedures
                            // dated the 10th and the 3rd give the 3rd.
                            if (detalheGuia.GUIA_GSPC_GuiaSADT_Procedimentos != null && detalheGuia.GUIA_GSPC_GuiaSADT_Procedimentos.Count > 0)
                                guia.dDataAtendimento = detalheGuia.GUIA_GSPC_GuiaSADT_Procedimentos.ToList().OrderBy(x => x.dDataProcedimento).FirstOrDefault().dDataProcedimento;
                            else
                                if (detalheGuia.GUIA_GSOD_GuiaSADT_OutrasDespesas != null && detalheGuia.GUIA_GSOD_GuiaSADT_OutrasDespesas.Count > 0)
                                    guia.dDataAtendimento = detalheGuia.GUIA_GSOD_GuiaSADT_OutrasDespesas.ToList().OrderBy(x => x.dDataRealizacao).FirstOrDefault().dDataRealizacao;
                                else
                                    guia.dDataAtendimento = null;
                            lote.Guias.Add(guia);
                            // The lote total sums cValorTotal_Geral over every guia. Two guias of
                            // 100.00 and 250.50 give cTotalLote 350.50 and, after the final
                            // assignment, iQtdGuias 2.
                            lote.cTotalLote += detalheGuia.cValorTotal_Geral;
                            iQtdGuias++;
                        }
                        break;

                    case TipoGuiaTISS.ResumoInternacao:
                        // Same per-guia reload and date fallback as the SADT case, using the GRIP
                        // procedure and GRID other-expense collections keyed by iControleGRI.
                        foreach (GUIA_GRI_GuiaResumoInternacao guiaCurrent in Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BPLotes>().FindWithRelationship(x => x.iNumeroLote == lote.iNumeroLote, x => x.GUIA_GRI_GuiaResumoInternacao).GUIA_GRI_GuiaResumoInternacao)
                        {
                            GUIA_GRI_GuiaResumoInternacao detalheGuia = Business.BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaResumoInternacao_TISS_2_02_03>()
                                .FindWithRelationship(x => x.iControleGRI == guiaCurrent.iControleGRI,
                                                      x => x.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas,
                                                      x => x.GUIA_GRIP_GuiaResumoInternacao_Procedimentos);
                            guia = new Guia_DTO();
                            guia.cValorTotal = detalheGuia.cValorTotal_Geral;
                            guia.iQtdProcedimentos = detalheGuia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos.Count();
                            guia.sNomeBeneficiario = detalheGuia.sNomeBeneficiario;
                            guia.sNumeroCarteira = detalheGuia.sNumeroCarteira;
                            guia.sNumeroGuiaPrestador = detalheGuia.sNumeroGuiaPrestador;
                            if (detalheGuia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos != null && detalheGuia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos.Count > 0)
                                guia.dDataAtendimento = detalheGuia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos.ToList().OrderBy(x => x.dDataProcedimento).FirstOrDefault().dDataProcedimento;
                            else
                                if (detalheGuia.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas != null && detalheGuia.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas.Count > 0)
                                    guia.dDataAtendimento = detalheGuia.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas.ToList().OrderBy(x => x.dDataRealizacao).FirstOrDefault().dDataRealizacao;
                                else
                                    guia.dDataAtendimento = null;
                            lote.Guias.Add(guia);
                            lote.cTotalLote += detalheGuia.cValorTotal_Geral;
                            iQtdGuias++;
                        }
                        break;

                    case TipoGuiaTISS.HonorarioIndividual:
                        lote.iQtdGuias = 0;
                        // GHI guias are reloaded with only their procedure collection, so the date
                        // comes from procedures alone, with no other-expense fallback.
                        foreach (GUIA_GHI_GuiaHonorarioIndividual guiaCurrent in Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BPLotes>().FindWithRelationship(x => x.iNumeroLote == lote.iNumeroLote, x => x.GUIA_GHI_GuiaHonorarioIndividual).GUIA_GHI_GuiaHonorarioIndividual)
                        {
                            GUIA_GHI_GuiaHonorarioIndividual detalheGuia = Business.BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaHonorarioIndividual_TISS_2_02_03>()
                                .FindWithRelationship(x => x.iControleGHI == guiaCurrent.iControleGHI,
                                                      x => x.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos);
                            guia = new Guia_DTO();
                            guia.cValorTotal = detalheGuia.cValorTotal_Geral;
                            guia.iQtdProcedimentos = detalheGuia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos.Count();
                            guia.sNomeBeneficiario = detalheGuia.sNomeBeneficiario;
                            guia.sNumeroCarteira = detalheGuia.sNumeroCarteira;
                            guia.sNumeroGuiaPrestador = detalheGuia.sNumeroGuiaPrestador;
                            if (detalheGuia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos != null && detalheGuia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos.Count > 0)
                                guia.dDataAtendimento = detalheGuia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos.ToList().OrderBy(x => x.dDataProcedimento).FirstOrDefault().dDataProcedimento;
                            else
                                guia.dDataAtendimento = null;
                            lote.Guias.Add(guia);
                            lote.cTotalLote += detalheGuia.cValorTotal_Geral;
                            iQtdGuias++;
                        }
                        break;

                    case TipoGuiaTISS.Odontologia:
                        lote.iQtdGuias = 0;
                        // The 2.02.03 GO case orders procedures by dDataRealizacaoNull; otherwise
                        // it follows the SADT handling, including the other-expense fallback.
                        foreach (GUIA_GO_GuiaOdontologia guiaCurrent in Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BPLotes>().FindWithRelationship(x => x.iNumeroLote == lote.iNumeroLote, x => x.GUIA_GO_GuiaOdontologia).GUIA_GO_GuiaOdontologia)
                        {
                            GUIA_GO_GuiaOdontologia detalheGuia = Business.BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaOdontologia_TISS_2_02_03>()
                                .FindWithRelationship(x => x.iControleGO == guiaCurrent.iControleGO,
                                                      x => x.GUIA_GOOD_GuiaOdontologia_OutrasDespesas,
                                                      x => x.GUIA_GOPC_GuiaOdontologia_Procedimentos);
                            guia = new Guia_DTO();
                            guia.cValorTotal = detalheGuia.cValorTotal_Geral;
                            guia.iQtdProcedimentos = detalheGuia.GUIA_GOPC_GuiaOdontologia_Procedimentos.Count();
                            guia.sNomeBeneficiario = detalheGuia.sNomeBeneficiario;
                            guia.sNumeroCarteira = detalheGuia.sNumeroCarteira;
                            guia.sNumeroGuiaPrestador = detalheGuia.sNumeroGuiaPrestador;
                            if (detalheGuia.GUIA_GOPC_GuiaOdontologia_Procedimentos != null && detalheGuia.GUIA_GOPC_GuiaOdontologia_Procedimentos.Count > 0)
                                guia.dDataAtendimento = detalheGuia.GUIA_GOPC_GuiaOdontologia_Procedimentos.ToList().OrderBy(x => x.dDataRealizacaoNull).FirstOrDefault().dDataRealizacaoNull;
                            else
                                if (detalheGuia.GUIA_GOOD_GuiaOdontologia_OutrasDespesas != null && detalheGuia.GUIA_GOOD_GuiaOdontologia_OutrasDespesas.Count > 0)
                                    guia.dDataAtendimento = detalheGuia.GUIA_GOOD_GuiaOdontologia_OutrasDespesas.ToList().OrderBy(x => x.dDataRealizacao).FirstOrDefault().dDataRealizacao;
                                else
                                    guia.dDataAtendimento = null;
                            lote.Guias.Add(guia);
                            lote.cTotalLote += detalheGuia.cValorTotal_Geral;
                            iQtdGuias++;
                        }
                        break;

                    // An sTipoLote with no matching case leaves Guias empty, cTotalLote 0 and
                    // iQtdGuias 0.
                    default:
                        break;

                }
            }
            else
            {
                // Branch for every non-2.02.03 version. It uses the 3.x enum and the _TISS_3_02_00
                // entities, with guia processes from the BusinessProcess_TISS_3_01_00 namespace.
                switch (TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00.GetItem<TipoGuiaTISS_3_01_00>(lote.sTipoLote, "Dominio"))
                {
                    case TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00:
                        lote.iQtdGuias = 1;
                        foreach (GUIA_GCS_GuiaConsulta_TISS_3_02_00 detalheGuia in Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BPLotes>().FindWithRelationship(x => x.iNumeroLote == lote.iNumeroLote, x => x.GUIA_GCS_GuiaConsulta_TISS_3_02_00).GUIA_GCS_GuiaConsulta_TISS_3_02_00)
                        {
                            guia = new Guia_DTO();
                            // Unlike the 2.02.03 consulta case, the 3.x consulta guia supplies
                            // cValorProcedimento, which becomes both the guia value and its share
                            // of cTotalLote.
                            guia.cValorTotal = detalheGuia.cValorProcedimento;
                            guia.iQtdProcedimentos = 1;
                            guia.sNomeBeneficiario = detalheGuia.sNomeBeneficiario;
                            guia.sNumeroCarteira = detalheGuia.sNumeroCarteira;
                            guia.sNumeroGuiaPrestador = detalheGuia.sNumeroGuiaPrestador;
                            guia.dDataAtendimento = detalheGuia.dDataAtendimento;
                            lote.Guias.Add(guia);
                            lote.cTotalLote += detalheGuia.cValorProcedimento;
                            iQtdGuias++;
                        }
                        break;
                    case TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00:
                        lote.iQtdGuias = 0;
                        foreach (GUIA_GSD_GuiaSADT_TISS_3_02_00 guiaCurrent in Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BPLotes>().FindWithRelationship(x => x.iNumeroLote == lote.iNumeroLote, x => x.GUIA_GSD_GuiaSADT_TISS_3_02_00).GUIA_GSD_GuiaSADT_TISS_3_02_00)
                        {
                            // Each SADT guia is reloaded by iControleGSD with its procedures and
                            // other expenses. The date fallback orders procedures by
                            // dDataProcedimentoNull before falling back to dDataRealizacao.
                            GUIA_GSD_GuiaSADT_TISS_3_02_00 detalheGuia = Business.BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaSPSADT_TISS_3_01_00>().FindWithRelationship(x => x.iControleGSD == guiaCurrent.iControleGSD, x => x.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00, x => x.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00);
                            guia = new Guia_DTO();
                            guia.cValorTotal = detalheGuia.cValorTotal_Geral;
                            guia.iQtdProcedimentos = detalheGuia.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Count();
                            guia.sNomeBeneficiario = detalheGuia.sNomeBeneficiario;
                            guia.sNumeroCarteira = detalheGuia.sNumeroCarteira;
                            guia.sNumeroGuiaPrestador = detalheGuia.sNumeroGuiaPrestador;
                            if (detalheGuia.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 != null && detalheGuia.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Count > 0)
                                guia.dDataAtendimento = detalheGuia.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.ToList().OrderBy(x => x.dDataProcedimentoNull).FirstOrDefault().dDataProcedimentoNull;
                            else
                                if (detalheGuia.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00 != null && detalheGuia.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00.Count > 0)
                                    guia.dDataAtendimento = detalheGuia.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00.ToList().OrderBy(x => x.dDataRealizacao).FirstOrDefault().dDataRealizacao;
                                else
                                    guia.dDataAtendimento = null;
                            lote.Guias.Add(guia);
                            lote.cTotalLote += detalheGuia.cValorTotal_Geral;
                            iQtdGuias++;
                        }
                        break;
                    case TipoGuiaTISS_3_01_00.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00:
                        lote.iQtdGuias = 0;
                        foreach (GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 guiaCurrent in Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BPLotes>().FindWithRelationship(x => x.iNumeroLote == lote.iNumeroLote, x => x.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00).GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00)
                        {
                            GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 detalheGuia = Business.BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaResumoInternacao_TISS_3_01_00>()
                                .FindWithRelationship(x => x.iControleGRI == guiaCurrent.iControleGRI,
                                                      x => x.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00,
                                                      x => x.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00);
                            guia = new Guia_DTO();
                            guia.cValorTotal = detalheGuia.cValorTotal_Geral;
                            guia.iQtdProcedimentos = detalheGuia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00.Count();
                            guia.sNomeBeneficiario = detalheGuia.sNomeBeneficiario;
                            guia.sNumeroCarteira = detalheGuia.sNumeroCarteira;
                            guia.sNumeroGuiaPrestador = detalheGuia.sNumeroGuiaPrestador;
                            if (detalheGuia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00 != null && detalheGuia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00.Count > 0)
                                guia.dDataAtendimento = detalheGuia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00.ToList().OrderBy(x => x.dDataProcedimento).FirstOrDefault().dDataProcedimento;
                            else
                                if (detalheGuia.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00 != null && detalheGuia.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00.Count > 0)
                                    guia.dDataAtendimento = detalheGuia.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00.ToList().OrderBy(x => x.dDataRealizacao).FirstOrDefault().dDataRealizacao;
                                else
                                    guia.dDataAtendimento = null;
                            lote.Guias.Add(guia);
                            lote.cTotalLote += detalheGuia.cValorTotal_Geral;
                            iQtdGuias++;
                        }
                        break;
                    case TipoGuiaTISS_3_01_00.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00:
                        lote.iQtdGuias = 0;
                        // For 3.x GHI guias, the date is the earliest dDataExecucao among the
                        // procedures, and null when there are none.
                        foreach (GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 guiaCurrent in Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BPLotes>().FindWithRelationship(x => x.iNumeroLote == lote.iNumeroLote, x => x.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00).GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00)
                        {
                            GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 detalheGuia = Business.BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaHonorarioIndividual_TISS_3_01_00>()
                                .FindWithRelationship(x => x.iControleGHI == guiaCurrent.iControleGHI,
                                                      x => x.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00);
                            guia = new Guia_DTO();
                            guia.cValorTotal = detalheGuia.cValorTotal_Geral;
                            guia.iQtdProcedimentos = detalheGuia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00.Count();
                            guia.sNomeBeneficiario = detalheGuia.sNomeBeneficiario;
                            guia.sNumeroCarteira = detalheGuia.sNumeroCarteira;
                            guia.sNumeroGuiaPrestador = detalheGuia.sNumeroGuiaPrestador;
                            if (detalheGuia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00 != null && detalheGuia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00.Count > 0)
                                guia.dDataAtendimento = detalheGuia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00.ToList().OrderBy(x => x.dDataExecucao).FirstOrDefault().dDataExecucao;
                            else
                                guia.dDataAtendimento = null;
                            lote.Guias.Add(guia);
                            lote.cTotalLote += detalheGuia.cValorTotal_Geral;
                            iQtdGuias++;
                        }
                        break;
                    case TipoGuiaTISS_3_01_00.GUIA_GO_GuiaOdontologia_TISS_3_02_00:
                        lote.iQtdGuias = 0;
                        foreach (GUIA_GO_GuiaOdontologia_TISS_3_02_00 guiaCurrent in Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BPLotes>().FindWithRelationship(x => x.iNumeroLote == lote.iNumeroLote, x => x.GUIA_GO_GuiaOdontologia_TISS_3_02_00).GUIA_GO_GuiaOdontologia_TISS_3_02_00)
                        {
                            GUIA_GO_GuiaOdontologia_TISS_3_02_00 detalheGuia = Business.BusinessProcess.BPMasterManter.Using<BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaOdontologia_TISS_3_01_00>()
                                .FindWithRelationship(x => x.iControleGO == guiaCurrent.iControleGO,
                                                      x => x.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00);
                            guia = new Guia_DTO();
                            // The 3.x GO case uses cValorTotalProcedimentos rather than
                            // cValorTotal_Geral for both the guia value and the lote total. It
                            // reloads only the procedure collection, so there is no other-expense
                            // date fallback.
                            guia.cValorTotal = detalheGuia.cValorTotalProcedimentos;
                            guia.iQtdProcedimentos = detalheGuia.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00.Count();
                            guia.sNomeBeneficiario = detalheGuia.sNomeBeneficiario;
                            guia.sNumeroCarteira = detalheGuia.sNumeroCarteira;
                            guia.sNumeroGuiaPrestador = detalheGuia.sNumeroGuiaPrestador;
                            if (detalheGuia.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00 != null && detalheGuia.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00.Count > 0)
                                guia.dDataAtendimento = detalheGuia.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00.ToList().OrderBy(x => x.dDataRealizacaoNull).FirstOrDefault().dDataRealizacaoNull;
                            else
                                guia.dDataAtendimento = null;
                            lote.Guias.Add(guia);
                            lote.cTotalLote += detalheGuia.cValorTotalProcedimentos;
                            iQtdGuias++;
                        }
                        break;
                    default:
                        break;
                }
            }
            // Replaces the per-case assignments with the number of guias actually added, which
            // equals lote.Guias.Count.
            lote.iQtdGuias = iQtdGuias;
            return lote;
        }

        /// <summary>
        /// Builds the summary of several lotes. Each input lote becomes a GUIA_LotesGuias_DTO with
        /// its header fields and a cValorTotal summed from its guias, and the grand total adds
        /// those values. Each lote issues its own lookup through BPLotes, so n lotes mean up to n
        /// queries. A null list throws at Count; an empty list returns iQtdLotes 0 and cTotalLote
        /// 0.
        /// </summary>
        public RLotesGerados_DTO GetRelatorioLotes(List<GUIA_LTG_LotesGuias> _lotes)
        {
            GUIA_LTG_LotesGuias guiaLote;
            RLotesGerados_DTO lotesJson = new RLotesGerados_DTO();
            lotesJson.Lotes = new List<GUIA_LotesGuias_DTO>();
            // Every input lote is added to Lotes below, so this count always equals Lotes.Count.
            lotesJson.iQtdLotes = _lotes.Count();
            lotesJson.cTotalLote = 0;

            foreach (GUIA_LTG_LotesGuias loteCurrent in _lotes)
            {
                GUIA_LotesGuias_DTO lote = new GUIA_LotesGuias_DTO();
                lote.iNumeroLote = loteCurrent.iNumeroLote;
                lote.dDataGeracao = loteCurrent.dDataGeracao;
                lote.iQuantidadeGuias = loteCurrent.iQuantidadeGuias;
                lote.sTipoLote = loteCurrent.sTipoLote;
                lote.dDataEnvio = loteCurrent.dDataEnvio;
                lote.sNumeroprotocolo = loteCurrent.sNumeroprotocolo;
                lote.sSituacaoLote = loteCurrent.sSituacaoLote;
                lote.cValorTotal = 0;
                // Same version split as GetRelatorio. Here only the guia rows of the lote are
                // included, since only one value field per guia is summed.
                if (loteCurrent.sVersaoTISS.Equals(VersaoTISS.TISS_2_02_03.ToDescription()))
                {
                    switch (TipoGuiaTISS.Consulta.GetItem<TipoGuiaTISS>(loteCurrent.sTipoLote, "Dominio"))
                    {
                        // A 2.02.03 consulta lote keeps cValorTotal 0, consistent with
                        // GetRelatorio, which also adds no value for that type.
                        case TipoGuiaTISS.Consulta:
                            break;
                        case TipoGuiaTISS.SPSADT:
                            guiaLote = Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BPLotes>().FindWithRelationship(x => x.iNumeroLote == loteCurrent.iNumeroLote, x => x.GUIA_GSD_GuiaSADT);
                            lote.cValorTotal = guiaLote.GUIA_GSD_GuiaSADT.Sum(x => x.cValorTotal_Geral);
                            break;
                        case TipoGuiaTISS.ResumoInternacao:
                            guiaLote = Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BPLotes>().FindWithRelationship(x => x.iNumeroLote == loteCurrent.iNumeroLote, x => x.GUIA_GRI_GuiaResumoInternacao);
                            lote.cValorTotal = guiaLote.GUIA_GRI_GuiaResumoInternacao.Sum(x => x.cValorTotal_Geral);
                            break;
                        case TipoGuiaTISS.HonorarioIndividual:
                            guiaLote = Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BPLotes>().FindWithRelationship(x => x.iNumeroLote == loteCurrent.iNumeroLote, x => x.GUIA_GHI_GuiaHonorarioIndividual);
                            lote.cValorTotal = guiaLote.GUIA_GHI_GuiaHonorarioIndividual.Sum(x => x.cValorTotal_Geral);
                            break;
                        case TipoGuiaTISS.Odontologia:
                            guiaLote = Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BPLotes>().FindWithRelationship(x => x.iNumeroLote == loteCurrent.iNumeroLote, x => x.GUIA_GO_GuiaOdontologia);
                            lote.cValorTotal = guiaLote.GUIA_GO_GuiaOdontologia.Sum(x => x.cValorTotal_Geral);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // In this branch the lookups filter on lote.iNumeroLote, the DTO copy of
                    // loteCurrent.iNumeroLote, so both branches query the same lote.
                    switch (TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00.GetItem<TipoGuiaTISS_3_01_00>(loteCurrent.sTipoLote, "Dominio"))
                    {
                        case TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00:
                            // Consulta sums cValorProcedimento and GO sums
                            // cValorTotalProcedimentos, while the other 3.x types sum
                            // cValorTotal_Geral. These are the same fields GetRelatorio uses, so
                            // both reports agree on a lote's value.
                            guiaLote = Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BPLotes>().FindWithRelationship(x => x.iNumeroLote == lote.iNumeroLote, x => x.GUIA_GCS_GuiaConsulta_TISS_3_02_00);
                            lote.cValorTotal = guiaLote.GUIA_GCS_GuiaConsulta_TISS_3_02_00.Sum(x => x.cValorProcedimento);
                            break;
                        case TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00:
                            guiaLote = Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BPLotes>().FindWithRelationship(x => x.iNumeroLote == lote.iNumeroLote, x => x.GUIA_GSD_GuiaSADT_TISS_3_02_00);
                            lote.cValorTotal = guiaLote.GUIA_GSD_GuiaSADT_TISS_3_02_00.Sum(x => x.cValorTotal_Geral);
                            break;
                        case TipoGuiaTISS_3_01_00.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00:
                            guiaLote = Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BPLotes>().FindWithRelationship(x => x.iNumeroLote == lote.iNumeroLote, x => x.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00);
                            lote.cValorTotal = guiaLote.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00.Sum(x => x.cValorTotal_Geral);
                            break;
                        case TipoGuiaTISS_3_01_00.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00:
                            guiaLote = Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BPLotes>().FindWithRelationship(x => x.iNumeroLote == lote.iNumeroLote, x => x.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00);
                            lote.cValorTotal = guiaLote.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00.Sum(x => x.cValorTotal_Geral);
                            break;
                        case TipoGuiaTISS_3_01_00.GUIA_GO_GuiaOdontologia_TISS_3_02_00:
                            guiaLote = Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BPLotes>().FindWithRelationship(x => x.iNumeroLote == lote.iNumeroLote, x => x.GUIA_GO_GuiaOdontologia_TISS_3_02_00);
                            lote.cValorTotal = guiaLote.GUIA_GO_GuiaOdontologia_TISS_3_02_00.Sum(x => x.cValorTotalProcedimentos);
                            break;
                        default:
                            break;
                    }
                }
                lotesJson.Lotes.Add(lote);
                // Example: lotes valued 100.00, 0 and 50.00 give cTotalLote 150.00 with iQtdLotes
                // 3.
                lotesJson.cTotalLote += lote.cValorTotal;
            }
            return lotesJson;
        }

        /// <summary>
        /// Counts the lotes matching expression per sTipoLote and sums their iQuantidadeGuias,
        /// giving one GraficoLote_DTO per distinct type. No matching lotes gives an empty list.
        /// Example: three lotes sharing one sTipoLote and holding 2, 5 and 1 guias yield Qtd 3 and
        /// QtdGuias 8.
        /// </summary>
        public List<GraficoLote_DTO> GetGraficoLote(Expression<Func<GUIA_LTG_LotesGuias, bool>> expression)
        {
            GraficoLote_DTO registroGrafico = new GraficoLote_DTO();
            List<GraficoLote_DTO> listaGrafico = new List<GraficoLote_DTO>();

            // A separate BMLotes with its own Conexao runs the query. The results are enumerated
            // inside the using block, so they are consumed before that repository is disposed.
            using (var repositorio = new BMLotes())
            {
                // This is the base-class List(expression) overload, not the iControlePRT List
                // above. No iControlePRT filter is added, so the caller's expression is the only
                // filter.
                var results =
                    repositorio.List(expression).
                        GroupBy(x => x.sTipoLote).
                        Select(x => new { Qtd = x.Count(), sTipoLote = x.Key, QtdGuias = x.Sum(y => y.iQuantidadeGuias) });

                foreach (var p in results)
                {
                    registroGrafico = new GraficoLote_DTO();
                    registroGrafico.Qtd = p.Qtd;
                    registroGrafico.TipoLote = p.sTipoLote;
                    registroGrafico.QtdGuias = p.QtdGuias;
                    listaGrafico.Add(registroGrafico);
                }
                return listaGrafico;
            }
        }

        /// <summary>
        /// Counts matching lotes per sSituacaoLote text, one GraficoLoteSituacao_DTO per distinct
        /// situation, using the same separate-repository pattern as GetGraficoLote.
        /// </summary>
        public List<GraficoLoteSituacao_DTO> GetGraficoSituacaoLote(Expression<Func<GUIA_LTG_LotesGuias, bool>> expression)
        {
            GraficoLoteSituacao_DTO registroGrafico = new GraficoLoteSituacao_DTO();
            List<GraficoLoteSituacao_DTO> listaGrafico = new List<GraficoLoteSituacao_DTO>();

            using (var repositorio = new BMLotes())
            {
                var results =
                    repositorio.List(expression).
                        GroupBy(x => x.sSituacaoLote).
                        Select(x => new { Qtd = x.Count(), sSituacaoLote = x.Key });

                foreach (var p in results)
                {
                    registroGrafico = new GraficoLoteSituacao_DTO();
                    registroGrafico.Qtd = p.Qtd;
                    registroGrafico.SituacaoLote = p.sSituacaoLote;
                    listaGrafico.Add(registroGrafico);
                }
                return listaGrafico;
            }
        }

        /// <summary>
        /// Counts matching lotes per sTipoEnvio, one GraficoLoteEnvio_DTO per distinct value. Lotes
        /// with a null sTipoEnvio form their own group, with a null TipoEnvio.
        /// </summary>
        public List<GraficoLoteEnvio_DTO> GetGraficoEnvioLote(Expression<Func<GUIA_LTG_LotesGuias, bool>> expression)
        {
            GraficoLoteEnvio_DTO registroGrafico = new GraficoLoteEnvio_DTO();
            List<GraficoLoteEnvio_DTO> listaGrafico = new List<GraficoLoteEnvio_DTO>();

            using (var repositorio = new BMLotes())
            {
                var results =
                    repositorio.List(expression).
                        GroupBy(x => x.sTipoEnvio).
                        Select(x => new { Qtd = x.Count(), sTipoEnvio = x.Key });

                foreach (var p in results)
                {
                    registroGrafico = new GraficoLoteEnvio_DTO();
                    registroGrafico.Qtd = p.Qtd;
                    registroGrafico.TipoEnvio = p.sTipoEnvio;
                    listaGrafico.Add(registroGrafico);
                }
                return listaGrafico;
            }
        }

        public List<GUIA_LTG_LotesGuias> GetFilterResult(List<FilterDTO> filtrosList = null)
        {
            int i = 0;
            // Uses its own Conexao rather than the repository's db, and materializes the result
            // with ToList before the using block disposes it.
            using (Conexao db = new Conexao())
            {
                if (filtrosList == null)
                    return db.Set<GUIA_LTG_LotesGuias>().ToList();
                StringBuilder sqlQuery = new StringBuilder();
                // One slot per filter, indexed by the same i that names the @i placeholder, so the
                // array order must follow the loop order.
                object[] valores = new object[filtrosList.Count()];
                IQueryable<GUIA_LTG_LotesGuias> data = db.Set<GUIA_LTG_LotesGuias>().AsQueryable();
                string Condicional = string.Empty;

                foreach (FilterDTO _filtro in filtrosList)
                {
                    Condicional = string.Empty;
                    // A filter's connector, such as and or or, is appended only when the filter is
                    // not the last one, so the predicate never ends on a dangling connector. On
                    // the last filter only a closing parenthesis is kept. Example: with three
                    // filters, the third filter's and is dropped, but a ) there is written.
                    if ((!string.IsNullOrEmpty(_filtro.Condicional)) && (i < filtrosList.Count() - 1))
                    {
                        Condicional = " " + _filtro.Condicional + " ";
                    }
                    else
                    {
                        if (")".Equals(_filtro.Condicional))
                        {
                            Condicional = ")";
                        }
                    }

                    // Equality, and every comparison on dDataGeracao, writes the operator inline,
                    // e.g. Operador >= gives dDataGeracao>=@0. Valor keeps its own type, so dates
                    // are compared as dates.
                    if (_filtro.Operador.Equals("=") || _filtro.Field.Equals("dDataGeracao"))
                    {
                        sqlQuery.Append(_filtro.Field + _filtro.Operador + "@" + i + Condicional);
                        valores[i] = _filtro.Valor;
                    }
                    else
                    {
                        // Any other operator is written as a method call on the field, e.g. field
                        // sTipoLote with Operador Contains gives sTipoLote.Contains(@1).
                        sqlQuery.Append(_filtro.Field + "." + _filtro.Operador + "(@" + i + ")" + Condicional);
                        // The value is converted to a string here, so these method-style operators
                        // receive text whatever type Valor had.
                        valores[i] = _filtro.Valor.ToString();
                    }
                    i++;
                }
                // Example: the filters (sTipoLote, Contains, abc, and) then (iNumeroLote, =, 5)
                // build sTipoLote.Contains(@0) and iNumeroLote=@1, with values abc and 5.
                return data.Where(sqlQuery.ToString(), valores).ToList();
            }
        }
    }
}
