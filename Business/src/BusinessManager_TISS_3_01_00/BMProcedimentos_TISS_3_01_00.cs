/*
 * Manages procedure records: lookup by control number, insertion with fixed default flags, and a
 * check that reports whether a procedure code is already registered. The check consults the TUSS
 * procedure table first and then the procedures of the given contract.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Dominio.Repositorio;
using Dominio.Models;

namespace Business.BusinessManager.BusinessManager_TISS_3_01_00
{
    class BMProcedimentos_TISS_3_01_00 : BaseRepository<TSW_PRC_Procedimentos_TISS_3_02_00>
    {
        public BMProcedimentos_TISS_3_01_00(): base(new Conexao())
        {
        }

        /// <summary>
        /// Matches only on iControlePRC and ignores the other fields of entity.
        /// </summary>
        public override TSW_PRC_Procedimentos_TISS_3_02_00 FindByEntity(TSW_PRC_Procedimentos_TISS_3_02_00 entity)
        {
            return base.FindBy(t => t.iControlePRC == entity.iControlePRC);
        }

        /// <summary>
        /// Overwrites whatever the caller set, so every procedure inserted here is stored with
        /// prior authorization NAO and billing released SIM.
        /// </summary>
        public void Insert(TSW_PRC_Procedimentos_TISS_3_02_00 procedimento)
        {
            procedimento.sAutorizacaoPrevia = "NAO";
            procedimento.sFaturamentoLiberado = "SIM";

            base.Insert(procedimento);
        }

        /// <summary>
        ///gera erro de impedimento: verifica se o Procedimento já cadastrado
        /// </summary>
        ///
        /// <param name="entity"></param>
        /// <param name="iControlePRT"></param>
        /// <returns></returns>
        public bool GetIsProcedimentoCadastrador(TSW_PRC_Procedimentos_TISS_3_02_00 entity, 
            int iControlePRT)
        {
            var codigo = entity.sCodigoProcedimento;

            using (var c = new Conexao())
            {
                // A match on both code and table in the TUSS table counts as already registered,
                // whatever the contract.
                if (c.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00.FirstOrDefault(x => x.sCodigoProcedimento.Equals(codigo)
                    && x.sCodigoTabela.Equals(entity.sCodigoTabela)) != null)
                    return true;

                //Retornar "TRUE" se já for existir um procedimento com o mesmo código e dentro do contrato relacionado
                if (entity.iControlePRC > 0)
                {
                    // When editing an existing record, iControlePRC excludes the record itself, so
                    // saving it unchanged is not reported as a duplicate.
                    if (c.TSW_PRC_Procedimentos_TISS_3_02_00.FirstOrDefault(x =>
                    x.sCodigoProcedimento.Equals(codigo)
                    && x.iControlePRC != entity.iControlePRC
                    && x.iControlePRT == iControlePRT
                    && x.sCodigoTabela.Equals(entity.sCodigoTabela)) != null)
                        return true;
                }
                else if ((FindBy(x => x.sCodigoProcedimento.Equals(codigo)
                        && x.iControlePRT == iControlePRT
                        && x.sCodigoTabela.Equals(entity.sCodigoTabela)) != null))
                {
                    return true;
                }

                return false;
            }
        }
    }
}
