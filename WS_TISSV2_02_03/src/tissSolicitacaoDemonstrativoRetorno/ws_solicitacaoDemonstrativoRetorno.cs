using System;
using System.Xml.Serialization;

namespace WS_TISSV2_02_03.tissSolicitacaoDemonstrativoRetorno
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("solicitacaoDemonstrativoRetorno", Namespace = "http://www.ans.gov.br/tiss/ws/tipos/tissSolicitacaoDemonstrativoRetorno/v20203", IsNullable = false)]
    public class ws_solicitacaoDemonstrativoRetorno
    {

        private cabecalhoTransacao cabecalhoField;

        private ct_solicitacaoDemonstrativoPagamento solicitacaoDemonstrativoRetornoField;

        private string hashField;

        /// <remarks/>
        public ws_solicitacaoDemonstrativoRetorno()
        {
            this.solicitacaoDemonstrativoRetornoField = new ct_solicitacaoDemonstrativoPagamento();
            this.cabecalhoField = new cabecalhoTransacao();
        }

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
        [System.Xml.Serialization.XmlElementAttribute("solicitacaoDemonstrativoRetorno", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ct_solicitacaoDemonstrativoPagamento solicitacaoDemonstrativoRetorno
        {
            get
            {
                return this.solicitacaoDemonstrativoRetornoField;
            }
            set
            {
                this.solicitacaoDemonstrativoRetornoField = value;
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

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("DemonstrativoRetorno", Namespace = "http://www.ans.gov.br/tiss/ws/tipos/tissSolicitacaoDemonstrativoRetorno/v20203", IsNullable = false)]
    public class ws_DemonstrativoRetorno
    {

        private cabecalhoTransacao cabecalhoField;

        private ws_DemonstrativoRetornoDemonstrativoRetorno demonstrativoRetornoField;

        private string hashField;

        /// <remarks/>
        public ws_DemonstrativoRetorno()
        {
            this.demonstrativoRetornoField = new ws_DemonstrativoRetornoDemonstrativoRetorno();
            this.cabecalhoField = new cabecalhoTransacao();
        }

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
        [System.Xml.Serialization.XmlElementAttribute("demonstrativoRetorno", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.ans.gov.br/tiss/ws/tipos/tissSolicitacaoDemonstrativoRetorno/v20203")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ws_DemonstrativoRetornoDemonstrativoRetorno
    {

        private object[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("demonstrativoAnaliseConta", typeof(ct_demonstrativoAnaliseConta), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("demonstrativoPagamento", typeof(ct_demonstrativoPagamento), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("demonstrativoOdontologia", typeof(ct_demonstrativoOdontologia), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }
}
