/*
 * Bundles what one SOAP call needs: the XML body, an optional proxy, the endpoint URL, the
 * TissWebService variant and an optional TimeOut in seconds, which WebServiceSOAPclient multiplies
 * by 1000. The five-argument constructor leaves TimeOut null, which the client treats as 120
 * seconds. It also leaves tissWebService at the enum's zero value.
 */
using System;
using System.Xml.Serialization;
using System.Net;
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils {
    public class ParametrosSoap {

        public string       soapXMLEnvio { get; set; }
        public WebProxy               proxy { get; set; }
        public string     enderecoWebService { get; set; }
        public string                    tns { get; set; }
        public string               operadora { get; set; }
        public TissWebService   tissWebService { get; set; }
        public Nullable<int>          TimeOut { get; set; }

        public ParametrosSoap() { }

        public ParametrosSoap(string _soapXMLEnvio, WebProxy _proxy, string _enderecoWebService, 
            string _tns, string _operadora) {

                soapXMLEnvio       = _soapXMLEnvio;
                proxy              = _proxy;
                enderecoWebService = _enderecoWebService;
                tns                = _tns;
                operadora          = _operadora;
        }
    }
}
