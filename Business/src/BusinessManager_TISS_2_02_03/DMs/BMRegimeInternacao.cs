/*
 * Repository for DM_RIN_RegimeInternacao; each instance passes BaseRepository its own new Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMRegimeInternacao : BaseRepository<DM_RIN_RegimeInternacao>
    {

        public BMRegimeInternacao()
            : base(new Conexao())
        {
        }
    }
}
