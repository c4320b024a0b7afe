using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
public class ct_motivoGlosa {
    
    private st_tipoGlosa codigoGlosaField;
    
    private string descricaoGlosaField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public st_tipoGlosa codigoGlosa {
        get {
            return this.codigoGlosaField;
        }
        set {
            this.codigoGlosaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string descricaoGlosa {
        get {
            return this.descricaoGlosaField;
        }
        set {
            this.descricaoGlosaField = value;
        }
    }
}
}
