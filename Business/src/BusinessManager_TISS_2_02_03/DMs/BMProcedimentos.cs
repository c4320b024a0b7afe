/*
 * Repository for TSW_PRC_Procedimentos that matches records by iControlePRC, forces fixed flag
 * values on insert, and detects duplicate procedure codes within one iControlePRT.
 */
using Dominio.Repositorio;
using System;
using Dominio.Models;
using System.Linq.Expressions;
using System.Linq.Dynamic.Core;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMProcedimentos : BaseRepository<TSW_PRC_Procedimentos>
    {

        public BMProcedimentos()
            : base(new Conexao())
        {
        }

        #region Método não genérico
        /// <summary>
        /// Only iControlePRC is compared; other fields of the argument are ignored.
        /// </summary>
        public override TSW_PRC_Procedimentos FindByEntity(TSW_PRC_Procedimentos entity)
        {
            return FindBy(t => t.iControlePRC == entity.iControlePRC);
        }

        public override void Insert(TSW_PRC_Procedimentos entity)
        {
            // Any values the caller set here are overwritten before the base insert runs.
            entity.sAutorizacaoPrevia = "NAO";
            entity.sFaturamentoLiberado = "SIM";

            base.Insert(entity);
        }

        public bool GetIsProcedimentoCadastrador(TSW_PRC_Procedimentos entity, int iControlePRT)
        {
            var codigo = entity.sCodigoProcedimento;

            // True when some other record (different iControlePRC) under the same iControlePRT has
            // the same code; the entity itself is excluded, so editing it does not count as a
            // duplicate.
            return FindBy(x => (x.sCodigoProcedimento.Equals(codigo) && x.iControlePRC != entity.iControlePRC && x.iControlePRT == iControlePRT)) != null;

        }
        #endregion
    }
}
