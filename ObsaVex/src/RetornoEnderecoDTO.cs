namespace ObsaVex
{
    /// <summary>
    /// Endereço devolvido pela API de CEP (URL_API_CEP) dentro de ObjetoRetorno.
    /// Preenchido pelo JavaScriptSerializer: os nomes das propriedades são as chaves do JSON.
    /// Campos de endereço com os mesmos nomes usados no restante do sistema (habilitação do prestador).
    /// </summary>
    public class RetornoEnderecoDTO
    {
        public string CEP { get; set; }
        public string TipoLogradouro { get; set; }
        public string Logradouro { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public string Municipio { get; set; }
        public string UF { get; set; }
        public string CodigoIBGE { get; set; }
    }
}
