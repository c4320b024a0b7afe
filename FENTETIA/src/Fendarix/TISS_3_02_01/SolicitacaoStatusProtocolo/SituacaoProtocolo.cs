/*
 * Carries a protocol status answer as four independently settable properties, with no logic,
 * defaults or checks, so callers decide which ones to fill.
 */
namespace FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusProtocolo
{
    public class SituacaoProtocolo
    {
        public FENTETIA.Fendarix.TISS_3_02_01.Comuns.TipoSituacaoAnexo Retorno { get; set; }
        public FENTETIA.Fendarix.TISS_3_02_01.Comuns.MotivoGlosa MensagemErro { get; set; }
        public FENTETIA.Fendarix.TISS_3_02_01.Comuns.SituacaoProtocoloResposta SituacaoDoProtocolo { get; set; }
        public FENTETIA.Fendarix.TISS_3_02_01.Comuns.SituacaoProtocoloAnexo SituacaoProtocoloAnexo { get; set; }
    }
}
