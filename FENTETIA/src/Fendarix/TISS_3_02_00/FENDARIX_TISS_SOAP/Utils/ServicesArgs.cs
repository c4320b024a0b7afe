using System;
using System.IO.Compression;
using System.Xml.Serialization;

namespace FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils {
    /// <summary>
    /// Passed to RequestCompletedEvent; ResponseRequest is filled in by OnRequestCompleted just
    /// before the event is raised.
    /// </summary>
    public class ServicesArgs {
        /// <summary>
        /// Retorna true quando houver erro na execuçã da requisição
        /// </summary>
        public Boolean HasError { get; set; }
        /// <summary>
        /// Exceção em caso de erro na execução da requisição
        /// </summary>
        public Exception ExceptionError { get; set; }
        /// <summary>
        /// Retorno do Get da requisição
        /// </summary>
        public object ResponseRequest { get; set; }
    }
}
