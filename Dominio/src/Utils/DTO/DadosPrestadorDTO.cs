/*
 * Holds a contracted provider's document type, document number and name.
 */
namespace Dominio.Utils.DTO
{
    public class DadosPrestadorDTO:IDadosPrestador
    {
        public string sTipoDocumentoContratado { get; set; }
        public string sNumeroDocumento { get; set; }
        public string sNomeContratado { get; set; }
    }
}
