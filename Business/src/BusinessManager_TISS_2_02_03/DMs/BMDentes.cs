/*
 * Repository for DM_DEN_Dentes, giving BaseRepository a fresh Conexao per instance.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMDentes : BaseRepository<DM_DEN_Dentes>
    {

        public BMDentes()
            : base(new Conexao())
        {
        }
    }
}
