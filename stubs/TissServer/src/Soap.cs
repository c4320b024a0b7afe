// Part of the TissServer stand-in (see Program.cs): SOAP 1.1 envelopes, the TISS MD5 hash and
// XmlSerializer reading/writing of the TISS classes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace TissServer
{
    public static class Soap
    {
        public const string NsSoap = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string NsTiss = "http://www.ans.gov.br/padroes/tiss/schemas";
        public static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");

        // The ASMX form of the envelope: FENTETIA's client strips exactly this text.
        const string Abertura = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>";
        const string Fechamento = "</soap:Body></soap:Envelope>";

        static readonly Dictionary<Type, XmlSerializer> Serializadores = new Dictionary<Type, XmlSerializer>();

        public static Encoding EncodingDe(string contentType)
        {
            if (contentType != null && contentType.ToLowerInvariant().Contains("utf-8"))
                return Encoding.UTF8;
            return Latin1;
        }

        /// <summary>The first element inside soap Body (any prefix), or the root when there is no envelope.</summary>
        public static XmlElement Mensagem(string envelope)
        {
            var doc = new XmlDocument();
            doc.PreserveWhitespace = false;
            doc.LoadXml(envelope.Trim());
            XmlElement raiz = doc.DocumentElement;
            if (raiz.LocalName != "Envelope")
                return raiz;
            foreach (XmlNode filho in raiz.ChildNodes)
            {
                if (filho is XmlElement && filho.LocalName == "Body")
                {
                    foreach (XmlNode item in filho.ChildNodes)
                        if (item is XmlElement)
                            return (XmlElement)item;
                }
            }
            throw new InvalidOperationException("Envelope SOAP sem corpo.");
        }

        /// <summary>
        /// The TISS hash: MD5 (lower-case hex) of the ISO-8859-1 bytes of every text of the message
        /// in document order, the hash element itself left out.
        /// </summary>
        public static string Hash(XmlElement mensagem)
        {
            var texto = new StringBuilder();
            Textos(mensagem, texto);
            using (var md5 = MD5.Create())
            {
                byte[] soma = md5.ComputeHash(Latin1.GetBytes(texto.ToString()));
                var hex = new StringBuilder();
                foreach (byte b in soma)
                    hex.Append(b.ToString("x2"));
                return hex.ToString();
            }
        }

        static void Textos(XmlNode no, StringBuilder texto)
        {
            foreach (XmlNode filho in no.ChildNodes)
            {
                if (filho is XmlElement)
                {
                    if (filho.LocalName != "hash")
                        Textos(filho, texto);
                }
                else if (filho is XmlText || filho is XmlCDataSection || filho is XmlSignificantWhitespace)
                    texto.Append(filho.Value);
            }
        }

        /// <summary>The hash the message carries (the "hash" element anywhere in it), or null.</summary>
        public static string HashInformado(XmlElement mensagem)
        {
            foreach (XmlNode no in mensagem.GetElementsByTagName("*"))
                if (no.LocalName == "hash")
                    return no.InnerText.Trim();
            return null;
        }

        public static bool HashConfere(XmlElement mensagem)
        {
            string informado = HashInformado(mensagem);
            return !string.IsNullOrEmpty(informado) && string.Equals(informado, Hash(mensagem), StringComparison.OrdinalIgnoreCase);
        }

        static XmlSerializer Serializador(Type tipo)
        {
            lock (Serializadores)
            {
                XmlSerializer s;
                if (!Serializadores.TryGetValue(tipo, out s))
                {
                    s = new XmlSerializer(tipo);
                    Serializadores[tipo] = s;
                }
                return s;
            }
        }

        public static T Ler<T>(XmlElement mensagem)
        {
            using (var leitor = new XmlNodeReader(mensagem))
                return (T)Serializador(typeof(T)).Deserialize(leitor);
        }

        /// <summary>Serializes a TISS object without XML declaration, the schema namespace as "ans".</summary>
        public static string Escrever(object obj, string tns)
        {
            var ns = new XmlSerializerNamespaces();
            ns.Add("ans", NsTiss);
            if (!string.IsNullOrEmpty(tns) && tns != NsTiss)
                ns.Add("tns", tns);
            var config = new XmlWriterSettings { OmitXmlDeclaration = true, Encoding = Latin1, Indent = false };
            using (var texto = new StringWriter())
            {
                using (var escritor = XmlWriter.Create(texto, config))
                    Serializador(obj.GetType()).Serialize(escritor, obj, ns);
                return texto.ToString();
            }
        }

        /// <summary>
        /// Writes the reply with its hash: serialized once without it, hashed, the hash set through
        /// the object's setter, serialized again.
        /// </summary>
        public static string EscreverComHash(object obj, string tns, Action<string> definirHash)
        {
            definirHash(null);
            var doc = new XmlDocument();
            doc.LoadXml(Escrever(obj, tns));
            definirHash(Hash(doc.DocumentElement));
            return Escrever(obj, tns);
        }

        public static string Envelope(string corpo)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Abertura + corpo + Fechamento;
        }

        public static string Fault(string mensagem)
        {
            return Envelope("<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + System.Security.SecurityElement.Escape(mensagem) + "</faultstring></soap:Fault>");
        }
    }
}
