/*
 * Describes the solicitacaoStatusAutorizacao XML root for XmlSerializer: the same
 * cabecalhoTransacao header type that ws_situacaoAutorizacao uses, one
 * ct_solicitaStatusAutorizacao body and a hash string. All three are unqualified children of a
 * root in the web-service types namespace. The body holds an array of identificacaoSolicitacao
 * entries and a status date.
 */
namespace WS_TISSV2_02_03.tissSolicitaStatusAutorizacao
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "solicitacaoStatusAutorizacao", Namespace = "http://www.ans.gov.br/tiss/ws/tipos/tissSolicitacaoStatusAutorizacao/v20203", IsNullable = false)]
    public class ws_solicitacaoStatusAutorizacao
    {

        private cabecalhoTransacao cabecalhoField;

        private ct_solicitaStatusAutorizacao solicitacaoStatusAutorizacaoField;

        private string hashField;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "cabecalho", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        /// Unqualified, so this element carries no namespace even though its type declares the TISS
        /// schemas namespace. A null value omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "solicitacaoStatusAutorizacao", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ct_solicitaStatusAutorizacao solicitacaoStatusAutorizacao
        {
            get
            {
                return this.solicitacaoStatusAutorizacaoField;
            }
            set
            {
                this.solicitacaoStatusAutorizacaoField = value;
            }
        }

        /// <summary>
        /// Serialized as given; nothing in this class fills or verifies it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "hash", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
