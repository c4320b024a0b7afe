/*
 * Repository for GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00 rows that only supplies a new Conexao
 * and keeps every inherited operation.
 */
using Dominio.Models;
using Dominio.Repositorio;
using System.Linq.Expressions;
namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    class BMGuiaOdontologiaDentes_TISS_3_01_00 : BaseRepository<GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00>
    {
        public BMGuiaOdontologiaDentes_TISS_3_01_00() : base(new Conexao())
        {
        }
    }
}
