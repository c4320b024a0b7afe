/*
 * Repository for GUIA_GRID_GuiaResumoInternacao_OutrasDespesas rows; every operation is inherited
 * unchanged, built over a new Conexao.
 */
using Business.Objetos;
using Dominio.Models;
using Dominio.Repositorio;
namespace Business.BusinessManager.BusinessManager_TISS_2_02_03
{
    class BMGuiaResumoInternacao_OutrasDespesas : BaseRepository<GUIA_GRID_GuiaResumoInternacao_OutrasDespesas>
    {
        public BMGuiaResumoInternacao_OutrasDespesas() : base(new Conexao())
        {

        }
    }
}
