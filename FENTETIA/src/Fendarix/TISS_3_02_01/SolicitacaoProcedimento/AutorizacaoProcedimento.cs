/*
 * Holds a procedure authorization reply: a Retorno, an error reason and four authorization objects
 * of different kinds, with nothing in the code tying Retorno to which of them are set.
 */
namespace FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento
{
    using FENTETIA.Fendarix.TISS_3_02_01.Comuns;

    public class AutorizacaoProcedimento
    {
        public TipoAutorizacaoProcedimento Retorno { get; set; }
        public MotivoGlosa MensagemErro { get; set; }
        public AutorizacaoInternacao AutorizacaoInternacao { get; set; }
        public AutorizacaoServico AutorizacaoServico { get; set; }
        public AutorizacaoProrrogacao AutorizacaoProrrogacao { get; set; }
        public AutorizacaoServicoOdonto AutorizacaoServicoOdonto { get; set; }
    }
}
