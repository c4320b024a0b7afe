using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.IO;
using System.Data.SqlClient;
using System.Security;
using System.Security.Policy;
using System.Security.Cryptography;
using System.Data;
using System.Dynamic;
using System.IO.Compression;

namespace GerapWeb_RI
{
    public class RI
    {
        public string strRetorno;

        /// <summary>
        /// ValidarCPF - Valida se um CPF é válido
        /// </summary>
        /// <param name="cpf"></param>
        /// <returns>true/false</returns>
        public bool Validar_CPF(string cpf)
        {

            bool valido = false;
            int[] multiplicador1 = new int[9] { 10, 9, 8, 7, 6, 5, 4, 3, 2 };
            int[] multiplicador2 = new int[10] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 };
            string tempCpf;
            string cpfdigito;
            int soma;
            int resto;

            try
            {
                cpf = cpf.Trim();
                cpf = cpf.Replace(".", "").Replace("-", "");
                if (cpf.Length != 11)
                {
                    valido = false;
                }
                else
                {
                    tempCpf = cpf.Substring(0, 9);
                    soma = 0;
                    for (int i = 0; i < 9; i++)
                    {
                        soma += int.Parse(tempCpf[i].ToString()) * multiplicador1[i];
                    }

                    resto = soma % 11;
                    if (resto < 2)
                    {
                        resto = 0;
                    }
                    else
                    {
                        resto = 11 - resto;
                    }

                    cpfdigito = resto.ToString();

                    tempCpf = tempCpf + cpfdigito;
                    soma = 0;
                    for (int i = 0; i < 10; i++)
                    {
                        soma += int.Parse(tempCpf[i].ToString()) * multiplicador2[i];
                    }

                    resto = soma % 11;
                    if (resto < 2)
                    {
                        resto = 0;
                    }
                    else
                    {
                        resto = 11 - resto;
                    }

                    cpfdigito += resto.ToString();

                    valido = cpf.EndsWith(cpfdigito);
                }

                return valido;

            }
            catch (Exception)
            {

                return valido;
            }
        }

        /// <summary>
        /// ValidarCNPJ - Valida se um CNPJ eh valido
        /// </summary>
        /// <param name="cnpj"></param>
        /// <returns>true/false</returns>
        public bool Validar_CNPJ(string cnpj)
        {
            bool valido = false;
            int[] multiplicador1 = new int[12] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int[] multiplicador2 = new int[13] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int soma;
            int resto;
            string digito;
            string tempCnpj;
            try
            {

                // Remove espaços do ínicio e fim
                cnpj = cnpj.Trim();

                // removo os caracteres de formatação caso tenha
                cnpj = cnpj.Replace(".", "").Replace("-", "").Replace("/", "");

                // Verifica o comprimento da string                
                if (cnpj.Length != 14)
                {
                    valido = false;

                }
                else
                {
                    // Calcula o primeiro dígito verificador                                
                    tempCnpj = cnpj.Substring(0, 12);
                    soma = 0;

                    for (int i = 0; i < 12; i++)
                    {
                        soma += int.Parse(tempCnpj[i].ToString()) * multiplicador1[i];
                    }

                    resto = (soma % 11);
                    if (resto < 2)
                    {
                        resto = 0;
                    }
                    else
                    {
                        resto = 11 - resto;
                    }

                    digito = resto.ToString();
                    tempCnpj = tempCnpj + digito;

                    soma = 0;
                    for (int i = 0; i < 13; i++)
                    {
                        soma += int.Parse(tempCnpj[i].ToString()) * multiplicador2[i];
                    }



                    resto = (soma % 11);
                    if (resto < 2)
                    {
                        resto = 0;
                    }
                    else
                    {
                        resto = 11 - resto;
                    }

                    digito = digito + resto.ToString();


                    valido = cnpj.EndsWith(digito);

                }


                return valido;
            }
            catch (Exception)
            {
                return valido;
            }
        }


        /// <summary>
        /// Remove do XML as tags que não possuem conteúdo
        /// </summary>
        /// <param name="texto_xml">xml a ser tratado</param>
        /// <returns>xml sem as tags vazias</returns>
        public string LimparTagsNula(string texto_xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.InnerXml = texto_xml;

            XmlNodeList nodes = doc.SelectNodes("//*[not(node())]");
            for (int i = nodes.Count - 1; i > -1; i--)
            {
                XmlNode node = nodes[i];
                node.ParentNode.RemoveChild(node);

                // ao remover, o pai pode ficar vazio: busca novamente
                if (i == 0)
                {
                    nodes = doc.SelectNodes("//*[not(node())]");
                    i = nodes.Count;
                }
            }

            return doc.InnerXml.ToString();
        }


        /// <summary>
        /// Valida o XML contra XSDs passados como parametro
        /// </summary>
        /// <param name="xml_doc">xml a ser validado</param>
        /// <param name="UriXSD">caminho absoluto do xsd</param>
        /// <param name="targetNameSpace">target name space do xsd</param>
        /// <param name="Erro">erro da execução do método</param>
        /// <returns></returns>
        public bool Validar_XSD(string xml_doc, string UriXSD, string targetNameSpace, out string Erro)
        {
            bool erroXSD = false;
            Erro = "";


            try
            {
                xml_doc = LimparTagsNula(xml_doc);

                // apagando sring junto ao método de validação
                strRetorno = "";

                byte[] byteArray = Encoding.UTF8.GetBytes(xml_doc);
                Stream stream = new MemoryStream(byteArray);

                // Validador de XML xsd
                XmlReaderSettings settings = new XmlReaderSettings();

                settings.Schemas.Add(targetNameSpace, UriXSD);
                settings.ValidationType = ValidationType.Schema;
                settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessInlineSchema;
                settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
                settings.CheckCharacters = true;
                settings.IgnoreComments = true;
                //Adicionando manipulador de eventos para o StringBuilder
                settings.ValidationEventHandler += new ValidationEventHandler(ValidationCallBack);

                XmlReader reader = XmlReader.Create(new StreamReader(stream, Encoding.UTF8), settings);
                while (reader.Read()) { }
                reader.Close();

                if (strRetorno.ToString().Equals(""))
                {
                    erroXSD = true;
                }
                else
                {
                    Erro = strRetorno.ToString().Replace(targetNameSpace + ":", "");
                    erroXSD = false;
                }
            }
            catch (TimeoutException ex)
            {
                Erro = "Erro na validação do XML com XSD.\n" + ex.ToString();
                erroXSD = false;
            }
            catch (System.Xml.XmlException xex)
            {
                Erro = "Erro na validação do XML com XSD.\n" + xex.ToString();
                erroXSD = false;
            }
            catch (Exception ex)
            {
                Erro = "Erro na validação do XML com XSD.\n" + ex.ToString();
                erroXSD = false;
            }


            return erroXSD;
        }

        /// <summary>
        /// Fornoce as mensagens de erros do validador XML
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ValidationCallBack(object sender, ValidationEventArgs args)
        {
            if (args.Severity == XmlSeverityType.Warning)
            {
                if (strRetorno.IndexOf(args.Message) == -1)
                {
                    strRetorno += @"\nAviso: Schema informado não foi encontrado. Nenhuma validação ocorreu. " + args.Message + @"\n";
                }

            }
            else
            {
                strRetorno += args.Message.ToString() + ",\nErro na Linha:" + args.Exception.LineNumber.ToString() + "\n";
            }
        }




        /// <summary>
        /// Valida o TOKEN de transação
        /// </summary>
        /// <param name="IDAcesso"> id de acesso da licença</param>
        /// <param name="ChaveAcesso"> chave de acesso da licença</param>
        /// <param name="DataHora">data hora de acesso</param>
        /// <param name="Palavra_A">palavra a do token</param>
        /// <param name="Palavra_B">palavra b do token</param>
        /// <param name="Erro">mensagem de erro caso exista</param>
        /// <returns></returns>
        public bool Validar_token(string IDAcesso, string ChaveAcesso, DateTime DataHora, string Palavra_A, string Palavra_B, out string Erro)
        {
            bool lRetorno = false;
            Erro = "";

            double multiplicador = 87.5698;
            string str_hora_minuto = "";
            string strMD5 = "";



            try
            {

                lRetorno = true;

                //// Trantando a hora de recebimento da requisição
                str_hora_minuto = DataHora.ToString("hhmmss");
                double ChaveHash = Convert.ToInt32(str_hora_minuto.ToString()) * multiplicador;
                Convert.ToInt64(ChaveHash);

                // Transformando o valor da chave em hash md5
                strMD5 = HashMD5(Palavra_A.ToString() + IDAcesso.ToString() + Palavra_B.ToString());

                if (strMD5.ToString().ToLower().Equals(ChaveAcesso.ToString().ToLower()))
                {
                    lRetorno = true;

                }
                else
                {
                    lRetorno = false;
                    Erro = "ID:" + IDAcesso + " - hora: " + DataHora.ToString() + " - chave de acesso inválida.";
                }



            }
            catch (Exception ex)
            {
                lRetorno = false;
                Erro = ex.Message.ToString();
            }

            return lRetorno;
        }




        /// <summary>
        /// Transforma uma string em formato MD5
        /// </summary>
        /// <param name="input">string de entrada a ser formatada</param>
        /// <returns></returns>
        public string HashMD5(string input)
        {
            //create a new Instance of MD5
            MD5 md5 = MD5.Create();

            //Convert the input string to a byte[]
            byte[] inputBytes = Encoding.GetEncoding("ISO-8859-1").GetBytes(input);


            //compute the hash
            byte[] hash = md5.ComputeHash(inputBytes);

            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < hash.Length; i++)
            {

                //X2 formats to hexadecimal
                sb.Append(hash[i].ToString("X2"));
            }

            return sb.ToString().ToLower();
        }


        /// <summary>
        /// Valida os valores dos campos de uma determinada Proc.
        /// </summary>
        /// <param name="cmd">SqlCommand com os valores a serem lidos.</param>
        /// <param name="parametro">Nomes dos campos a serem lidos.</param>
        /// <returns></returns>
        public String ValidaParametro(SqlCommand cmd, String parametro)
        {

            if (cmd.Parameters[parametro].Value != System.DBNull.Value)
            {
                return cmd.Parameters[parametro].Value.ToString();
            }
            else
            {
                throw new Exception("ERROR: Campo " + parametro + " esta nulo.");
            }
        }



        /// <summary>
        /// Compacta uma string usando o algoritimo GZip.
        /// </summary>
        /// <param name="text">string a ser compactada.</param>
        /// <returns>string compactada em base64.</returns>
        public static string Compacta(string text)
        {
            try
            {
                byte[] data = Encoding.UTF8.GetBytes(text);


                MemoryStream output = new MemoryStream();
                using (GZipStream dstream = new GZipStream(output, CompressionMode.Compress, true))
                {
                    dstream.Write(data, 0, data.Length);
                }

                output.Position = 0;

                byte[] compressedData = new byte[output.Length];
                output.Read(compressedData, 0, compressedData.Length);

                byte[] gzBuffer = new byte[compressedData.Length + 4];
                System.Buffer.BlockCopy(compressedData, 0, gzBuffer, 4, compressedData.Length);
                System.Buffer.BlockCopy(BitConverter.GetBytes(data.Length), 0, gzBuffer, 0, 4);

                return Convert.ToBase64String(gzBuffer);

            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message.ToString());
            }

        }

        /// <summary>
        /// Descompacta uma string usando o algoritimo GZip.
        /// </summary>
        /// <param name="compressedText">string a ser descompactada em base64.</param>
        /// <returns>string descompactada.</returns>
        public static string Descompacta(string compressedText)
        {
            try
            {
                byte[] gzBuffer = Convert.FromBase64String(compressedText);
                using (MemoryStream ms = new MemoryStream())
                {
                    int msgLength = BitConverter.ToInt32(gzBuffer, 0);
                    ms.Write(gzBuffer, 4, gzBuffer.Length - 4);

                    byte[] buffer = new byte[msgLength];

                    ms.Position = 0;
                    using (GZipStream zip = new GZipStream(ms, CompressionMode.Decompress))
                    {
                        int total = 0;
                        int lidos;
                        while (total < buffer.Length && (lidos = zip.Read(buffer, total, buffer.Length - total)) > 0)
                        {
                            total += lidos;
                        }
                    }

                    return Encoding.UTF8.GetString(buffer);
                }

            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message.ToString());
            }
        }


        /// <summary>
        /// Serializar o objeto, retorna o XML
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public string Serializar(Object obj)
        {
            try
            {
                MemoryStream mStream = new MemoryStream();

                System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(obj.GetType());
                XmlTextWriter writer = new XmlTextWriter(mStream, Encoding.GetEncoding("ISO-8859-1"));
                writer.Formatting = Formatting.Indented;
                writer.Namespaces = true;
                writer.Indentation = 2;

                x.Serialize(writer, obj);

                writer.Flush();
                writer.Close();

                string xml = Encoding.GetEncoding("ISO-8859-1").GetString(mStream.ToArray());

                return xml;


            }
            catch (Exception ex)
            {
                throw new FormatException("Erro ao Serializar.\n" + ex.Message);
            }
        }


        /// <summary>
        /// Método para deserializar um determinado xml.
        /// </summary>
        /// <param name="obj">propriedade do objeto a ser retornado</param>
        /// <param name="ObjetoSerializado">Objeto deserializado.</param>
        /// <returns>objeto deserializado</returns>
        public static object _DESERIALIZAR(string ObjetoSerializado, object obj)
        {
            try
            {
                // popular xml
                System.Xml.Serialization.XmlSerializer serializador = new System.Xml.Serialization.XmlSerializer(obj.GetType());
                System.IO.StringReader leitura = new System.IO.StringReader(ObjetoSerializado);
                object objeto = serializador.Deserialize(leitura);
                return objeto;


            }
            catch (Exception ex)
            {
                throw new FormatException("Erro [_DESERIALIZAR]:\n" + ex.Message);
            }
        }

        /// <summary>
        /// Descompacta um array de bytes usando o algoritimo GZip.
        /// </summary>
        /// <param name="gzip">bytes a serem descompactados</param>
        /// <returns>bytes descompactados.</returns>
        public byte[] Decompress(byte[] gzip)
        {

            using (GZipStream stream = new GZipStream(new MemoryStream(gzip), CompressionMode.Decompress))
            {
                const int size = 4096;
                byte[] buffer = new byte[size];
                using (MemoryStream memory = new MemoryStream())
                {
                    int count = 0;
                    do
                    {
                        count = stream.Read(buffer, 0, size);
                        if (count > 0)
                        {
                            memory.Write(buffer, 0, count);
                        }
                    }
                    while (count > 0);
                    return memory.ToArray();
                }
            }
        }


        /// <summary>
        /// Compacta um array de bytes usando o algoritimo GZip.
        /// </summary>
        /// <param name="raw">bytes a serem compactados</param>
        /// <returns>bytes compactados</returns>
        public byte[] Compress(byte[] raw)
        {
            using (MemoryStream memory = new MemoryStream())
            {
                using (GZipStream gzip = new GZipStream(memory,
                    CompressionMode.Compress, true))
                {
                    gzip.Write(raw, 0, raw.Length);
                }
                return memory.ToArray();
            }
        }
    }
}
