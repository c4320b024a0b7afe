/*
 * Groups the caller's details for an error: user, application code and version, provider code,
 * name and registration, and a custom message.
 */
namespace MimeRen.Library
{    
    public class LogError
    {
        public string sUsuarioAplicacao { get; set; }
        public int iCodigoAplicacao { get; set; }
        public string sCodigoPrestador { get; set; }
        public string sNomePrestador { get; set; }
        public string sRegistroANS { get; set; }
        public string sMensagemCustomizada { get; set; }
        public string sVersaoAplicacao { get; set; }
    }
}
