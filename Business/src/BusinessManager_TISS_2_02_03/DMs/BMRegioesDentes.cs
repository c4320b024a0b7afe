/*
 * Repository for DM_RGD_RegioesDentes; each instance gives BaseRepository its own new Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMRegioesDentes : BaseRepository<DM_RGD_RegioesDentes>
    {

        public BMRegioesDentes()
            : base(new Conexao())
        {
        }
    }
}
