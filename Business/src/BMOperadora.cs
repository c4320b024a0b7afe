/*
 * Repository for TSW_OPR_Operadoras rows, each instance built on its own new Conexao.
 */
using Dominio.Models;
using Business.Objetos;
using Dominio.Repositorio;

namespace Business.BusinessManager
{
    class BMOperadora : BaseRepository<TSW_OPR_Operadoras>
    {
        public BMOperadora() : base(new Conexao())
        {

        }
        /// <summary>
        /// Matches on iControleOPR only, so every other field of entity is ignored.
        /// </summary>
        public override TSW_OPR_Operadoras FindByEntity(TSW_OPR_Operadoras entity)
        {
            return base.FindBy(t => t.iControleOPR == entity.iControleOPR);
        }
    }
}
