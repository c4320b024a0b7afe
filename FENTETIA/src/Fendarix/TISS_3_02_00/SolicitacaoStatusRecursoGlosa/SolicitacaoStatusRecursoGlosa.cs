/*
 * Request for the status of a recurso de glosa protocol, naming the prestador by identifier kind,
 * identifier value and name, plus the protocol number.
 */
namespace FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusRecursoGlosa
{
    public class SolicitacaoStatusRecursoGlosa {
        
        public Comuns.DadosExecutante TipoDadosPrestador   { get; set; }
        public string                      DadoPrestador   { get; set; }
        public string                    NomeContratado    { get; set; }
        public string                 NumeroProtocolo      { get; set; }
    }
}
