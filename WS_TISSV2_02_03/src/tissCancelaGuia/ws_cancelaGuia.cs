using System.Xml.Serialization;

namespace WS_TISSV2_02_03.tissCancelaGuia
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("cancelaGuia", Namespace = "http://www.ans.gov.br/tiss/ws/tipos/tissCancelaGuia/v20203", IsNullable = false)]
    public class ws_cancelaGuia
    {

        private cabecalhoTransacao cabecalhoField;

        private ct_cancelaGuia cancelaGuiaField;

        private string hashField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cabecalho", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cancelaGuia", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hash", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
