/*
 * Result of a CEP lookup: a success flag, a message and the address data.
 */
namespace ObsaVex
{
    public class ObjetoRetorno
    {
        public bool Sucesso { get; set; }
        public string Mensagem { get; set; }
        public RetornoEnderecoDTO RetornoEnderecoDTO { get; set; }
    }
}
