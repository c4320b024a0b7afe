/*
 * Repository for the procedure records of an SADT billing guide, built on BaseRepository with a
 * new Conexao and no members of its own.
 */
using System.Linq.Expressions;
using Dominio.Models;
using System.Data.Entity;
using Dominio.Repositorio;
namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    class BMGuiaSPSADT_Procedimentos_TISS_3_01_00 : BaseRepository<GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00>
    {
        public BMGuiaSPSADT_Procedimentos_TISS_3_01_00():base(new Conexao())
        {

        }
    }
}
