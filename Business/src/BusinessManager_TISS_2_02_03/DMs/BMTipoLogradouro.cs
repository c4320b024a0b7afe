/*
 * Repository for DM_TLG_TipoLogradouro; each instance passes BaseRepository its own new Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMTipoLogradouro : BaseRepository<DM_TLG_TipoLogradouro>
    {

        public BMTipoLogradouro()
            : base(new Conexao())
        {
        }
    }
}
