using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
public class ct_procedimentoOdontologia {
    
    private ct_tabela procedimentoOdontoField;
    
    private ct_denteRegiao denteRegiaoField;
    
    private string faceField;
    
    private decimal quantidadeField;

    private bool quantidadeFieldSpecified;
    
    private decimal quantidadeUSField;

    private bool quantidadeUSFieldSpecified;
    
    private decimal valorField;

    private bool valorFieldSpecified;
    
    private decimal franquiaCoparticipacaoField;

    private bool franquiaCoparticipacaoFieldSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public ct_tabela procedimentoOdonto {
        get {
            return this.procedimentoOdontoField;
        }
        set {
            this.procedimentoOdontoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public ct_denteRegiao denteRegiao {
        get {
            return this.denteRegiaoField;
        }
        set {
            this.denteRegiaoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public string face {
        get {
            return this.faceField;
        }
        set {
            this.faceField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public decimal quantidade {
        get {
            return this.quantidadeField;
        }
        set {
            this.quantidadeField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool quantidadeSpecified {
        get {
            return this.quantidadeFieldSpecified;
        }
        set {
            this.quantidadeFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public decimal quantidadeUS {
        get {
            return this.quantidadeUSField;
        }
        set {
            this.quantidadeUSField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool quantidadeUSSpecified {
        get {
            return this.quantidadeUSFieldSpecified;
        }
        set {
            this.quantidadeUSFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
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

    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public decimal franquiaCoparticipacao {
        get {
            return this.franquiaCoparticipacaoField;
        }
        set {
            this.franquiaCoparticipacaoField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool franquiaCoparticipacaoSpecified {
        get {
            return this.franquiaCoparticipacaoFieldSpecified;
        }
        set {
            this.franquiaCoparticipacaoFieldSpecified = value;
        }
    }
}
}
