/*
 * Repository for DM_TTS_TipoSaida_Consulta; each instance passes BaseRepository its own new
 * Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMTipoSaidaConsulta : BaseRepository<DM_TTS_TipoSaida_Consulta>
    {

        public BMTipoSaidaConsulta()
            : base(new Conexao())
        {
        }
    }
}
