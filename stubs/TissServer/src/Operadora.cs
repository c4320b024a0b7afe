// Part of the TissServer stand-in (see Program.cs): picks the TISS version and operation from the
// request's root element and wraps the reply in a SOAP envelope.
using System;
using System.Xml;

namespace TissServer
{
    public class Operadora
    {
        readonly Armazem _armazem = new Armazem();
        readonly Tiss20203 _tiss20203;
        readonly Tiss302 _tiss302;

        public Operadora()
        {
            _tiss20203 = new Tiss20203(_armazem);
            _tiss302 = new Tiss302(_armazem);
        }

        public string Processar(string envelope)
        {
            XmlElement mensagem = Soap.Mensagem(envelope);
            if (Tiss20203.Atende(mensagem))
                return Soap.Envelope(_tiss20203.Responder(mensagem));
            if (Tiss302.Atende(mensagem))
                return Soap.Envelope(_tiss302.Responder(mensagem));
            throw new InvalidOperationException("Mensagem TISS não reconhecida: {" + mensagem.NamespaceURI + "}" + mensagem.LocalName);
        }
    }
}
