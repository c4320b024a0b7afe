/*
 * Public repository for DM_TCB_CBOS, giving BaseRepository a fresh Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    public class BMCBOS : BaseRepository<DM_TCB_CBOS>
    {

        public BMCBOS()
            : base(new Conexao())
        {
        }
    }
}
