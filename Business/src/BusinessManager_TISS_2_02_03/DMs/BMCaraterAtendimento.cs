/*
 * Repository for TSW_CTA_CaraterAtendimento; each instance passes BaseRepository its own new
 * Conexao.
 */
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMCaraterAtendimento : BaseRepository<TSW_CTA_CaraterAtendimento>
    {

        public BMCaraterAtendimento()
            : base(new Conexao())
        {
        }
    }
}
