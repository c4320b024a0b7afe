/*
 * Repository for TSW_PRG_ParametrosGerais rows, using only inherited operations over a new
 * Conexao.
 */
using Dominio.Models;
using Business.Objetos;
using Dominio.Repositorio;

namespace Business.BusinessManager
{
    class BMParametrosGerais : BaseRepository<TSW_PRG_ParametrosGerais>
    {
        public BMParametrosGerais() : base (new Conexao())
        {

        }
    }
}
