using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
public class ct_cabecalhoGuiaOdontoIdentificacaoFontePagadora {
    
    private string itemField;
    
    private ItemChoiceType9 itemElementNameField;

    [System.Xml.Serialization.XmlElementAttribute("cnpjFontePagadora", typeof(string), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("registroANS", typeof(string), Order=0)]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
    public string Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemChoiceType9 ItemElementName {
        get {
            return this.itemElementNameField;
        }
        set {
            this.itemElementNameField = value;
        }
    }
}
}
