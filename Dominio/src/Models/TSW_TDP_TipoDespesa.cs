/*
 * Expense type lookup row holding a string code and its description.
 */
using Newtonsoft.Json;

namespace Dominio.Models
{
    public class TSW_TDP_TipoDespesa
    {
        public string sCodigoTipoDespesa { get; set; }
        public string sDescricaoTipoDespesa { get; set; }
    }
}
