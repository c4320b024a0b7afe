/*
 * Plain data holders for a selected batch (lote), a logged-in provider and a protocol number.
 */
namespace APCONTA_.ObjetosBind
{
    /// <summary>
    /// One selected batch: its number, type, status, protocol and history text.
    /// </summary>
    public class LotesSelecionados
    {
        public int NumeroLote { get; set; }
        public string TipoLote { get; set; }
        public string Situacao { get; set; }
        public string Protocolo { get; set; }
        public string Historico { get; set; }
    }

    /// <summary>
    /// Identity of the logged-in provider, with two integer control keys and text fields.
    /// </summary>
    public class PrestadorLogin
    {
        public int iControlePRT { get; set; }
        public int iControleOPR { get; set; }
        public string sCodFontePagadora { get; set; }
        public string sNomeContratado { get; set; }
        public string sNumeroDocumento { get; set; }
    }

    public class Protocolo
    {
        public string sNumeroProtocolo { get; set; }
    }
}
