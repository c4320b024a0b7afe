/*
 * Repository for DM_STP_StatusDoProtocolo; each instance passes BaseRepository its own new
 * Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMStatusProtocolo : BaseRepository<DM_STP_StatusDoProtocolo>
    {

        public BMStatusProtocolo()
            : base(new Conexao())
        {
        }
    }
}
