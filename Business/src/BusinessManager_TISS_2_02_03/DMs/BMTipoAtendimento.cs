/*
 * Repository for DM_TTA_TipoAtendimento; each instance passes BaseRepository its own new Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMTipoAtendimento : BaseRepository<DM_TTA_TipoAtendimento>
    {

        public BMTipoAtendimento()
            : base(new Conexao())
        {
        }
    }
}
