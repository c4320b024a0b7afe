/*
 * Gives a repository over GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00 records, all of
 * whose behaviour comes from BaseRepository.
 */
using Dominio.Repositorio;
using Dominio.Models;
using System.Linq.Expressions;

namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    internal class BMGuiaOdontologia_Procedimentos_TISS_3_01_00 : BaseRepository<GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00>
    {
        /// <summary>
        /// Every instance hands the base a newly created Conexao.
        /// </summary>
        public BMGuiaOdontologia_Procedimentos_TISS_3_01_00() : base(new Conexao()) { }
    }
}
