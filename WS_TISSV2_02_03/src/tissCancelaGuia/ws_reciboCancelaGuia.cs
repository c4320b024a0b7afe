using System.Xml.Serialization;

namespace WS_TISSV2_02_03.tissCancelaGuia
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("reciboCancelaGuia", Namespace = "http://www.ans.gov.br/tiss/ws/tipos/tissCancelaGuia/v20203", IsNullable = false)]
    public class ws_reciboCancelaGuia
    {

        private cabecalhoTransacao cabecalhoField;

        private ct_reciboCancelaGuia reciboCancelaGuiaField;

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
        [System.Xml.Serialization.XmlElementAttribute("reciboCancelaGuia", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ct_reciboCancelaGuia reciboCancelaGuia
        {
            get
            {
                return this.reciboCancelaGuiaField;
            }
            set
            {
                this.reciboCancelaGuiaField = value;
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
