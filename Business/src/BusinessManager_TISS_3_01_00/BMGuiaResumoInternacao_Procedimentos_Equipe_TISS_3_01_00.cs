/*
 * Gives a repository over GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 records,
 * all of whose behaviour comes from BaseRepository.
 */
using Dominio.Repositorio;
using Dominio.Models;
using System.Linq.Expressions;
using System.Data.Entity.Migrations;

namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    /// <summary>
    /// Declares no members of its own, so callers use only the inherited operations.
    /// </summary>
    internal class BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00 : BaseRepository<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00>
    {
        /// <summary>
        /// Every instance hands the base a newly created Conexao.
        /// </summary>
        public BMGuiaResumoInternacao_Procedimentos_Equipe_TISS_3_01_00() : base(new Conexao()) { }
    }
}
