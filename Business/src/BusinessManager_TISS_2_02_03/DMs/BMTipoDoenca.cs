/*
 * Repository for DM_TPD_TipoDoenca; each instance gives BaseRepository its own new Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMTipoDoenca : BaseRepository<DM_TPD_TipoDoenca>
    {

        public BMTipoDoenca()
            : base(new Conexao())
        {
        }
    }
}
