/*
 * Repository for DM_STI_SituacaoInicialDentes; each instance passes BaseRepository its own new
 * Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMSituacaoInicialDentes : BaseRepository<DM_STI_SituacaoInicialDentes>
    {

        public BMSituacaoInicialDentes()
            : base(new Conexao())
        {
        }
    }
}
