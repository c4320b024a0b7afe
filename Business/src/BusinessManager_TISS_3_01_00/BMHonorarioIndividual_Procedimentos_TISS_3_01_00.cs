using Dominio.Models;
using Dominio.Repositorio;
using System.Linq.Expressions;
namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    /// <summary>
    /// Inserts individual fee procedure items, shortening the description first.
    /// </summary>
    class BMHonorarioIndividual_Procedimentos_TISS_3_01_00 : BaseRepository<GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00>
    {
        public BMHonorarioIndividual_Procedimentos_TISS_3_01_00() : base(new Conexao())
        {
        }

        public override void Insert(GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00 entity)
        {
            // A description longer than 150 characters is cut to its first 150; one of exactly 150
            // is kept whole. A null description throws here.
            entity.sDescricaoProcedimento = entity.sDescricaoProcedimento.Length > 150 ? entity.sDescricaoProcedimento.Substring(0, 150) : entity.sDescricaoProcedimento;
            base.Insert(entity);
        }
    }
}
