/*
 * Maps the situacaoAutorizacao XML root to a header, an array of
 * ct_situacaoAutorizacaoDadosAutorizacao entries and a hash string, and shares its namespace with
 * the solicitacaoStatusAutorizacao root. All members start null.
 */
namespace FENTETIA.TISS.TISS_2_02_03 {
    [System.Xml.Serialization.XmlRootAttribute(ElementName="situacaoAutorizacao", Namespace="http://www.ans.gov.br/tiss/ws/tipos/tissSolicitacaoStatusAutorizacao/v20203", IsNullable=false)]
    public partial class ws_situacaoAutorizacao {
        private cabecalhoTransacao cabecalhoField;
        private ct_situacaoAutorizacaoDadosAutorizacao[] situacaoAutorizacaoField;
        private string hashField;
        [System.Xml.Serialization.XmlElementAttribute("cabecalho", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public cabecalhoTransacao cabecalho {
            get {
                return this.cabecalhoField;
            }
            set {
                this.cabecalhoField = value;
            }
        }
        /// <summary>
        /// With only XmlArrayItem, the array becomes a wrapper element named after the property, in
        /// the root's namespace. The wrapper holds one unqualified situacaoAutorizacao element per
        /// entry, so the same name appears nested twice. A null array is omitted; an empty one
        /// gives an empty wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("situacaoAutorizacao", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ct_situacaoAutorizacaoDadosAutorizacao[] situacaoAutorizacao {
            get {
                return this.situacaoAutorizacaoField;
            }
            set {
                this.situacaoAutorizacaoField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("hash", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
            }
        }
    }
}
