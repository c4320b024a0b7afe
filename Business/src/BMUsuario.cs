/*
 * Public repository for TSW_USR_Usuarios rows, declared IDisposable, with all behaviour inherited
 * over a Conexao.
 */
using System;
using Business.Objetos;
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager
{
    public class BMUsuario : BaseRepository<TSW_USR_Usuarios>, IDisposable
    {
        public BMUsuario() : base(new Conexao())
        {
        }

    }
}
