/*
 * Converts TISS objects to and from ISO-8859-1 XML, checks XML against an XSD, makes MD5 hashes of
 * document text and turns raw values into enums or other types. SerializarTISS writes the object
 * under the "ans" prefix, strips empty elements through RemoveTagsNulas, then puts back the XML
 * declaration and adds a trailing version comment. DeserializarTISS reads the same encoding back.
 * GerarHash feeds the document's text into ObterHash. Serialization failures come back as false
 * plus an ErroTiss instead of an exception, and schema errors are gathered into a string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;
using System.Security.Cryptography;

namespace FENTETIA.Fendarix.TISS_3_02_01.Infra
{
    public static class Util
    {
        public static string ObterHash(String pKeyEncode)
        {
            var pMD5 = new MD5CryptoServiceProvider();
            // Characters are encoded as Latin-1 bytes before hashing, so the result is 32
            // lowercase hex digits, two for each of the 16 MD5 bytes.
            var pHashByte = Encoding.GetEncoding("ISO-8859-1").GetBytes(pKeyEncode);
            pHashByte = pMD5.ComputeHash(pHashByte);

            var pHash = new StringBuilder();
            foreach (var pByte in pHashByte)
            {
                pHash.Append(pByte.ToString("x2").ToLower());
            }

            return pHash.ToString();
        }

        public static string GerarHash(string obj)
        {
            var conteudo = string.Empty;

            try
            {
                var stream = new StringReader(obj);

                // Create an XML reader for this text.
                var reader = XmlReader.Create(stream);
                // Loading goes through XmlReader, so text that is not well-formed XML throws here
                // and ends up in the FormatException below.
                var document = new XPathDocument(reader);
                var navigator = document.CreateNavigator();

                // Select the root node. 
                navigator.MoveToRoot();

                // From the root, Value is the string value of the whole document: every text node
                // joined, with tags and attributes left out. The root has no siblings, so the loop
                // runs once. For example, "<a><b>1</b><c>2</c></a>" is hashed as "12".
                do
                {
                    conteudo = navigator.Value.ToString();
                } while (navigator.MoveToNext());

                return ObterHash(conteudo);
            }
            catch (Exception erro)
            {
                throw new FormatException("ERRO NA GERAÇÃO DO HASH [_GERARHASH]:\n" + erro.Message);
            }
        }

        public static string ReplaceItem(this Object obj)
        {
            if (obj == null) return null;
            // Removes every "Item" substring, so an enum value such as Item01 becomes "01";
            // ParseEnum adds the prefix back.
            return obj.ToString().Replace("Item", "");
        }

        public static string RemoveTagsNulas(string textoXml)
        {
            // A null XmlResolver stops external resources from being fetched while the text loads.
            var document = new XmlDocument {XmlResolver = null, InnerXml = textoXml};
            // Selects elements with no child nodes at all; attributes do not count, so <a x="1"/>
            // is also removed. One pass only: in "<a><b><c/></b></a>" c goes, but b stays even
            // though it is now empty.
            var tagVaziaList = document.SelectNodes("//*[not(node())]");
            for (var i = tagVaziaList.Count - 1; i > -1; i--)
            {
                var tagVazia = tagVaziaList[i];
                tagVazia.ParentNode.RemoveChild(tagVazia);
            }
            return document.InnerXml.ToString();
        }

        public static bool SerializarTISS(object obj, out String conteudoXML, out ErroTiss erroTISS, List<string> commentParams = null)
        {
            erroTISS = null;
            conteudoXML = null;
            try
            {
                using (MemoryStream XMLMemoryStream = new MemoryStream())
                {
                    XmlSerializer XMLdoc = new System.Xml.Serialization.XmlSerializer(obj.GetType());

                    XmlTextWriter XMLTw = new XmlTextWriter(XMLMemoryStream, Encoding.GetEncoding("ISO-8859-1"));
                    XMLTw.Formatting = Formatting.Indented;
                    XMLTw.Namespaces = true;
                    XMLTw.Indentation = 2;

                    XmlSerializerNamespaces xsNamespace = new XmlSerializerNamespaces();
                    xsNamespace.Add("ans", "http://www.ans.gov.br/padroes/tiss/schemas");

                    XMLdoc.Serialize(XMLTw, obj, xsNamespace);

                    // The items are joined with ";" and written as one comment after the root
                    // element; the element filter in RemoveTagsNulas leaves comments in place.
                    var comment = "";
                    if (commentParams != null && commentParams.Count > 0)
                    {
                        foreach (var item in commentParams)
                        {
                            if (comment == "")
                                comment = item;
                            else
                                comment = comment + ";" + item;
                        }

                        if (!String.IsNullOrEmpty(comment))
                            XMLTw.WriteComment(comment);
                    }

                    XMLTw.Flush();
                    XMLTw.Close();
                    var xml = Encoding.GetEncoding("ISO-8859-1").GetString(XMLMemoryStream.ToArray());
                    const string prefixo = "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?>";
                    // The writer's own declaration is taken out here and put back at the front of
                    // the result.
                    xml = xml.Replace(prefixo, "");

                    var versao = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    versao = versao.Substring(0, versao.Length - 2);

                    conteudoXML = prefixo + RemoveTagsNulas(xml) + "\r\n<!-- Tiss Class " + versao + " -->";
                    return true;
                }
            }
            catch (Exception erro)
            {
                // conteudoXML stays null whenever false is returned.
                erroTISS = new ErroTiss(erro, "Falha ao serializar objeto TISS");
                return false;
            }
        }

        public static bool DeserializarTISS<T>(string conteudoXML, out T objetoTiss, out ErroTiss erroTISS) where T : class
        {
            objetoTiss = null;
            erroTISS = null;

            try
            {
                // The text is encoded as ISO-8859-1 bytes, the encoding SerializarTISS declares,
                // so its output reads back the same way.
                using (var stream = new MemoryStream(Encoding.GetEncoding("ISO-8859-1").GetBytes(conteudoXML)))
                {
                    var deserializar = new XmlSerializer(typeof(T));
                    objetoTiss = (T)deserializar.Deserialize(stream);
                }
                return true;
            }
            catch (Exception erro)
            {
                erroTISS = new ErroTiss(erro, "Falha ao deserializar objeto TISS");
                return false;
            }
        }

        public static bool XmlValido(string arquivoXSD, Stream arquivoXML, out string erro)
        {
            XmlSchemaSet schemaSet;
            XmlReader documento;

            var mensagemErro = "";
            erro = null;
            var arquivoValido = true;


            schemaSet = new XmlSchemaSet();
            // The XSD path is registered under the TISS target namespace, so only elements in that
            // namespace are validated against it.
            schemaSet.Add("http://www.ans.gov.br/padroes/tiss/schemas", arquivoXSD);

            var readerSettings = new XmlReaderSettings();
            readerSettings.Schemas.Add(schemaSet);
            readerSettings.ValidationType = ValidationType.Schema;
            readerSettings.ValidationFlags |= XmlSchemaValidationFlags.ProcessInlineSchema;
            readerSettings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
            readerSettings.CheckCharacters = true;
            readerSettings.IgnoreComments = true;
            readerSettings.ValidationEventHandler += (sender, validationArgs) =>
            {
                // Warnings are reported but dropped; only errors mark the file invalid, and each
                // one adds a line with "message - Linha N".
                if (validationArgs.Severity == XmlSeverityType.Error)
                {
                    mensagemErro += string.Format("{0} - Linha {1}\r\n", validationArgs.Message, validationArgs.Exception.LineNumber);
                    arquivoValido = false;
                }
            };

            documento = XmlReader.Create(arquivoXML, readerSettings);
            // Validation happens only while reading, so the reader is driven to the end. A
            // malformed document throws an XmlException from Read and is not caught here.
            while (documento.Read()) { }
            documento.Close();
            // A valid file gives an empty string, not null.
            erro = mensagemErro;
            return arquivoValido;
        }

        public static bool XmlValido(string arquivoXSD, string arquivoXML, out string erro)
        {
            // The file is opened by path and closed when the stream overload returns.
            using (var arquivo = File.OpenRead(arquivoXML))
            {
                return XmlValido(arquivoXSD, arquivo, out erro);
            }
        }

        public static T ParseEnum<T>(this object objeto, string nomePropriedade, string valor) where T : struct
        {
            // Enums whose member names start with "Item" get the prefix added first, so "1" is
            // parsed as Item1. The match ignores case.
            if (typeof(T).GetFields().Any(fi => fi.Name.StartsWith("Item")))
                valor = "Item" + valor;

            T valorEnum;
            if (!Enum.TryParse(valor, true, out valorEnum))
                throw new Exception(string.Format("{0}.{1} : Falha ao converter o valor {2} para enum do tipo {3}\r\n",
                    objeto.GetType().Name, nomePropriedade, valor,
                    typeof(T).Name));

            return valorEnum;
        }

        public static T Parse<T>(this object objeto, string nomePropriedade, object valor)
        {
            try
            {
                // Convert.ChangeType turns strings into numbers and dates using the current
                // culture. A null value for a value type, or any failed conversion, is rethrown as
                // a plain Exception that names the owner type, the property and the value.
                return (T)Convert.ChangeType(valor, typeof(T));
            }
            catch
            {
                throw new Exception(string.Format("{0}.{1} : Falha ao converter o valor {2} para {3}\r\n",
                    objeto.GetType().Name, nomePropriedade, valor,
                    typeof(T).Name));
            }
        }
    }
}
