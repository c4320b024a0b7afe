using System.Xml.Serialization;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusProtocolo
{
    /// <summary>
    /// Situação do protocolo
    /// </summary>
    public class SituacaoProtocolo
    {
        /// <summary>
        /// Tipo do Retorno
        /// </summary>
        [XmlElement(ElementName = "retornoSolic")]
        public TipoSituacaoAnexo Retorno { get; set; }

        /// <summary>
        /// Mensagem de Erro
        /// </summary>
        [XmlElement(ElementName = "msgErro")]
        public MotivoGlosa MensagemErro { get; set; }
        
        /// <summary>
        /// Situação do Protocolo
        /// </summary>
        [XmlElement(ElementName = "situacaoProtocolo")]
        public SituacaoProtocoloResposta SituacaoDoProtocolo { get; set; }

        /// <summary>
        /// Situação do Protocolo em Anexo
        /// </summary>
        [XmlElement(ElementName = "situacaoAnexo")]
        public SituacaoProtocoloAnexo SituacaoProtocoloAnexo { get; set; }
    }
}
