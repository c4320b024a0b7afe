/*
 * Repository for TSW_TDP_TipoDespesa; each instance gives BaseRepository its own new Conexao.
 */
using Dominio.Repositorio;
using Dominio.Models;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMTipoDespesa : BaseRepository<TSW_TDP_TipoDespesa>
    {

        public BMTipoDespesa()
            : base(new Conexao())
        {
        }
    }
}
