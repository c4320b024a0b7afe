/*
 * Repository for GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe rows, with all data access
 * inherited from BaseRepository and a new Conexao per instance.
 */
using Business.Objetos;
using Dominio.Models;
using Dominio.Repositorio;
namespace Business.BusinessManager.BusinessManager_TISS_2_02_03
{
    class BMGuiaResumoInternacao_Procedimentos_Equipe : BaseRepository<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe>
    {
        public BMGuiaResumoInternacao_Procedimentos_Equipe() : base(new Conexao())
        {

        }
    }
}
