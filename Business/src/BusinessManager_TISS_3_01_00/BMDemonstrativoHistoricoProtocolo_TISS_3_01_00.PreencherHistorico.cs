/*
 * Loads the related rows of protocol history entries from the database context and attaches them
 * as navigation values: the demonstrativo and its convenio, and, unless the situation is "7", the
 * protocol, its guias, each guia's glosas and procedures, and each procedure's glosas. The
 * single-entry overload does this for one entry. Both list overloads keep only entries whose
 * convenio matches the provider code and whose registration date falls in the range. One then
 * links each kept entry to its sibling entries; the other reloads the graph per entry and swaps
 * participation degree codes for descriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dominio.Repositorio;
using Dominio.Models;
using System.Data.Entity;
using FENTETIA.Fendarix.TISS_3_02_00;
using Dominios = FENTETIA.Fendarix.TISS_3_02_00.Dominios;



namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    partial class BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 : BaseRepository<DEMA_HistoricosProtocolos>
    {
        public void PreencherHistorico(DEMA_HistoricosProtocolos his)
        {
            // Each lookup runs its own query on the context. The demonstrativo must exist, since
            // the next line reads its convenio key.
            his.DEM_Demonstrativos = ((Conexao)db).DEM_Demonstrativos.FirstOrDefault(t => t.iControleDemonstrativo == his.iControleDemonstrativo);
            his.DEM_Demonstrativos.DEM_Convenios = ((Conexao)db).DEM_Convenios.Where(t => t.iControleConvenio == his.DEM_Demonstrativos.iControleConvenio).FirstOrDefault();

            // For situation "7" the protocol, guias and glosas are not queried, so DEMA_Protocolos
            // keeps whatever it held before.
            if (his.sSituacaoProtocolo != "7")
            {
                 his.DEMA_Protocolos = ((Conexao)db).DEMA_Protocolos.FirstOrDefault(t => t.iControleProtocolo == his.iControleProtocolo);
                 his.DEMA_Protocolos.DEMA_Guias = ((Conexao)db).DEMA_Guias.Where(t => t.iControleProtocolo == his.iControleProtocolo).ToList();

                // Guias are loaded level by level, one query per row: glosas and procedures per
                // guia, then glosas per procedure.
                foreach (var guia in his.DEMA_Protocolos.DEMA_Guias.ToList())
                {
                    guia.DEMA_GuiasGlosas = ((Conexao)db).DEMA_GuiasGlosas.Where(t => t.iControleGuia == guia.iControleGuia).ToList();
                    guia.DEMA_GuiasProcedimentos = ((Conexao)db).DEMA_GuiasProcedimentos.Where(t => t.iControleGuia == guia.iControleGuia).ToList();

                    foreach (var proc in guia.DEMA_GuiasProcedimentos.ToList())
                    {
                        proc.DEMA_ProcedimentosGlosas = ((Conexao)db).DEMA_ProcedimentosGlosas.Where(t => t.iControleProcedimento == proc.iControleProcedimento).ToList();
                    }
                }
            }
        }
        public void PreencherHistorico(List<DEMA_HistoricosProtocolos> lstHis_Pros, string codPrestador, DateTime dataInicial, DateTime dataFinal)
        {
            // Each entry's demonstrativo and convenio are read here, so they must already be
            // filled for every entry in the list. Both date bounds are inclusive, so with
            // dataFinal at midnight of a day, entries later that same day are left out. A
            // non-numeric codPrestador makes Convert.ToInt32 throw.
            lstHis_Pros.Where(x => x.DEM_Demonstrativos.DEM_Convenios.iControleCNV_STARTISS == Convert.ToInt32(codPrestador) && x.dDataCadastro >= dataInicial && x.dDataCadastro <= dataFinal).ToList().ForEach(his =>
            {

                // Siblings are searched in the whole list, not only among the filtered entries. A
                // sibling has the same protocol number, batch number and convenio as this entry,
                // is not the entry itself, and comes newest id first. The search reads
                // DEMA_Protocolos of every other entry.
                his.Historico = lstHis_Pros.Where(t => t.iControleHistoricoProtocolo != his.iControleHistoricoProtocolo && t.DEMA_Protocolos.sNumeroProtocolo.Equals(his.sNumeroProtocolo) && t.DEMA_Protocolos.sNumeroLotePrestador.Equals(his.sNumeroLote) && t.DEM_Demonstrativos.iControleConvenio == his.DEM_Demonstrativos.iControleConvenio).ToList().OrderByDescending(t => t.iControleHistoricoProtocolo).ToList();

                
            });
        }



        public void PreencherHistorico(List<DEMA_HistoricosProtocolos> lstHis_Pros , string codPrestador, DateTime dataInicial, DateTime dataFinal, string versaoTISS)
        {
            //Reload all object
            lstHis_Pros.Where(x => x.DEM_Demonstrativos.DEM_Convenios.iControleCNV_STARTISS == Convert.ToInt32(codPrestador) && x.dDataCadastro >= dataInicial && x.dDataCadastro <= dataFinal).ToList().ForEach(his =>
            {
                // Same reload as the single-entry overload, applied to each filtered entry.
                his.DEM_Demonstrativos = ((Conexao)db).DEM_Demonstrativos.FirstOrDefault(t => t.iControleDemonstrativo == his.iControleDemonstrativo);
                his.DEM_Demonstrativos.DEM_Convenios = ((Conexao)db).DEM_Convenios.Where(t => t.iControleConvenio == his.DEM_Demonstrativos.iControleConvenio).FirstOrDefault();

                if (his.sSituacaoProtocolo != "7")
                {
                    his.DEMA_Protocolos = ((Conexao)db).DEMA_Protocolos.FirstOrDefault(t => t.iControleProtocolo == his.iControleProtocolo);
                    his.DEMA_Protocolos.DEMA_Guias = ((Conexao)db).DEMA_Guias.Where(t => t.iControleProtocolo == his.iControleProtocolo).ToList();

                    foreach (var guia in his.DEMA_Protocolos.DEMA_Guias.ToList())
                    {
                        guia.DEMA_GuiasGlosas = ((Conexao)db).DEMA_GuiasGlosas.Where(t => t.iControleGuia == guia.iControleGuia).ToList();
                        guia.DEMA_GuiasProcedimentos = ((Conexao)db).DEMA_GuiasProcedimentos.Where(t => t.iControleGuia == guia.iControleGuia).ToList();

                        foreach (var proc in guia.DEMA_GuiasProcedimentos.ToList())
                        {
                            if (!string.IsNullOrEmpty(proc.sGrauParticipacao))
                            {
                                // Overwrites the code with its description; a code not in the
                                // list, or a description from an earlier run, is kept as it is.
                                proc.sGrauParticipacao = Dominios.GrauPart.GetLista().FirstOrDefault(x => x.Codigo.Equals(proc.sGrauParticipacao))?.Descricao ?? proc.sGrauParticipacao;
                            }
                        }
                        
                            // Procedure glosas are loaded in a second pass, after the descriptions
                            // are set.
                            guia.DEMA_GuiasProcedimentos.ToList().ForEach(proc =>
                            {
                                proc.DEMA_ProcedimentosGlosas = ((Conexao)db).DEMA_ProcedimentosGlosas.Where(t => t.iControleProcedimento == proc.iControleProcedimento).ToList();
                            });
                        
                    }
                }
            });
        }

    }
}
