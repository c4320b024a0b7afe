/*
 * Repository for DM_TTS_TipoSaida_SADT; each instance gives BaseRepository its own new Conexao.
 */
using Dominio.Repositorio;
using Dominio.Models;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMTipoSaidaSADT : BaseRepository<DM_TTS_TipoSaida_SADT>
    {

        public BMTipoSaidaSADT()
            : base(new Conexao())
        {
        }
    }
}
