/*
 * Repository for DM_MSI_MotivoSaida_Internacao; each instance passes BaseRepository its own new
 * Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMMotivoSaidaInternacao : BaseRepository<DM_MSI_MotivoSaida_Internacao>
    {

        public BMMotivoSaidaInternacao()
            : base(new Conexao())
        {
        }
    }
}
