/*
 * Repository for TSW_PRT_Prestadores rows; every operation is inherited, over a new Conexao.
 */
using Dominio.Models;
using Business.Objetos;
using Dominio.Repositorio;

namespace Business.BusinessManager
{
    class BMPrestador : BaseRepository<TSW_PRT_Prestadores>
    {
        public BMPrestador() : base(new Conexao())
        {
        }
    }
}
