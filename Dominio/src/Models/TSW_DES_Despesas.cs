/*
 * Models one expense record tied to a provider and derives a readable name for its expense type.
 * The name is looked up first in the fixed OutrasDespesas list. Only when that list has no match
 * is it looked up in the TSW_TDP_TipoDespesa table, through a short-lived Conexao. The result is
 * computed on every read, not stored.
 */
using System;
using System.Linq;
using FENTETIA.Fendarix.TISS_3_02_00.Dominios;

namespace Dominio.Models
{
    public class TSW_DES_Despesas
    {
        public string sDescricaoTipoDespesa
        {
            get
            {
                // A null code gives an empty string, and so does a code found in neither source.
                if (sCodigoTipoDespesa == null)
                    return string.Empty;
                // Trims and upper-cases both sides, so a stored " abc " matches a list code "ABC".
                if ((from t in OutrasDespesas.GetLista() where t.Codigo.Trim().ToUpper().Equals(sCodigoTipoDespesa.Trim().ToUpper()) select t).FirstOrDefault() == null)
                {
                    using (Conexao objConexao = new Conexao())
                    {
                        // Loads the whole table into memory, then compares codes exactly, with no
                        // trimming or case folding.
                        return objConexao.TSW_TDP_TipoDespesa.ToList().Where(t => t.sCodigoTipoDespesa == sCodigoTipoDespesa).FirstOrDefault() == null
                            ? string.Empty
                            : objConexao.TSW_TDP_TipoDespesa.ToList().Where(t => t.sCodigoTipoDespesa == sCodigoTipoDespesa).FirstOrDefault().sDescricaoTipoDespesa;
                    }
                }
                else
                {
                    return (from t in OutrasDespesas.GetLista() where t.Codigo.Trim().ToUpper().Equals(sCodigoTipoDespesa.Trim().ToUpper()) select t).FirstOrDefault().Descricao;
                }
            }
        }
        public int iControleDES { get; set; }

        public int iControlePRT { get; set; }

        public string sCodigoDespesa { get; set; }

        public string sCodigoTabela { get; set; }

        public string sDescricaoDespesa { get; set; }

        public string sAutorizacaoPrevia { get; set; }

        public string sFaturamentoLiberado { get; set; }

        public string sCodigoTipoDespesa { get; set; }

        public string sVersaoTISS { get; set; }

        public decimal? nValor { get; set; }

        /// <summary>
        /// Marked by Selecionar Outras Despesas: once one is marked, the guias offer only the marked ones.
        /// </summary>
        public bool bSelecionado { get; set; }

        public virtual TSW_PRT_Prestadores TSW_PRT_Prestadores { get; set; }        
    }
}
