using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
public class ct_profissionalExecutante {
    
    private string nomeExecutanteField;
    
    private ct_conselhoProfissional conselhoProfissionalField;
    
    private st_CBOS codigoCBOSField;

    private bool codigoCBOSFieldSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string nomeExecutante {
        get {
            return this.nomeExecutanteField;
        }
        set {
            this.nomeExecutanteField = value;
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
    public st_CBOS codigoCBOS {
        get {
            return this.codigoCBOSField;
        }
        set {
            this.codigoCBOSField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool codigoCBOSSpecified {
        get {
            return this.codigoCBOSFieldSpecified;
        }
        set {
            this.codigoCBOSFieldSpecified = value;
        }
    }
}
}
