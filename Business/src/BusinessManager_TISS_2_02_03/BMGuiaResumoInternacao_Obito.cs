/*
 * Repository for GUIA_GRIOB_GuiaResumoInternacao_Obito rows, adding nothing beyond the inherited
 * operations and a new Conexao.
 */
using Business.Objetos;
using Dominio.Models;
using Dominio.Repositorio;
namespace Business.BusinessManager.BusinessManager_TISS_2_02_03
{
    class BMGuiaResumoInternacao_Obito : BaseRepository<GUIA_GRIOB_GuiaResumoInternacao_Obito>
    {
        public BMGuiaResumoInternacao_Obito() : base(new Conexao())
        {

        }
    }
}
