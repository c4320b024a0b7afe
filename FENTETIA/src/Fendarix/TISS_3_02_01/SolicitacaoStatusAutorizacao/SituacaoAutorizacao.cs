/*
 * An authorization-status answer: Retorno names the variant, and one property holds it. The
 * converter finds properties by their type, so each variant type appears here only once.
 */
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusAutorizacao
{
	public class SituacaoAutorizacao
	{
		public TipoAutorizacaoProcedimento Retorno { get; set; }
		public MotivoGlosa MensagemErro { get; set; }
		public AutorizacaoInternacao AutorizacaoInternacao { get; set; }
		public AutorizacaoServico AutorizacaoServico { get; set; }
		public AutorizacaoProrrogacao AutorizacaoProrrogacao { get; set; }
		public AutorizacaoServicoOdonto AutorizacaoServicoOdonto { get; set; }
	}
}
