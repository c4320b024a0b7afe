using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
public class ct_denteRegiao {
    
    private object itemField;

    [System.Xml.Serialization.XmlElementAttribute("dente", typeof(st_dente), Order = 0)]
    [System.Xml.Serialization.XmlElementAttribute("regiao", typeof(st_regiao), Order = 0)]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}
}
