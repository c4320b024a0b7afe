/*
 * Maps the retornoElegibilidade XML root to a header, a ct_retornoElegibilidade body and a hash
 * string; it uses the same namespace as the solicitaElegibilidade root of
 * ws_verificaElegibilidade. With no constructor every member starts null, and XmlSerializer leaves
 * out null members when writing.
 */
namespace FENTETIA.TISS.TISS_2_02_03 {
    [System.Xml.Serialization.XmlRootAttribute(ElementName="retornoElegibilidade", Namespace="http://www.ans.gov.br/tiss/ws/tipos/tissVerificaElegibilidade/v20203", IsNullable=false)]
    public partial class ws_respostaElegibilidade {
        private cabecalhoTransacao cabecalhoField;
        private ct_retornoElegibilidade respostaElegibilidadeField;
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
        /// The XML element is named respostaElegibilidade, which differs from the root name
        /// retornoElegibilidade, so renaming either one stops it matching existing documents.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("respostaElegibilidade", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ct_retornoElegibilidade respostaElegibilidade {
            get {
                return this.respostaElegibilidadeField;
            }
            set {
                this.respostaElegibilidadeField = value;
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
