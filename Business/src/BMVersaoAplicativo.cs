/*
 * Repository over TSW_VDB_VersaoDB rows; every operation comes from the inherited base.
 */
using Dominio.Models;
using Business.Objetos;
using Dominio.Repositorio;

namespace Business.BusinessManager
{
    class BMVersaoAplicativo : BaseRepository<TSW_VDB_VersaoDB>
    {
        public BMVersaoAplicativo() : base(new Conexao())
        {

        }
    }
}
