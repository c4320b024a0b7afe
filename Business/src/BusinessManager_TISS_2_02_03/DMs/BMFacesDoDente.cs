/*
 * Repository for DM_FDE_FacesDoDente; each instance gives BaseRepository its own new Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMFacesDoDente : BaseRepository<DM_FDE_FacesDoDente>
    {

        public BMFacesDoDente()
            : base(new Conexao())
        {
        }
    }
}
