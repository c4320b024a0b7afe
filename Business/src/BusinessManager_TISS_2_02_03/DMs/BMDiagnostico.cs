/*
 * Repository for TSW_DGT_Diagnostico; each instance gives BaseRepository its own new Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMDiagnostico : BaseRepository<TSW_DGT_Diagnostico>
    {

        public BMDiagnostico()
            : base(new Conexao())
        {
        }
    }
}
