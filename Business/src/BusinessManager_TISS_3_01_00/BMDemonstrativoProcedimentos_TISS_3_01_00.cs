/*
 * Repository for guia procedure rows; every instance is constructed over its own new database
 * context.
 */
using Dominio.Repositorio;
using Dominio.Models;
using System.Data.Entity;





namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    public class BMDemonstrativoProcedimentos_TISS_3_01_00: BaseRepository<DEMA_GuiasProcedimentos>
    {
        public BMDemonstrativoProcedimentos_TISS_3_01_00()
            : base(new Conexao())
        {
        }
    }
}
