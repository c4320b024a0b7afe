/*
 * Repository for TSW_PRI_ProfissionaisIdentificacao rows; every operation is inherited, built over
 * a new Conexao.
 */
using Business.Objetos;
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager
{
    class BMProfissionaisIdentificacao : BaseRepository<TSW_PRI_ProfissionaisIdentificacao>
    {
        public BMProfissionaisIdentificacao()
            : base(new Conexao())
        {
        }

    }
}
