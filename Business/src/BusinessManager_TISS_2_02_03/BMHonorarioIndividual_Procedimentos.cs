/*
 * Repository for GUIA_GHIP_GuiaHonorarioIndividualProcedimentos rows that adds nothing to
 * BaseRepository beyond opening it on a new Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;
namespace Business.BusinessManager.BusinessManager_TISS_2_02_03

{
    class BMHonorarioIndividual_Procedimentos : BaseRepository<GUIA_GHIP_GuiaHonorarioIndividualProcedimentos>
    {
        public BMHonorarioIndividual_Procedimentos()
            : base(new Conexao())
        {
            
        }
    }
}
