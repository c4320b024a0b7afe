/*
 * Maps the DemonstrativoRetorno XML root to three child elements: a transaction header, the
 * demonstrativoRetorno body and a hash string. The root sits in the
 * tissSolicitacaoDemonstrativoRetorno namespace, while the Unqualified form puts each child
 * element in no namespace. The class only stores the hash; nothing here computes or checks it.
 */
using System.Diagnostics;
using System.Xml.Serialization;

namespace FENTETIA.TISS.TISS_2_02_03
{
    [System.Serializable()]
    [DebuggerStepThrough()]
    [XmlRoot(ElementName = "DemonstrativoRetorno", Namespace = "http://www.ans.gov.br/tiss/ws/tipos/tissSolicitacaoDemonstrativoRetorno/v20203", IsNullable= false)]
    public partial class ws_DemonstrativoRetorno
    {
        private cabecalhoTransacao cabecalhoField;
        private ws_DemonstrativoRetornoDemonstrativoRetorno demonstrativoRetornoField;
        private string hashField;
        /// <summary>
        /// Header and body start as empty objects. A fresh instance therefore serializes both as
        /// empty elements, and a document lacking one of them deserializes with the empty object in
        /// place rather than null.
        /// </summary>
        public ws_DemonstrativoRetorno()
        {
            this.demonstrativoRetornoField = new ws_DemonstrativoRetornoDemonstrativoRetorno();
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
        [XmlElement(ElementName = "demonstrativoRetorno", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ws_DemonstrativoRetornoDemonstrativoRetorno demonstrativoRetorno
        {
            get
            {
                return this.demonstrativoRetornoField;
            }
            set
            {
                this.demonstrativoRetornoField = value;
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
