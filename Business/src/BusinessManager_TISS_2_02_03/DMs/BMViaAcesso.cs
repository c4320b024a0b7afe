/*
 * Repository for DM_VIA_ViaAcesso; each instance gives BaseRepository its own new Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMViaAcesso : BaseRepository<DM_VIA_ViaAcesso>
    {

        public BMViaAcesso()
            : base(new Conexao())
        {
        }
    }
}
