using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_dadosGuiaProcedimentos {
        
        private object[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dadosProcedimento", typeof(ct_dadosProcedimento), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("dadosProcedimentoOdonto", typeof(ct_procedimentoOdontoRealizado), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
