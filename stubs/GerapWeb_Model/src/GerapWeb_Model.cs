// Stand-in for GerapWeb_Model, the message model of the GerapWeb habilitação web service (the reply
// "retornar_habilitacao_apconta" that carries the prestador and its convênios), which no registry
// serves. Only the types and members that APCONTA_/src/APCONTA_/Utils/RI/Habilitar_AP_Conta.cs
// (transferencia, Ler_mensagem) reads, written from that caller; Deserialize reads the reply's XML.
using System;
using System.IO;
using System.Xml.Serialization;

namespace GerapWeb_Model
{
    public enum st_status { OK, ERRO }

    public enum st_tipoDocumento { CNPJ, CPF, CODIGO_OPERADORA }

    public enum st_uf { AC, AL, AM, AP, BA, CE, DF, ES, GO, MA, MG, MS, MT, PA, PB, PE, PI, PR, RJ, RN, RO, RR, RS, SC, SE, SP, TO }

    public class ct_status
    {
        public st_status Status { get; set; }
        public string Mensagem { get; set; }
    }

    public class ct_endereco
    {
        public string TipoLogradouro { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Municipio { get; set; }
        public st_uf UF { get; set; }
        public string CodigoIBGE { get; set; }
        public string CEP { get; set; }
    }

    public class ct_responsavel
    {
        public string NomeResponsavel { get; set; }
        public string EmailResponsavel { get; set; }
        public string TelefoneResponsavel { get; set; }
    }

    public class ct_prestador
    {
        public string NomePrestador { get; set; }
        public string Email { get; set; }
        public ct_endereco Endereco { get; set; }
        public ct_responsavel Responsavel { get; set; }
    }

    public class ct_chavehabilitacaoautomatica
    {
        public string ChaveHabilitacao { get; set; }
    }

    public class ct_convenio
    {
        public string RegistroANS { get; set; }
        public st_tipoDocumento TipoDocumento { get; set; }
        public string NumeroDocumento { get; set; }
    }

    public class ct_informacoesOperadora : ct_endereco
    {
        public string NomeOperadora { get; set; }
    }

    public class ct_habilitar_parametro
    {
        public string Nome { get; set; }
        public string Valor { get; set; }
    }

    public class ct_habilitar_parametros
    {
        [XmlElement("Parametro")]
        public ct_habilitar_parametro[] Parametro { get; set; }
    }

    public class ct_habilitar_convenio
    {
        public ct_chavehabilitacaoautomatica ChaveHabilitacao { get; set; }
        public ct_convenio Convenio { get; set; }
        public ct_informacoesOperadora InformacoesOperadora { get; set; }
        public ct_habilitar_parametros Parametros { get; set; }
    }

    public class ct_habilitar_convenios
    {
        [XmlElement("Convenio")]
        public ct_habilitar_convenio[] Convenio { get; set; }
    }

    public class ct_habilitar_apconta
    {
        public ct_prestador Prestador { get; set; }
        public ct_habilitar_convenios Convenios { get; set; }
    }

    /// <summary>The service's reply: a status and, when OK, the habilitação (ct_habilitar_apconta).</summary>
    public class retornar_habilitacao_apconta
    {
        public ct_status Status { get; set; }

        /// <summary>
        /// XmlSerializer maps only a Habilitacao element onto Item, as a ct_habilitar_apconta; a
        /// reply without that element leaves Item null.
        /// </summary>
        [XmlElement("Habilitacao", typeof(ct_habilitar_apconta))]
        public object Item { get; set; }

        /// <summary>Reads the reply from its XML text.</summary>
        public static bool Deserialize(string xml, out retornar_habilitacao_apconta obj)
        {
            // The result is always true: XmlSerializer throws InvalidOperationException on XML it
            // cannot read, and that exception leaves this method instead of a false return.
            XmlSerializer serializer = new XmlSerializer(typeof(retornar_habilitacao_apconta));
            using (StringReader reader = new StringReader(xml))
            {
                obj = (retornar_habilitacao_apconta)serializer.Deserialize(reader);
            }
            return true;
        }
    }
}
