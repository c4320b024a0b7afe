/*
 * Holds the answer to a status query: Retorno names the kind of answer, and one of the five
 * payload properties carries it. Each payload property has a distinct type, which lets the
 * converter find the right one by type alone.
 */
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusAutorizacao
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
