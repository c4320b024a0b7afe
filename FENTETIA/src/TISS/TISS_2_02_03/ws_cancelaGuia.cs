using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace FENTETIA.TISS.TISS_2_02_03
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.233")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlRoot(ElementName = "cancelaGuia", Namespace = "http://www.ans.gov.br/tiss/ws/tipos/tissCancelaGuia/v20203", IsNullable = false)]
    public partial class ws_cancelaGuia
    {
        private cabecalhoTransacao cabecalhoField;
        private ct_cancelaGuia cancelaGuiaField;
        private string hashField;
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
        [XmlElement(ElementName = "cancelaGuia", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ct_cancelaGuia cancelaGuia
        {
            get
            {
                return this.cancelaGuiaField;
            }
            set
            {
                this.cancelaGuiaField = value;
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
