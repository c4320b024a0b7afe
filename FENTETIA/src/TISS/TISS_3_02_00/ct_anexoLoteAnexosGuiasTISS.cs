namespace FENTETIA.TISS.TISS_3_02_00 {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ct_anexoLoteAnexosGuiasTISS {
        
        private List<object> itemsField;

        [System.Xml.Serialization.XmlElementAttribute("anexoSolicitacaoQuimio", typeof(ctm_anexoSolicitacaoQuimio), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("anexoSituacaoInicial", typeof(cto_anexoSituacaoInicial), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("anexoSolicitacaoOPME", typeof(ctm_anexoSolicitacaoOPME), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("anexoSolicitacaoRadio", typeof(ctm_anexoSolicitacaoRadio), Order = 0)]
        public List<object> Items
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
