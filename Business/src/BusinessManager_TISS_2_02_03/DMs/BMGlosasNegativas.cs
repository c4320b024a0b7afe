/*
 * Repository for DM_TCB_GlosasNegativas; each instance passes BaseRepository its own new Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMGlosasNegativas : BaseRepository<DM_TCB_GlosasNegativas>
    {

        public BMGlosasNegativas()
            : base(new Conexao())
        {
        }
    }
}
