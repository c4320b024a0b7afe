using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
public class ct_cabecalhoGuiaOdonto {
    
    private ct_cabecalhoGuiaOdontoIdentificacaoFontePagadora identificacaoFontePagadoraField;
    
    private string numeroGuiaPrestadorField;
    
    private string numeroGuiaOperadoraField;
    
    private System.DateTime dataEmissaoGuiaField;

    private bool dataEmissaoGuiaFieldSpecified;
    
    private string numeroGuiaPrincipalField;
    
    private System.DateTime dataAutorizacaoField;

    private bool dataAutorizacaoFieldSpecified;
    
    private string senhaAutorizacaoField;
    
    private System.DateTime validadeSenhaField;

    private bool validadeSenhaFieldSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public ct_cabecalhoGuiaOdontoIdentificacaoFontePagadora identificacaoFontePagadora {
        get {
            return this.identificacaoFontePagadoraField;
        }
        set {
            this.identificacaoFontePagadoraField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public string numeroGuiaPrestador {
        get {
            return this.numeroGuiaPrestadorField;
        }
        set {
            this.numeroGuiaPrestadorField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public string numeroGuiaOperadora {
        get {
            return this.numeroGuiaOperadoraField;
        }
        set {
            this.numeroGuiaOperadoraField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order = 3)]
    public System.DateTime dataEmissaoGuia {
        get {
            return this.dataEmissaoGuiaField;
        }
        set {
            this.dataEmissaoGuiaField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dataEmissaoGuiaSpecified {
        get {
            return this.dataEmissaoGuiaFieldSpecified;
        }
        set {
            this.dataEmissaoGuiaFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public string numeroGuiaPrincipal {
        get {
            return this.numeroGuiaPrincipalField;
        }
        set {
            this.numeroGuiaPrincipalField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order = 5)]
    public System.DateTime dataAutorizacao {
        get {
            return this.dataAutorizacaoField;
        }
        set {
            this.dataAutorizacaoField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dataAutorizacaoSpecified {
        get {
            return this.dataAutorizacaoFieldSpecified;
        }
        set {
            this.dataAutorizacaoFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public string senhaAutorizacao {
        get {
            return this.senhaAutorizacaoField;
        }
        set {
            this.senhaAutorizacaoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order = 7)]
    public System.DateTime validadeSenha {
        get {
            return this.validadeSenhaField;
        }
        set {
            this.validadeSenhaField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool validadeSenhaSpecified {
        get {
            return this.validadeSenhaFieldSpecified;
        }
        set {
            this.validadeSenhaFieldSpecified = value;
        }
    }
}
}
