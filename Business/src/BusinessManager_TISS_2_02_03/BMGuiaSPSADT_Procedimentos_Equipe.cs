/*
 * Repository for GUIA_GSPE_GuiaSADT_ProcedimentosEquipe rows, opened on a new Conexao.
 */
using Dominio.Repositorio;
using Dominio.Models;
namespace Business.BusinessManager.BusinessManager_TISS_2_02_03
{
    class BMGuiaSPSADT_Procedimentos_Equipe : BaseRepository<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe>
    {

        public BMGuiaSPSADT_Procedimentos_Equipe()
            : base(new Conexao())
        {
            
        }

        /// <summary>
        /// The override only passes the entity to base.Update, so it behaves like the inherited
        /// method.
        /// </summary>
        public override void Update(GUIA_GSPE_GuiaSADT_ProcedimentosEquipe entity)
        {                                    
            base.Update(entity);
        }
    }
}
