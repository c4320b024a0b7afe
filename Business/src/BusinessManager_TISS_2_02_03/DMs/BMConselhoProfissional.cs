/*
 * Repository for DM_TCP_ConselhoProfissional; each instance passes BaseRepository its own new
 * Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMConselhoProfissional : BaseRepository<DM_TCP_ConselhoProfissional>
    {

        public BMConselhoProfissional()
            : base(new Conexao())
        {
        }
    }
}
