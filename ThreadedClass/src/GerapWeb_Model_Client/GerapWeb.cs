/*
 * Classes with public fields that XmlSerializer maps to XML. A result holds an OK/ERRO status and
 * an optional Habilitacao listing agreements, each with its operator and name-value parameters,
 * plus the provider with its address and contact.
 */
using System.Xml.Serialization;

namespace GerapWeb_Model_Client.GerapWeb
{
    // Mensagem de retorno do serviço de habilitação GerapWeb (Solicitar_Habilitacao_apconta), lida por _obj_plug.Ler_msg
    // depois de descompactada (GerapWeb_RI.RI.Descompacta) e desserializada (RotinasExternas.Util.Deserialize).

    public enum st_status
    {
        /// <summary>
        /// XmlSerializer writes these enum members as the text OK and ERRO.
        /// </summary>
        OK,
        ERRO
    }

    public class ct_status
    {
        public st_status Status;
    }

    public class Solicitar_Habilitacao_apcontaResult
    {
        public ct_status Status;

        /// <summary>
        /// Item is typed object, but only a ct_habilitar_apconta is mapped, under the element name
        /// Habilitacao; a null Item writes no element.
        /// </summary>
        [XmlElement("Habilitacao", typeof(ct_habilitar_apconta))]
        public object Item;
    }

    public class ct_habilitar_apconta
    {
        /// <summary>
        /// Convenios becomes a wrapper element with one Convenio child per entry; Parametros
        /// follows the same pattern with Parametro.
        /// </summary>
        [XmlArrayItem("Convenio")]
        public ct_habilitar_convenio[] Convenios;
        public ct_prestador Prestador;
    }

    public class ct_habilitar_convenio
    {
        public ct_convenio Convenio;
        public ct_informacoesOperadora InformacoesOperadora;
        [XmlArrayItem("Parametro")]
        public ct_habilitar_parametro[] Parametros;
    }

    public class ct_convenio
    {
        public string RegistroANS;
        public string TipoDocumento;
        public string NumeroDocumento;
    }

    public class ct_endereco
    {
        public string TipoLogradouro;
        public string Logradouro;
        public string Numero;
        public string Complemento;
        public string Municipio;
        public string UF;
        public string CodigoIBGE;
        public string CEP;
    }

    public class ct_informacoesOperadora : ct_endereco
    {
        public string NomeOperadora;
    }

    public class ct_habilitar_parametro
    {
        public string Nome;
        public string Valor;
    }

    public class ct_responsavel
    {
        public string NomeResponsavel;
        public string EmailResponsavel;
        public string TelefoneResponsavel;
    }

    public class ct_prestador
    {
        public string NomePrestador;
        public string Email;
        public ct_endereco Endereco;
        public ct_responsavel Responsavel;
    }
}
