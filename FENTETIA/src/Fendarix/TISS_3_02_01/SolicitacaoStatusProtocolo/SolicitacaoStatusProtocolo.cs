/*
 * Carries a protocol status request as four settable properties with no logic; the last three are
 * plain strings kept as given, unchecked.
 */
namespace FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusProtocolo
{
    public class SolicitacaoStatusProtocolo
    {
        public FENTETIA.Fendarix.TISS_3_02_01.Comuns.DadosExecutante TipoDadosPrestador { get; set; }
        public string DadoPrestador { get; set; }
        public string NomeContratado { get; set; }
        public string NumeroProtocolo { get; set; }
    }
}
