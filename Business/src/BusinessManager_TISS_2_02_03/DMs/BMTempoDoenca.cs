/*
 * Repository for DM_TMD_TempoDoenca; each instance gives BaseRepository its own new Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMTempoDoenca : BaseRepository<DM_TMD_TempoDoenca>
    {

        public BMTempoDoenca()
            : base(new Conexao())
        {
        }
    }
}
