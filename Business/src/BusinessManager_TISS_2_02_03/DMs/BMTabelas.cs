/*
 * Repository for DM_TTB_Tabelas; each instance gives BaseRepository its own new Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMTabelas : BaseRepository<DM_TTB_Tabelas>
    {

        public BMTabelas()
            : base(new Conexao())
        {
        }
    }
}
