/*
 * Repository for GUIA_GRIN_GuiaResumoInternacao_Nascimento rows; all behaviour is inherited, built
 * on a new Conexao.
 */
using Business.Objetos;
using Dominio.Models;
using Dominio.Repositorio;
namespace Business.BusinessManager.BusinessManager_TISS_2_02_03
{
    class BMGuiaResumoInternacao_Nascimento : BaseRepository<GUIA_GRIN_GuiaResumoInternacao_Nascimento>
    {
        public BMGuiaResumoInternacao_Nascimento() : base(new Conexao())
        {

        }
    }
}
