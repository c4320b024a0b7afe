namespace Business.Objetos
{
    /// <summary>
    /// The provider as the Prestador screen shows it: a JSON copy of TSW_PRT_Prestadores plus the
    /// name of its insurer (sNomeOperadora), which the provider row does not hold. The class name
    /// is spelled as its callers spell it.
    /// </summary>
    public class PretadorDTO
    {
        public int iControlePRT { get; set; }
        public string sNomeOperadora { get; set; }
        public string sNomeContratado { get; set; }
        public string sTipoDocumento { get; set; }
        public string sNumeroDocumento { get; set; }
        public string sCodigoCNES { get; set; }
        public string sLogradouro { get; set; }
        public string sNumero { get; set; }
        public string sComplemento { get; set; }
        public string sMunicipio { get; set; }
        public string sUF { get; set; }
        public string sCodigoIBGE { get; set; }
        public string sCEP { get; set; }
    }
}
