/*
 * Repository for GUIA_GRIP_GuiaResumoInternacao_Procedimentos, built on BaseRepository with a new
 * Conexao per instance.
 */
using Dominio.Repositorio;
using Dominio.Models;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03
{
    internal class BMGuiaResumoInternacao_Procedimentos : BaseRepository<GUIA_GRIP_GuiaResumoInternacao_Procedimentos>
    {

        public BMGuiaResumoInternacao_Procedimentos()
            : base(new Conexao())
        {
        }
    }
}
