/*
 * Loads payment-by-date records for a date range and TISS version, optionally narrowed to one
 * protocol number, with their statement, insurer, protocol history, debit/credit and protocol data
 * loaded eagerly. After the query, payments that have debit/credit entries get their stored codes
 * replaced by readable descriptions from the domain lists of the matching version. The returned
 * list is therefore meant for display, since those fields hold descriptions rather than codes.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    public class BMDemonstrativoPagamentosPorData_TISS_3_01_00 : BaseRepository<DEMP_PagamentosPorData>
    {
        public BMDemonstrativoPagamentosPorData_TISS_3_01_00()
            : base(new Conexao())
        {
        }

        /// <summary>
        /// Obtém pagamentos por data a serem ou já enviados
        /// </summary>
        /// <param name="dataInicial"></param>
        /// <param name="dataFinal"></param>
        /// <param name="sNumeroPotocolo"></param>
        /// <param name="versaoTISS"></param>
        /// <returns></returns>
        public List<DEMP_PagamentosPorData> GetListPagamentos(DateTime dataInicial, DateTime dataFinal,
            string sNumeroPotocolo, string versaoTISS)
        {
            // Widens the range to whole days: whatever the time parts are, the final date becomes
            // 23:59:59 and the initial date becomes midnight of its day, so a payment at 18:00 on
            // the final day is still included. Both the ToShortDateString and the Convert steps
            // use the current culture.
            dataFinal = Convert.ToDateTime(dataFinal.ToShortDateString() + " 23:59:59");
            dataInicial = Convert.ToDateTime(dataInicial.ToShortDateString() + " 00:00:00");

            // A fresh context is opened for each call and disposed on return, so anything the
            // caller reads must already be loaded by the Include calls below.
            using (var c = new Conexao())
            {
                List<DEMP_PagamentosPorData> pags;

                // A null or empty protocol number turns off the protocol filter. Otherwise a
                // payment qualifies if any of its protocols has exactly that number.
                if (!string.IsNullOrEmpty(sNumeroPotocolo))
                {
                    pags = c.DEMP_PagamentosPorData
                        .Include(x => x.DEM_Demonstrativos)
                        .Include(x => x.DEM_Demonstrativos.DEMP_PagamentosPorData)
                        .Include(x => x.DEM_Demonstrativos.DEM_Convenios)
                        .Include(x => x.DEM_Demonstrativos.DEMA_HistoricosProtocolos)
                        .Include(x => x.DEMP_DebitosCreditosPorData)
                        .Include(x => x.DEMP_Protocolos)
                        .Where(x => x.dDataPagamento >= dataInicial
                            && x.dDataPagamento <= dataFinal
                            && x.DEMP_Protocolos.Any(y => y.sNumeroProtocolo.Equals(sNumeroPotocolo))
                            && x.DEM_Demonstrativos.sVersaoTISS == versaoTISS)
                        .ToList();
                }
                else
                {
                    pags = c.DEMP_PagamentosPorData
                        .Include(x => x.DEM_Demonstrativos)
                        .Include(x => x.DEM_Demonstrativos.DEMP_PagamentosPorData)
                        .Include(x => x.DEM_Demonstrativos.DEM_Convenios)
                        .Include(x => x.DEM_Demonstrativos.DEMA_HistoricosProtocolos)
                        .Include(x => x.DEMP_DebitosCreditosPorData)
                        .Include(x => x.DEMP_Protocolos)
                        .Where(x => x.dDataPagamento >= dataInicial
                            && x.dDataPagamento <= dataFinal
                            && x.DEM_Demonstrativos.sVersaoTISS == versaoTISS)
                        .ToList();
                }

                // Only payments with at least one debit/credit entry are translated below.
                // Payments without any keep the raw code in sFormaPagamento.
                if (pags.Where(x=>x.DEMP_DebitosCreditosPorData.Count() > 0).Any())
                {
                    foreach (var pag in pags.Where(x => x.DEMP_DebitosCreditosPorData.Count() > 0).ToList())
                    {
                        // Only versions 3_02_00 and 3_02_01 are translated, and for any other
                        // versaoTISS the codes stay as loaded. Each lookup takes the first domain
                        // entry whose Codigo equals the stored value and writes its Descricao back
                        // into the same field.
                        switch (versaoTISS)
                        {
                            case "3_02_00":
                                pag.sFormaPagamento = FENTETIA.Fendarix.TISS_3_02_00.Dominios.FormaPagamento.GetLista().
                                    FirstOrDefault(t => t.Codigo == pag.sFormaPagamento).Descricao;
                                break;

                            case "3_02_01":
                                pag.sFormaPagamento = FENTETIA.Fendarix.TISS_3_02_01.Dominios.FormaPagamento.GetLista().
                                    FirstOrDefault(t => t.Codigo == pag.sFormaPagamento).Descricao;
                                break;
                        }

                        // Each debit/credit entry gets the same treatment for its type and its
                        // indicator, using the lists of the same version. The changes are made
                        // only on the loaded objects, and no SaveChanges is called here.
                        foreach (var item in pag.DEMP_DebitosCreditosPorData)
                            switch (versaoTISS)
                            {
                                case "3_02_00":
                                    item.sTipoDebitoCredito = FENTETIA.Fendarix.TISS_3_02_00.Dominios.DebitoCreditoTipo.GetLista().
                                        FirstOrDefault(x => x.Codigo.Equals(item.sTipoDebitoCredito)).Descricao;

                                    item.sIndicador = FENTETIA.Fendarix.TISS_3_02_00.Dominios.DebitoCreditoIndicador.GetLista().
                                        FirstOrDefault(x => x.Codigo.Equals(item.sIndicador)).Descricao;
                                    break;

                                case "3_02_01":
                                    item.sTipoDebitoCredito = FENTETIA.Fendarix.TISS_3_02_01.Dominios.DebitoCreditoTipo.GetLista().
                                        FirstOrDefault(x => x.Codigo.Equals(item.sTipoDebitoCredito)).Descricao;

                                    item.sIndicador = FENTETIA.Fendarix.TISS_3_02_01.Dominios.DebitoCreditoIndicador.GetLista().
                                        FirstOrDefault(x => x.Codigo.Equals(item.sIndicador)).Descricao;
                                    break;
                            }
                    }
                }

                return pags;
            }
        }
    }
}
