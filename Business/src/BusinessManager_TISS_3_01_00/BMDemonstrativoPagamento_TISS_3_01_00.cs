/*
 * Two repositories, for DEMA_Protocolos and DEMA_GuiasGlosas, each passing a new Conexao to
 * BaseRepository and otherwise using its inherited operations unchanged.
 */
using Dominio.Repositorio;
using Dominio.Models;
namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    public class BMDemonstrativoProtocolo_TISS_3_01_00 : BaseRepository<DEMA_Protocolos>
    {
        public BMDemonstrativoProtocolo_TISS_3_01_00() : base(new Conexao())
        {
        }
    }
    public class BMDemonstrativoGlosasGuias_TISS_3_01_00 : BaseRepository<DEMA_GuiasGlosas>
    {
        public BMDemonstrativoGlosasGuias_TISS_3_01_00(): base(new Conexao())
        {
        }
    }

}
