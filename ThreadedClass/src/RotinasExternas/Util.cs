using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace RotinasExternas
{
    /// <summary>
    /// Rotinas de hash, serialização e compactação usadas pelo plug de habilitação e pelo envio de lotes.
    /// Reaproveita GerapWeb_RI.RI (HashMD5, Serializar, Compress/Decompress).
    /// </summary>
    public static class Util
    {
        private static readonly Encoding _iso = Encoding.GetEncoding("ISO-8859-1");

        /// <summary>MD5 (ISO-8859-1, hexadecimal minúsculo) do texto de todos os nós do XML.</summary>
        public static string _GERARHASH(string xml)
        {
            try
            {
                XPathNavigator nv = new XPathDocument(XmlReader.Create(new StringReader(xml))).CreateNavigator();
                nv.MoveToRoot();
                return new GerapWeb_RI.RI().HashMD5(nv.Value);
            }
            catch (Exception ex)
            {
                throw new FormatException("ERRO NA GERAÇÃO DO HASH [_GERARHASH]:\n" + ex.Message);
            }
        }

        public static string _SERIALIZAR_OBJ(object obj)
        {
            return new GerapWeb_RI.RI().Serializar(obj);
        }

        public static byte[] _COMPACTAR(string texto)
        {
            return new GerapWeb_RI.RI().Compress(_iso.GetBytes(texto));
        }

        public static string _DESCOMPACTAR(byte[] dados)
        {
            return _iso.GetString(new GerapWeb_RI.RI().Decompress(dados));
        }

        public static void Deserialize<T>(string xml, out T obj)
        {
            obj = (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        /// <summary>
        /// Serializa a mensagem TISS (ISO-8859-1) com os prefixos ansTISS e tns e, após o elemento raiz,
        /// um comentário com os itens de comentarios separados por ";".
        /// </summary>
        public static string _SERIALIZAR_webservice(object obj, ArrayList comentarios, string nameSpace)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    XmlTextWriter writer = new XmlTextWriter(ms, _iso);
                    writer.Formatting = Formatting.Indented;
                    writer.Indentation = 2;
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    ns.Add("ansTISS", "http://www.ans.gov.br/padroes/tiss/schemas");
                    ns.Add("tns", nameSpace);
                    new XmlSerializer(obj.GetType()).Serialize(writer, obj, ns);
                    if (comentarios != null && comentarios.Count > 0)
                        writer.WriteComment(string.Join(";", comentarios.ToArray()));
                    writer.Flush();
                    writer.Close();
                    return _iso.GetString(ms.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw new FormatException("Erro [_SERIALIZAR_webservice]:\n" + ex.Message);
            }
        }
    }
}
