/*
 * Wraps one procedure request: TipoSolicitacao plus four payload slots, one per request kind. The
 * class does not check that exactly one slot is filled or that the filled slot matches
 * TipoSolicitacao.
 */
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoProcedimento
{
    public class SolicitacaoProcedimento
    {
        public TipoSolicitacaoProcedimento TipoSolicitacao { get; set; }

        public SolicitacaoSpSadt SolicitacaoSpSadt { get; set; }
        public SolicitacaoInternacao SolicitacaoInternacao { get; set; }
        public SolicitacaoProrrogacao SolicitacaoProrrogacao { get; set; }
        public SolicitacaoOdontologia SolicitacaoOdontologia { get; set; }
    }
}
