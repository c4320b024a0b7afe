/*
 * Repository for TSW_OTP_OrtesesProteses that matches records by iControleOTP, forces fixed flag
 * values on insert, and detects duplicate codes within one iControlePRT.
 */
using System;
using Dominio.Models;
using Dominio.Repositorio;

namespace Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs
{
    internal class BMOrtesesProteses : BaseRepository<TSW_OTP_OrtesesProteses>
    {

        public BMOrtesesProteses()
            : base(new Conexao())
        {
        }

        #region Método não genérico
        /// <summary>
        /// Only iControleOTP is compared; other fields of the argument are ignored.
        /// </summary>
        public override TSW_OTP_OrtesesProteses FindByEntity(TSW_OTP_OrtesesProteses entity)
        {
            return FindBy(t => t.iControleOTP == entity.iControleOTP);
        }

        public override void Insert(TSW_OTP_OrtesesProteses entity)
        {
            // Any values the caller set here are overwritten before the base insert runs.
            entity.sAutorizacaoPrevia = "NAO";
            entity.sFaturamentoLiberado = "SIM";

            base.Insert(entity);
        }

        public bool GetIsProcedimentoCadastrador(TSW_OTP_OrtesesProteses entity, int iControlePRT)
        {
            var codigo = entity.sCodigoOrteseProtese;

            // True when some other record (different iControleOTP) under the same iControlePRT has
            // the same code, so the entity never matches itself.
            return FindBy(x => (x.sCodigoOrteseProtese.Equals(codigo) && x.iControleOTP != entity.iControleOTP && x.iControlePRT == iControlePRT)) != null;

        }
        #endregion
    }
}
