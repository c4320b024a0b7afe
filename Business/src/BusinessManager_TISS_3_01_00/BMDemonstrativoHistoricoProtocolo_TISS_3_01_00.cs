/*
 * Repository for DEMA_HistoricosProtocolos records, inheriting its data operations from
 * BaseRepository.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    partial class BMDemonstrativoHistoricoProtocolo_TISS_3_01_00 : BaseRepository<DEMA_HistoricosProtocolos>
    {
        /// <summary>
        /// Each instance creates its own Conexao and hands it to the base constructor.
        /// </summary>
        public BMDemonstrativoHistoricoProtocolo_TISS_3_01_00()
            : base(new Conexao())
        {

        }

    }
}
