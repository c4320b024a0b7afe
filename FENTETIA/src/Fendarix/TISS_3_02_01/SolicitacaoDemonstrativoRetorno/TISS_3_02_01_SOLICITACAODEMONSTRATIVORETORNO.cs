/*
 * Plain data holders for a statement request and its response, with no behavior, validation or
 * defaults. Nothing links the request's TipoDemonstrativo to which response members get filled, so
 * callers decide which ones to set and read.
 */
namespace FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoDemonstrativoRetorno
{
    using System.Collections.Generic;
    using FENTETIA.Fendarix.TISS_3_02_01.Comuns;

    public class DemonstrativoRetorno
    {
        public TipoDemonstrativoRetorno Retorno { get; set; }
        public MotivoGlosa MensagemErro { get; set; }
        /// <summary>
        /// This list starts null, not empty, so it must be assigned before any entry is added.
        /// </summary>
        public List<DemonstrativoAnaliseConta> DemonstrativosAnaliseConta { get; set; }
        /// <summary>
        /// Typed as DemonstrativoPagamentoResposta, a different type from the request's
        /// DemonstrativoPagamento property of the same name.
        /// </summary>
        public DemonstrativoPagamentoResposta DemonstrativoPagamento { get; set; }
        public DemonstrativoPagamentoOdonto DemonstrativosPagamentoOdontologico { get; set; }
        public SituacaoDemonstrativoRetorno SituacaoDemonstrativoRetorno { get; set; }
    }

    public class SolicitacaoDemonstrativoRetorno
    {
        public TipoDemonstrativoSolicitacao TipoDemonstrativo { get; set; }
        public DemonstrativoAnalise DemonstrativoAnalise { get; set; }
        public DemonstrativoPagamento DemonstrativoPagamento { get; set; }
    }
}
