/*
 * Repository for DM_TFT_TipoFaturamento; each instance passes BaseRepository its own new Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMTipoFaturamento : BaseRepository<DM_TFT_TipoFaturamento>
    {

        public BMTipoFaturamento()
            : base(new Conexao())
        {
        }
    }
}
