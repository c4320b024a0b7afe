/*
 * Maps the solicitacaoDemonstrativoRetorno XML root to a header, a
 * ct_solicitacaoDemonstrativoPagamento body and a hash string, with the children written in no
 * namespace. It uses the same namespace URI as the DemonstrativoRetorno root in
 * ws_DemonstrativoRetorno, and like that class it builds the header and body in the constructor.
 */
using System.Diagnostics;
using System.Xml.Serialization;

namespace FENTETIA.TISS.TISS_2_02_03
{
    [System.Serializable()]
    [DebuggerStepThrough()]
    [XmlRoot(ElementName = "solicitacaoDemonstrativoRetorno", Namespace = "http://www.ans.gov.br/tiss/ws/tipos/tissSolicitacaoDemonstrativoRetorno/v20203", IsNullable= false)]
    public partial class ws_solicitacaoDemonstrativoRetorno
    {
        private cabecalhoTransacao cabecalhoField;
        private ct_solicitacaoDemonstrativoPagamento solicitacaoDemonstrativoRetornoField;
        private string hashField;
        /// <summary>
        /// Pre-creating the header and body lets callers fill nested fields right after new. It
        /// also means a null check cannot tell whether a deserialized document carried these
        /// elements.
        /// </summary>
        public ws_solicitacaoDemonstrativoRetorno()
        {
            this.solicitacaoDemonstrativoRetornoField = new ct_solicitacaoDemonstrativoPagamento();
            this.cabecalhoField = new cabecalhoTransacao();
        }
        [XmlElement(ElementName = "cabecalho", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        /// The element name solicitacaoDemonstrativoRetorno is fixed here and does not depend on
        /// the body's type name.
        /// </summary>
        [XmlElement(ElementName = "solicitacaoDemonstrativoRetorno", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ct_solicitacaoDemonstrativoPagamento solicitacaoDemonstrativoRetorno
        {
            get
            {
                return this.solicitacaoDemonstrativoRetornoField;
            }
            set
            {
                this.solicitacaoDemonstrativoRetornoField = value;
            }
        }
        [XmlElement(ElementName = "hash", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
