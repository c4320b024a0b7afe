/*
 * Repository for DM_TIA_IndicadorAcidente; each instance passes BaseRepository its own new
 * Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMIndicadorAcidente : BaseRepository<DM_TIA_IndicadorAcidente>
    {

        public BMIndicadorAcidente()
            : base(new Conexao())
        {
        }
    }
}
