/*
 * Holds the criteria for filtering batches, with every field kept as text.
 */
namespace APCONTA_.ObjetosBind
{
    public class RFiltroLote
    {
        /// <summary>
        /// Dates are kept as strings, and nothing here checks their format or range.
        /// </summary>
        public string DataInicial { get; set; }
        public string DataFinal { get; set; }
        public string GuiasSelecionadas { get; set; }
        public string TipoEnvio { get; set; }
        public string SituacaoLote { get; set; }
    }
}
