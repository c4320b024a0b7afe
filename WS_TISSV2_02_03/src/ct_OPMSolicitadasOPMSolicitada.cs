using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
public class ct_OPMSolicitadasOPMSolicitada {
    
    private decimal quantidadeSolicitadaField;
    
    private string fabricanteField;
    
    private decimal valorField;

    private bool valorFieldSpecified;
    
    private ct_tabela oPMField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public decimal quantidadeSolicitada {
        get {
            return this.quantidadeSolicitadaField;
        }
        set {
            this.quantidadeSolicitadaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string fabricante {
        get {
            return this.fabricanteField;
        }
        set {
            this.fabricanteField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public decimal valor {
        get {
            return this.valorField;
        }
        set {
            this.valorField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool valorSpecified {
        get {
            return this.valorFieldSpecified;
        }
        set {
            this.valorFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public ct_tabela OPM {
        get {
            return this.oPMField;
        }
        set {
            this.oPMField = value;
        }
    }
}
}
