/*
 * Repository for DM_OEM_ObtoEmMulher; each instance gives BaseRepository its own new Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMObtoEmMulher : BaseRepository<DM_OEM_ObtoEmMulher>
    {

        public BMObtoEmMulher()
            : base(new Conexao())
        {
        }
    }
}
