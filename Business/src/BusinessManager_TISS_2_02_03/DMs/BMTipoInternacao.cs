/*
 * Repository for DM_TIN_TipoInternacao; each instance passes BaseRepository its own new Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMTipoInternacao : BaseRepository<DM_TIN_TipoInternacao>
    {

        public BMTipoInternacao()
            : base(new Conexao())
        {
        }
    }
}
