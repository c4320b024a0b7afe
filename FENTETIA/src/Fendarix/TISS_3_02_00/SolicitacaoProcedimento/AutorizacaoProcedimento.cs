/*
 * Holds the reply to a procedure authorization. Retorno holds the outcome and MensagemErro a
 * rejection reason. The other four properties hold alternative authorization payloads, and the
 * class does not check how many of them are set.
 */
namespace FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoProcedimento
{
    using FENTETIA.Fendarix.TISS_3_02_00.Comuns;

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
