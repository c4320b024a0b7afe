/*
 * Repository for GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais rows, relying entirely on
 * inherited operations over its own Conexao.
 */
using Business.Objetos;
using Dominio.Models;
using Dominio.Repositorio;
namespace Business.BusinessManager.BusinessManager_TISS_2_02_03
{
    class BMGuiaResumoInternacao_OPM : BaseRepository<GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais>
    {
        public BMGuiaResumoInternacao_OPM() : base(new Conexao())
        {

        }
    }
}
