/*
 * Deletes every cancelled-guide row whose sStatusCancelamento equals 3. DeletarInexistente reads
 * the matching rows with one Conexao context, closes it, and then removes them through a second
 * context. The constructor passes a new Conexao to BaseRepository, but DeletarInexistente opens
 * its own short-lived contexts instead. Any failure is rethrown as a plain Exception whose message
 * joins a fixed Portuguese prefix with the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dominio.Models;
using Dominio.Repositorio;
using System.Linq.Expressions;

namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
    {
        public class BMCancelaGuia_Guias_TISS_3_01_00 : BaseRepository<Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00>
        {
           public BMCancelaGuia_Guias_TISS_3_01_00()
               : base(new Conexao())
           {
	   
           }




  

                 public void DeletarInexistente()
            {
                try
                {


                    List<Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00> Recurso_Guia = null;
                        using (var DB = new Conexao())
                    {
                    // The rows are loaded into memory here, so they stay usable after this context
                    // is disposed at the end of the using block.
                    Recurso_Guia =  (from t in DB.Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00
                    where t.sStatusCancelamento.Equals(3)
                    select t).ToList();
                    }
                    // No second context is opened when nothing matched.
                    if (Recurso_Guia != null && Recurso_Guia.Count > 0)
                    {
                    using (var DB = new Conexao())
                        {
                            foreach (Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00 r in Recurso_Guia)
                            {
                                // The rows came from the disposed first context, so this context
                                // does not track them until they are attached; Entity Framework's
                                // Remove throws for an untracked entity.
                                DB.Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00.Attach(r);
                                DB.Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00.Remove(r);
                                // Saving after each row commits it on its own, so rows deleted
                                // before a failure stay deleted.
                                DB.SaveChanges();
                            }
                        }
                    }
                }
                catch (System.Data.Entity.Validation.DbEntityValidationException ex)
                {
                    throw new System.Exception("Não foi possivel remover a(s) guia(s)." + ex.Message);

                }
                catch (System.Exception ex)
                {
                    throw new System.Exception("Não foi possivel remover a(s) guia(s)." + ex.Message);
                }
            }
        }

       
    }
