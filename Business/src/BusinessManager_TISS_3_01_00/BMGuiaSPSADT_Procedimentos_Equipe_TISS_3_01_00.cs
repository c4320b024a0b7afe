/*
 * Repository for the team-member records of SADT guide procedures, built on BaseRepository over a
 * new Conexao, with nothing added.
 */
using System.Linq.Expressions;
using Dominio.Models;
using System.Data.Entity;
using Dominio.Repositorio;
namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    class BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 : BaseRepository<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00>
    {
        public BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00():base(new Conexao())
        {

        }
    }
}
