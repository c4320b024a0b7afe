/*
 * A procedure request: TipoSolicitacao names the kind of request, and there is one property for
 * each kind (SP/SADT, internação, prorrogação, odontologia).
 */
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento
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
