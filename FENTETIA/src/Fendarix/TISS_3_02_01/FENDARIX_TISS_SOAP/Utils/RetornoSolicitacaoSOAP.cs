/*
 * Carries either an exception or a cancellation flag, each set by its own constructor.
 * WebServiceSOAPclient creates a default instance lazily when it handles a web failure.
 */
using System;
using System.Xml.Serialization;

namespace FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils {
    public class RetornoSolicitacaoSOAP {

        public Exception Error { get; set; }
        public Boolean Cancelled { get; set; }
        public RetornoSolicitacaoSOAP() { }
        public RetornoSolicitacaoSOAP(Boolean _Cancel) {

            Cancelled = _Cancel;
        }
        public RetornoSolicitacaoSOAP(Exception ex) {

            Error = ex;
        }

    }
}
