using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ct_diariaProrrogacaoAutorizada))]
public class ct_diariaProrrogacao {
    
    private st_tipoAcomodacao tipoAcomodacaoField;
    
    private decimal quantidadeDiariaField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public st_tipoAcomodacao tipoAcomodacao {
        get {
            return this.tipoAcomodacaoField;
        }
        set {
            this.tipoAcomodacaoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public decimal quantidadeDiaria {
        get {
            return this.quantidadeDiariaField;
        }
        set {
            this.quantidadeDiariaField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
public class ct_diariaProrrogacaoAutorizada : ct_diariaProrrogacao {
    
    private decimal quantidadeAutorizadaField;

    private bool quantidadeAutorizadaFieldSpecified;
    
    private ct_motivoGlosa motivoGlosaField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public decimal quantidadeAutorizada {
        get {
            return this.quantidadeAutorizadaField;
        }
        set {
            this.quantidadeAutorizadaField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool quantidadeAutorizadaSpecified {
        get {
            return this.quantidadeAutorizadaFieldSpecified;
        }
        set {
            this.quantidadeAutorizadaFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public ct_motivoGlosa motivoGlosa {
        get {
            return this.motivoGlosaField;
        }
        set {
            this.motivoGlosaField = value;
        }
    }
}
}
