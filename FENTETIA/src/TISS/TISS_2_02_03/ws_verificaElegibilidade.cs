/*
 * Maps the solicitaElegibilidade XML root to a transaction header, a ct_solicitaElegibilidade body
 * and a hash string, in the namespace also used by the retornoElegibilidade root of
 * ws_respostaElegibilidade. All members start null, and null ones are left out when serialized.
 */
namespace FENTETIA.TISS.TISS_2_02_03 {
    [System.Xml.Serialization.XmlRootAttribute(ElementName="solicitaElegibilidade", Namespace="http://www.ans.gov.br/tiss/ws/tipos/tissVerificaElegibilidade/v20203", IsNullable=false)]
    public partial class ws_verificaElegibilidade {
        private cabecalhoTransacao cabecalhoField;
        private ct_solicitaElegibilidade verificaElegibilidadeField;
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
        /// The child element is named verificaElegibilidade even though the root is
        /// solicitaElegibilidade; both names must match the documents exchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("verificaElegibilidade", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ct_solicitaElegibilidade verificaElegibilidade {
            get {
                return this.verificaElegibilidadeField;
            }
            set {
                this.verificaElegibilidadeField = value;
            }
        }
        /// <summary>
        /// The hash is only stored here; this class neither computes nor checks it.
        /// </summary>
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
