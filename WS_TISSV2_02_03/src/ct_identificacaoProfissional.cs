using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
public class ct_identificacaoProfissional {
    
    private string nomeProfissionalField;
    
    private ct_conselhoProfissional conselhoProfissionalField;
    
    private st_CBOS cbosField;

    private bool cbosFieldSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string nomeProfissional {
        get {
            return this.nomeProfissionalField;
        }
        set {
            this.nomeProfissionalField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public ct_conselhoProfissional conselhoProfissional {
        get {
            return this.conselhoProfissionalField;
        }
        set {
            this.conselhoProfissionalField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public st_CBOS cbos {
        get {
            return this.cbosField;
        }
        set {
            this.cbosField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cbosSpecified {
        get {
            return this.cbosFieldSpecified;
        }
        set {
            this.cbosFieldSpecified = value;
        }
    }
}
}
