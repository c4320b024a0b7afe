/*
 * Builds a complete protocol history object graph by finding the history by its key and then
 * attaching each related entity through separate queries on one Conexao context. Parents are
 * fetched first, because each later query filters on a key read from the entity loaded before it.
 */
using System.Linq;

using Dominio.Models;
using Dominio.Repositorio;


namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    internal partial class BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 : BaseRepository<DEMA_HistoricosProtocolos>
    {
        #region "METODOS GET POPULATE"


        /// <summary>
        /// Loads one protocol history (a statement holds one per protocol) with its statement, insurer, protocol,
        /// claim forms, form denials, procedures and procedure denials, all read inside one context
        /// before it is disposed.
        /// </summary>
        public DEMA_HistoricosProtocolos GetHistoricoDetalhes(int iControleHistoricoProtocolo)
        {

            DEMA_HistoricosProtocolos historico = new DEMA_HistoricosProtocolos();
            using (Conexao c = new Conexao())
            {
                // The object created above is replaced by this query result.
                historico = c.DEMA_HistoricosProtocolos.Where(t => t.iControleHistoricoProtocolo == iControleHistoricoProtocolo).FirstOrDefault();
                historico.DEM_Demonstrativos = c.DEM_Demonstrativos.Where(t => t.iControleDemonstrativo == historico.iControleDemonstrativo).FirstOrDefault();
                historico.DEM_Demonstrativos.DEM_Convenios = c.DEM_Convenios.Where(t => t.iControleConvenio == historico.DEM_Demonstrativos.iControleConvenio).FirstOrDefault();
                // Include loads the protocol's forms in the same query, so the loop below has them
                // to walk.
                historico.DEMA_Protocolos = c.DEMA_Protocolos.Include("DEMA_Guias").Where(t => t.iControleProtocolo == historico.iControleProtocolo).FirstOrDefault();


                // Each form costs two queries plus one more per procedure, all issued before the
                // context closes.
                foreach (DEMA_Guias guia in historico.DEMA_Protocolos.DEMA_Guias)
                {
                    guia.DEMA_GuiasGlosas = c.DEMA_GuiasGlosas.Where(t => t.iControleGuia == guia.iControleGuia).ToList();
                    guia.DEMA_GuiasProcedimentos = c.DEMA_GuiasProcedimentos.Where(t => t.iControleGuia == guia.iControleGuia).ToList();

                    foreach (DEMA_GuiasProcedimentos proc in guia.DEMA_GuiasProcedimentos)
                    {
                        proc.DEMA_ProcedimentosGlosas = c.DEMA_ProcedimentosGlosas.Where(t => t.iControleProcedimento == proc.iControleProcedimento).ToList();
                    }
                }
            }

            // This method sets only the related entities that are assigned above.
            return historico;
        }

        #endregion

    }
}
