/*
 * Repository for TSW_PRF_Profissionais rows, each instance built on a new Conexao.
 */
using Dominio.Models;
using Business.Objetos;
using Dominio.Repositorio;

namespace Business.BusinessManager
{
    class BMProfissional : BaseRepository<TSW_PRF_Profissionais>
    {
        public BMProfissional() : base(new Conexao())
        {

        }
        /// <summary>
        /// Looks up by iControlePRF only, ignoring every other field of entity.
        /// </summary>
        public override TSW_PRF_Profissionais FindByEntity(TSW_PRF_Profissionais entity)
        {
            return base.FindBy(t => t.iControlePRF == entity.iControlePRF);
        }
    }
}
