using System;

namespace FENTETIA.Fendarix.TISS_3_02_01.Comuns
{
    /// <summary>
    /// A failure met while converting, serializing or sending a TISS message. The converters and the
    /// SOAP client never throw: they hand back one of these with the exception's texts and a description.
    /// </summary>
    public class ErroTiss
    {
        public ErroTiss(Exception excecao, string descricao)
        {
            Descricao = descricao;
            if (excecao != null)
            {
                Message = excecao.Message;
                StackTrace = excecao.StackTrace;
                if (excecao.InnerException != null)
                {
                    InnerMessage = excecao.InnerException.Message;
                    InnerStackTrace = excecao.InnerException.StackTrace;
                }
            }
        }

        public string Descricao { get; set; }

        public string Message { get; set; }

        public string StackTrace { get; set; }

        public string InnerMessage { get; set; }

        public string InnerStackTrace { get; set; }

        public override string ToString()
        {
            return string.IsNullOrEmpty(InnerMessage) ? Descricao + ": " + Message : Descricao + ": " + Message + " (" + InnerMessage + ")";
        }
    }
}
