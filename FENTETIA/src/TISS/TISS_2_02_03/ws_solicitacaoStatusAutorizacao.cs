/*
 * Maps the solicitacaoStatusAutorizacao XML root to a transaction header, a
 * ct_solicitaStatusAutorizacao body and a hash string; it shares its namespace with the
 * situacaoAutorizacao root in ws_situacaoAutorizacao. The children are unqualified, so they carry
 * no namespace. With no constructor all three start null, and XmlSerializer skips null members, so
 * each must be set before serializing for its element to appear.
 */
namespace FENTETIA.TISS.TISS_2_02_03 {
    [System.Xml.Serialization.XmlRootAttribute(ElementName="solicitacaoStatusAutorizacao", Namespace="http://www.ans.gov.br/tiss/ws/tipos/tissSolicitacaoStatusAutorizacao/v20203", IsNullable=false)]
    public partial class ws_solicitacaoStatusAutorizacao {
        private cabecalhoTransacao cabecalhoField;
        private ct_solicitaStatusAutorizacao solicitacaoStatusAutorizacaoField;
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
        [System.Xml.Serialization.XmlElementAttribute("solicitacaoStatusAutorizacao", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ct_solicitaStatusAutorizacao solicitacaoStatusAutorizacao {
            get {
                return this.solicitacaoStatusAutorizacaoField;
            }
            set {
                this.solicitacaoStatusAutorizacaoField = value;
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
