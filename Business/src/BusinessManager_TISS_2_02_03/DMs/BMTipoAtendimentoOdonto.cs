/*
 * Repository for DM_TAO_TipoAtendimentoOdonto; each instance passes BaseRepository its own new
 * Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMTipoAtendimentoOdonto : BaseRepository<DM_TAO_TipoAtendimentoOdonto>
    {

        public BMTipoAtendimentoOdonto()
            : base(new Conexao())
        {
        }
    }
}
