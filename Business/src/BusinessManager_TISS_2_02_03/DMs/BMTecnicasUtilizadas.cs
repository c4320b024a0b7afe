/*
 * Repository for DM_TCU_TecnicasUtilizadas; each instance passes BaseRepository its own new
 * Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMTecnicasUtilizadas : BaseRepository<DM_TCU_TecnicasUtilizadas>
    {

        public BMTecnicasUtilizadas()
            : base(new Conexao())
        {
        }
    }
}
