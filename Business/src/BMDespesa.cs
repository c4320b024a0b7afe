/*
 * Checks whether an expense code is already registered, and splits the check by TISS version.
 * Version 2_02_03 is compared only with expenses of that same version. Any other version is first
 * compared with the procedure table, then with expenses of every version except 2_02_03. Lookups
 * by key and the duplicate checks for new entries go through the inherited repository; the other
 * checks open their own short-lived connection.
 */
using System;
using System.Linq;
using Dominio.Models;
using Dominio.Repositorio;
using System.Linq.Expressions;

namespace Business.BusinessManager
{
    class BMDespesa : BaseRepository<TSW_DES_Despesas>
    {
        public BMDespesa()
            : base(new Conexao()) 
        { 
        }
        /// <summary>
        /// Looks an expense up by its iControleDES key alone; the other fields of entity are
        /// ignored.
        /// </summary>
        public override TSW_DES_Despesas FindByEntity(TSW_DES_Despesas entity)
        {
            return base.FindBy(t => t.iControleDES == entity.iControleDES);
        }

        /// <summary>
        /// Returns true on the first match found. In every expense query a match needs the same
        /// code, table and iControlePRT, so the same code under another iControlePRT is not a
        /// duplicate.
        /// </summary>
        public bool GetIsDespesaCadastrada(TSW_DES_Despesas entity, int iControlePRT, String sVersaoTISS)
        {
            string codigo = entity.sCodigoDespesa;
            if (sVersaoTISS == "2_02_03")
            {
                using (Conexao banco = new Conexao())
                {
                    // A positive iControleDES marks an expense that is already saved, so its own
                    // row is excluded; otherwise any match counts.
                    if (entity.iControleDES > 0)
                    {
                        if (banco.TSW_DES_Despesas.FirstOrDefault(x =>x.sCodigoDespesa.Equals(codigo) && x.iControleDES != entity.iControleDES && x.iControlePRT == iControlePRT && x.sCodigoTabela.Equals(entity.sCodigoTabela) && x.sVersaoTISS.Equals(sVersaoTISS)) != null) {
                            return true;
                        }
                    }
                    else
                    {
                        if (FindBy(x =>x.sCodigoDespesa.Equals(codigo) && x.iControlePRT == iControlePRT && x.sVersaoTISS.Equals(sVersaoTISS) && x.sCodigoTabela.Equals(entity.sCodigoTabela)) != null)
                        {
                            return true;
                        }
                    }
                    return false;
                }
            }
            else {
                using (Conexao banco = new Conexao())
                {
                    // A code and table found among procedures count as registered whatever the
                    // iControlePRT, before any expense is checked.
                    if (banco.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00.FirstOrDefault(x => x.sCodigoProcedimento.Equals(codigo) && x.sCodigoTabela.Equals(entity.sCodigoTabela)) != null)
                    {
                        return true;
                    }
                    if (entity.iControleDES > 0)
                    {
                        if (banco.TSW_DES_Despesas.FirstOrDefault(x => x.sCodigoDespesa.Equals(codigo) && x.iControleDES != entity.iControleDES && x.iControlePRT == iControlePRT && x.sCodigoTabela.Equals(entity.sCodigoTabela) && !x.sVersaoTISS.Equals("2_02_03")) != null)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        if (FindBy(x => x.sCodigoDespesa.Equals(codigo) && x.iControlePRT == iControlePRT && !x.sVersaoTISS.Equals("2_02_03") && x.sCodigoTabela.Equals(entity.sCodigoTabela)) != null)
                        {
                            return true;
                        }
                    }               
                    return false;
                }
            }
        }
    }
}
