/*
 * Repository for the denial-reason records of SADT request guides, built on BaseRepository with a
 * new Conexao and nothing added.
 */
using System.Linq.Expressions;
using Dominio.Models;
using System.Data.Entity;
using Dominio.Repositorio;
namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    class BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_3_01_00 : BaseRepository<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00>
    {
        public BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_3_01_00():base(new Conexao())
        {

        }
    }
}
