/*
 * Status reply for a recurso de glosa protocol: the Retorno situation, one of three recibo shapes
 * (plain, odonto or status), or an error message.
 */
namespace FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusRecursoGlosa
{
    public class SituacaoProtocoloRecurso {

	    public Comuns.TipoSituacaoProtocoloRecurso Retorno { get; set; }
	    public Comuns.ReciboGlosa ReciboGlosa { get; set; }
	    public Comuns.ReciboGlosaOdonto ReciboGlosaOdonto { get; set; }
	    public Comuns.ReciboGlosaStatus ReciboGlosaStatus { get; set; }
        public Comuns.MotivoGlosa MensagemErro { get; set; }

    }
    
}
