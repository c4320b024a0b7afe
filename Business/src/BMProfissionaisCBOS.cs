/*
 * Repository for TSW_PCB_ProfissionaisCBOS rows, adding nothing to the inherited operations beyond
 * its Conexao.
 */
using Business.Objetos;
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager
{
    class BMProfissionaisCBOS : BaseRepository<TSW_PCB_ProfissionaisCBOS>
    {
        public BMProfissionaisCBOS() : base(new Conexao())
        {
        }

    }
}
