/*
 * Describes the situacaoAutorizacao XML root for XmlSerializer: a cabecalhoTransacao header, an
 * array of ct_situacaoAutorizacaoDadosAutorizacao entries and a hash string. The root is in the
 * web-service types namespace, while these children are written unqualified. The fields only back
 * the properties.
 */
namespace WS_TISSV2_02_03.tissSolicitaStatusAutorizacao
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "situacaoAutorizacao", Namespace = "http://www.ans.gov.br/tiss/ws/tipos/tissSolicitacaoStatusAutorizacao/v20203", IsNullable = false)]
    public class ws_situacaoAutorizacao
    {

        private cabecalhoTransacao cabecalhoField;

        private ct_situacaoAutorizacaoDadosAutorizacao[] situacaoAutorizacaoField;

        /// <summary>
        /// Carried as plain text; nothing in this class computes or checks it.
        /// </summary>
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
        /// Only the item name is set, so the wrapper element keeps the property name and default
        /// form. Each entry is an unqualified situacaoAutorizacao element, null entries are
        /// skipped, and a null array writes no wrapper at all.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "situacaoAutorizacao", IsNullable = false)]
        public ct_situacaoAutorizacaoDadosAutorizacao[] situacaoAutorizacao
        {
            get
            {
                return this.situacaoAutorizacaoField;
            }
            set
            {
                this.situacaoAutorizacaoField = value;
            }
        }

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
