/*
 * Repository for DM_TDP_TipoConsulta; each instance gives BaseRepository its own new Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMTipoConsulta : BaseRepository<DM_TDP_TipoConsulta>
    {

        public BMTipoConsulta()
            : base(new Conexao())
        {
        }
    }
}
