/*
 * Repository for the procedure records of SADT request guides, built on BaseRepository over a new
 * Conexao and adding no members or queries to the base.
 */
using System.Linq.Expressions;
using Dominio.Models;
using System.Data.Entity;
using Dominio.Repositorio;
using Dominio.Utils;
using Business.BusinessProcess;
using Newtonsoft.Json;
using Business.Objetos;
namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    class BMGuiaSolicitacaoSADT_Procedimentos_TISS_3_01_00 : BaseRepository<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00>
    {
        public BMGuiaSolicitacaoSADT_Procedimentos_TISS_3_01_00():base(new Conexao())
        {

        }
    }
}
