/*
 * Repository for procedure glosa rows, built over a new database context of its own for each
 * instance.
 */
using Dominio.Repositorio;
using Dominio.Models;
using System.Data.Entity;





namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    public class BMDemonstrativoProcedimentosGlosas_TISS_3_01_00: BaseRepository<DEMA_ProcedimentosGlosas>
    {
        public BMDemonstrativoProcedimentosGlosas_TISS_3_01_00()
            : base(new Conexao())
        {
        }
    }
}
