using System.Collections.Generic;
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_01.LoteGuias
{
    /// <summary>
    /// A batch of claim forms with one list per form kind. TipoGuia names the form kind the batch
    /// carries, so the list matching it is the one to fill.
    /// </summary>
    public class LoteGuias
    {
        /// <summary>
        /// Número sequencial único do lote gerado pelo criador deste arquivo, para identificação no recebimento do processamento.
        /// </summary>
        public string NumeroLote { get; set; }
        /// <summary>
        /// Tipo de Guia
        /// </summary>
        public TipoGuia TipoGuia { get; set; }
        /// <summary>
        /// As guias passadas nesse lote devem possuir o mesmo tipo de cobrança(forma de cobrança).
        /// </summary>
        public List<GuiaSPSADT> GuiasSpSadt { get; set; }

		/// <summary>
		/// Hospital stay summaries, kept apart from the outpatient forms above.
		/// </summary>
		public List<GuiaResumoInternacao> GuiasResumoInternacao { get; set; }

		public List<GuiaHonorarioIndividual> GuiasHonorarios { get; set; }

		public List<GuiaConsulta> GuiasConsulta { get; set; }

		public List<GuiaOdonto> GuiasOdonto { get; set; }
    }
}
