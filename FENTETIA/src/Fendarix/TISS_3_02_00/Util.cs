/*
 * Static helpers for the TISS XML exchange. ObterHash and GerarHash produce a lowercase hex MD5 of
 * a document's text content. SerializarTISS turns an object into ISO-8859-1 XML under the "ans"
 * namespace prefix, strips empty elements through RemoveTagsNulas and stamps the assembly version
 * as a trailing comment; DeserializarTISS reads such text back into a typed object. XmlValido
 * checks a stream or file against an XSD. ParseEnum, Parse and ReplaceItem convert values and
 * raise errors that name the owning type and property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Xml;
using System.Reflection;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Security.Cryptography;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_00
{
    public static class Util
    {

        #region ObterHash
        /// <summary>
        /// Encodes the text as ISO-8859-1 and hashes it with MD5. Each of the 16 hash bytes becomes
        /// two lowercase hex digits, so the result is always 32 characters; a byte of 10 becomes
        /// "0a".
        /// </summary>
        public static string ObterHash(string pKeyEncode)
        {
            MD5CryptoServiceProvider CalcularMD5 = new MD5CryptoServiceProvider();
            Byte[] arrFonte = Encoding.GetEncoding("ISO-8859-1").GetBytes(pKeyEncode);
            arrFonte = CalcularMD5.ComputeHash(arrFonte);

            StringBuilder builder = new StringBuilder();
            foreach (Byte b in arrFonte)
            {
                builder.Append(b.ToString("x2").ToLower());
            }
            return builder.ToString();
        }
        #endregion

        #region GerarHash
        /// <summary>
        /// Parses the XML and hashes its text content. Element names and attributes are left out of
        /// the hash.
        /// </summary>
        public static string GerarHash(string obj)
        {
            string strRetorno;
            string strValorHash = string.Empty;
            XmlReader document = null;
            XPathNavigator nav;
            XPathDocument docNav;

            try
            {
                document = XmlReader.Create(new StringReader(obj));
                docNav = new XPathDocument(document);

                nav = docNav.CreateNavigator();
                // The root node has no siblings, so the loop below runs once. It takes the root's
                // Value, which is all text nodes of the document joined in document order.
                nav.MoveToRoot();

                do
                {
                    strRetorno = nav.Value.ToString();
                } while (nav.MoveToNext());

                strValorHash = ObterHash(strRetorno);

            }
            catch (Exception ex)
            {
                // Any parse or hashing failure is rethrown as FormatException, and only the
                // original message is kept.
                throw new FormatException("ERRO NA GERAÇÃO DO HASH [_GERARHASH]:\n" + ex.Message);
            }

            return strValorHash;
        }
        #endregion

        #region ReplaceItem
        /// <summary>
        /// Removes every occurrence of "Item" from the value's text, so "Item01" becomes "01". This
        /// undoes the prefix that ParseEnum adds.
        /// </summary>
        public static string ReplaceItem(object obj)
        {
            if (obj == null) {
                return null;
            }

            return obj.ToString().Replace("Item", "");
        }
        #endregion

        #region RemoveTagsNulas
        public static string RemoveTagsNulas(string textoXml)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external references such as DTDs are not fetched while the text
            // loads.
            doc.XmlResolver = null;
            doc.InnerXml = textoXml;

            // Selects elements that have no child nodes of any kind. An element that carries
            // attributes but no content is also selected.
            XmlNodeList nodosNulos = doc.SelectNodes("//*[not(node())]");

            // Removes nodes from the last match to the first. Selection happens once, so a parent
            // left empty by these removals stays: <a><b/></a> keeps <a>.
            for (int i = nodosNulos.Count - 1; i > -1; i--)
            {
                XmlNode nodo = nodosNulos[i];

                nodo.ParentNode.RemoveChild(nodo);
            }

            return doc.InnerXml.ToString();
        }
        #endregion
        
        #region SerializarTISS
        /// <summary>
        /// Returns false and fills erroTISS instead of throwing. A null obj fails at GetType and
        /// takes the same path.
        /// </summary>
        public static Boolean SerializarTISS(object obj, out String conteudoXML, out ErroTiss erroTISS, List<string> commentParams = null)
        {
            erroTISS = null;
            conteudoXML = null;

            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    XmlSerializer ser = new XmlSerializer(obj.GetType());
                    XmlTextWriter writer = new XmlTextWriter(ms, System.Text.Encoding.GetEncoding("ISO-8859-1"));
                    writer.Formatting = Formatting.Indented;
                    writer.Namespaces = true;
                    writer.Indentation = 2;
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    // Serialized elements are written with the "ans" prefix bound to the TISS
                    // schema namespace.
                    ns.Add("ans", "http://www.ans.gov.br/padroes/tiss/schemas");

                    // Serializar
                    ser.Serialize(writer, obj, ns);

                    // Comentarios para o XML
                    // Parametros de entrada
                    string comment = "";

                    // Joins the parameters with ";" into one comment after the root element, so
                    // ["a","b"] writes <!--a;b-->.
                    if (commentParams != null && commentParams.Count > 0)
                    {
                        foreach (string strCom in commentParams)
                        {
                            if (comment == "")
                            {
                                comment = strCom;
                            }
                            else
                            {
                                comment = comment + ";" + strCom;
                            }
                        }

                        if (!String.IsNullOrEmpty(comment))
                        {
                            writer.WriteComment(comment);
                        }
                    }
                    
                    // Fim comentarios

                    writer.Flush();
                    // The writer must be flushed before the buffer is read, or the last output is
                    // missing. MemoryStream.ToArray still works after Close has closed the stream.
                    writer.Close();

                    conteudoXML = System.Text.Encoding.GetEncoding("ISO-8859-1").GetString(ms.ToArray());

                    //tirando XML inicial
                    string xmlini = "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?>";
                    // Drops the declaration before RemoveTagsNulas reloads the text, then adds it
                    // back once below. Only this exact declaration text is matched.
                    conteudoXML = conteudoXML.Replace(xmlini, "");

                    // Remover tags NULL
                    conteudoXML = RemoveTagsNulas(conteudoXML);

                    string versao = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    versao = versao.Substring(0, (versao.Length - 2));

                    conteudoXML = xmlini + conteudoXML + "\r\n<!-- Tiss Class " + versao + " -->";

                    return true;
                }
            }
            catch (Exception ex)
            {
                erroTISS = new ErroTiss(ex, "Falha ao serializar objeto TISS");
                return false;
            }
        }
        #endregion

        #region DeserializarTISS
        /// <summary>
        /// On any failure objetoTiss stays null, erroTISS holds the exception and the result is
        /// false.
        /// </summary>
        public static Boolean DeserializarTISS<T>(string conteudoXML, out T objetoTiss, out ErroTiss erroTISS) where T : class
        {
            objetoTiss = null;
            erroTISS = null;

            try
            {
                using (MemoryStream ms = new MemoryStream(System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(conteudoXML)))
                {
                    XmlSerializer ser = new XmlSerializer(typeof(T));
                    objetoTiss = (T)ser.Deserialize(ms);
                }
                return true;
            }
            catch (Exception ex)
            {
                erroTISS = new ErroTiss(ex, "Falha ao deserializar objeto TISS");
                return false;
            }
        }
        #endregion

        #region XmlValido
        /// <summary>
        /// Holds the state that the validation callback fills while XmlValido reads the document.
        /// </summary>
        private sealed class XMLReaderData
        {
            public string mensagemErro;
            public Boolean arquivoValido;

            public void _XsdValidateCallBack(object sender, ValidationEventArgs validationArgs)
            {
                // Warnings still reach this handler but are not recorded and do not fail the file.
                if (validationArgs.Severity == XmlSeverityType.Error)
                {
                    // Each error adds one line with its message and line number, so several errors
                    // pile up in one text.
                    mensagemErro += string.Format("{0} - Linha {1}\r\n", validationArgs.Message, validationArgs.Exception.LineNumber);
                    arquivoValido = false;
                }
            }
        }

        /// <summary>
        /// Reads the whole stream so that every node is validated against the schema for the TISS
        /// namespace. Malformed XML throws from Read and is not turned into an error message. The
        /// caller's stream is not closed here.
        /// </summary>
        public static bool XmlValido(string arquivoXSD, Stream arquivoXML, out string erro)
        {
            XMLReaderData data = new XMLReaderData();
            erro = null;
            data.mensagemErro = "";
            data.arquivoValido = true;

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.Schemas.Add("http://www.ans.gov.br/padroes/tiss/schemas", arquivoXSD);
            settings.ValidationType = ValidationType.Schema;
            settings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ProcessInlineSchema;
            settings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ReportValidationWarnings;
            settings.CheckCharacters = true;
            settings.IgnoreComments = true;
            settings.ValidationEventHandler += new ValidationEventHandler(data._XsdValidateCallBack);

            XmlReader reader = XmlReader.Create(arquivoXML, settings);

            while (reader.Read()) { }

            reader.Close();

            erro = data.mensagemErro;
            return data.arquivoValido;
        }

        /// <summary>
        /// Opens the file read-only and disposes it after validation, even when an exception is
        /// thrown.
        /// </summary>
        public static bool XmlValido(string arquivoXSD, string arquivoXML, out string erro)
        {
            //manter o arquivo aberto pra leitura apenas
            using (FileStream fs = File.OpenRead(arquivoXML))
            {
                return XmlValido(arquivoXSD, fs, out erro);
            }
        }
        #endregion

        #region ParseEnum
        public static T ParseEnum<T>(object objeto, string nomePropriedade, string valor) where T : struct
        {
            // When any public field of the enum starts with "Item", the prefix is added to the
            // input, so "1" becomes "Item1". Matching ignores case.
            if (typeof(T).GetFields().Any(field => field.Name.StartsWith("Item"))) {
                valor = "Item" + valor;
            }

            T valorEnum;

            if (!Enum.TryParse<T>(valor, true, out valorEnum))
            {
                // The message names the owner's type and the property, which is why objeto must
                // not be null.
                throw new Exception(string.Format("{0}.{1} : Falha ao converter o valor {2} para enum do tipo {3}\r\n", objeto.GetType().Name, nomePropriedade, valor, typeof(T).Name));
            }

            return valorEnum;
        }
        #endregion

        #region Parse
        public static T Parse<T>(object objeto, string nomePropriedade, object valor)
        {
            try
            {
                // ChangeType works on the invariant culture, so decimal and date text is read with
                // culture-neutral separators. A null value fails for value types.
                return (T)Convert.ChangeType(valor, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
                // Every conversion failure becomes a plain Exception naming owner, property, value
                // and target type; the original exception is dropped.
                throw new Exception(string.Format("{0}.{1} : Falha ao converter o valor {2} para {3}\r\n", objeto.GetType().Name, nomePropriedade, valor, typeof(T).Name));
            }
        }
        #endregion
    }
}
