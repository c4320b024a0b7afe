using System.Collections.Generic;
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_01.CancelaGuia
{
    /// <summary>
    /// The operadora's reply to a guia cancellation: the guias it cancelled, or the error it met.
    /// </summary>
    public class ReciboCancelaGuia
    {
        public string RegistroANS { get; set; }
        public DadosExecutante TipoDadosPrestador { get; set; }
        public string DadosPrestador { get; set; }
        public string NomeContratado { get; set; }
        public string NumeroProtocolo { get; set; }
        public List<GuiaCancelamento> GuiasCanceladas { get; set; }
        public MotivoGlosa MensagemErro { get; set; }
    }
}
