/*
 * Repository for GUIA_GSPC_GuiaSADT_Procedimentos; each instance hands BaseRepository its own new
 * Conexao.
 */
using Dominio.Repositorio;
using Dominio.Models;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03
{
    internal class BMSPSADT_Procedimentos : BaseRepository<GUIA_GSPC_GuiaSADT_Procedimentos>
    {

        public BMSPSADT_Procedimentos()
            : base(new Conexao())
        {
        }
    }
}
