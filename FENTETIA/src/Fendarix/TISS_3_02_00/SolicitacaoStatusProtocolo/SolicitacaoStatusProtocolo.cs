using System.Xml.Serialization;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusProtocolo
{
    /// <summary>
    /// Solicitação de Status de Protocolo
    /// </summary>
    public class SolicitacaoStatusProtocolo
    {
        /// <summary>
        /// Tipo do Dado Prestador
        /// </summary>
        [XmlElement(ElementName = "tipoDadoPrestador")]
        public DadosExecutante TipoDadosPrestador { get; set; }

        /// <summary>
        /// Dado Prestador
        /// </summary>
        [XmlElement(ElementName = "dadoPrestador")]
        public string DadoPrestador { get; set; }

        /// <summary>
        /// Nome do Contratado
        /// </summary>
        [XmlElement(ElementName = "nomeContratado")]
        public string NomeContratado { get; set; }

        /// <summary>
        /// Número do Protocolo
        /// </summary>
        [XmlElement(ElementName = "numeroProtocolo")]
        public string NumeroProtocolo { get; set; }
    }
}
