/*
 * Repository for DM_GPT_GrauParticipacao; each instance passes BaseRepository its own new Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMGrauParticipacao : BaseRepository<DM_GPT_GrauParticipacao>
    {

        public BMGrauParticipacao()
            : base(new Conexao())
        {
        }
    }
}
