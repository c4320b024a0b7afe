/*
 * Repository for DM_TAC_TipoAcomodacao; each instance passes BaseRepository its own new Conexao.
 */
using Dominio.Repositorio;
using Dominio.Models;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMTipoAcomodacao : BaseRepository<DM_TAC_TipoAcomodacao>
    {

        public BMTipoAcomodacao()
            : base(new Conexao())
        {
        }
    }
}
