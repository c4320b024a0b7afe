/*
 * Defines the two XML root documents of the eligibility web service: ws_verificaElegibilidade is
 * the request and ws_respostaElegibilidade is the response. Each carries a transaction header, one
 * body element and a hash string, and XmlSerializer maps them onto the root name and namespace
 * given in XmlRoot. Their child elements use unqualified form, so they are written without that
 * namespace. The bodies are filled by ct_tiss_verificaElegibilidade and
 * ct_tiss_retornoElegibilidade.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace WS_TISSV2_02_03.tissVerificaElegibilidade
{
    /// <summary>
    /// IsNullable=false means a null root is not written as an xsi:nil element.
    /// </summary>
    [XmlRoot(ElementName="retornoElegibilidade", Namespace="http://www.ans.gov.br/tiss/ws/tipos/tissVerificaElegibilidade/v20203", IsNullable=false)]
    public class ws_respostaElegibilidade
    {
        private cabecalhoTransacao cabecalhoField;

        private ct_retornoElegibilidade respostaElegibilidadeField;

        private string hashField;

        /// <summary>
        /// Set by cabecalhoTransacao in the builder classes; a null value leaves the element out of
        /// the XML.
        /// </summary>
        [XmlElement(ElementName="cabecalho", Form=XmlSchemaForm.Unqualified)]
        public cabecalhoTransacao cabecalho
        {
            get
            {
                return this.cabecalhoField;
            }
            set
            {
                this.cabecalhoField = value;
            }
        }

        [XmlElement(ElementName="respostaElegibilidade", Form=XmlSchemaForm.Unqualified)]
        public ct_retornoElegibilidade respostaElegibilidade
        {
            get
            {
                return this.respostaElegibilidadeField;
            }
            set
            {
                this.respostaElegibilidadeField = value;
            }
        }

        /// <summary>
        /// Neither builder class assigns it, and a null hash is left out of the XML.
        /// </summary>
        [XmlElement(ElementName="hash", Form=XmlSchemaForm.Unqualified)]
        public string hash
        {
            get
            {
                return this.hashField;
            }
            set
            {
                this.hashField = value;
            }
        }
    }

    [XmlRoot(ElementName="solicitaElegibilidade", Namespace="http://www.ans.gov.br/tiss/ws/tipos/tissVerificaElegibilidade/v20203", IsNullable=false)]
    public class ws_verificaElegibilidade
    {
        private cabecalhoTransacao cabecalhoField;

        private ct_solicitaElegibilidade verificaElegibilidadeField;

        private string hashField;

        [XmlElement(ElementName="cabecalho", Form=XmlSchemaForm.Unqualified)]
        public cabecalhoTransacao cabecalho
        {
            get
            {
                return this.cabecalhoField;
            }
            set
            {
                this.cabecalhoField = value;
            }
        }

        /// <summary>
        /// Filled by CT_verificaElegibilidade with the provider and beneficiary blocks.
        /// </summary>
        [XmlElement(ElementName="verificaElegibilidade", Form=XmlSchemaForm.Unqualified)]
        public ct_solicitaElegibilidade verificaElegibilidade
        {
            get
            {
                return this.verificaElegibilidadeField;
            }
            set
            {
                this.verificaElegibilidadeField = value;
            }
        }

        [XmlElement(ElementName="hash", Form=XmlSchemaForm.Unqualified)]
        public string hash
        {
            get
            {
                return this.hashField;
            }
            set
            {
                this.hashField = value;
            }
        }
    }
}
