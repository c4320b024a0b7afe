using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
public class ct_guiaSolicitacaoOdontoDadosBeneficiario : ct_beneficiario {
    
    private string nomeEmpresaField;
    
    private string numeroTelefoneField;
    
    private string nomeTitularField;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string nomeEmpresa {
        get {
            return this.nomeEmpresaField;
        }
        set {
            this.nomeEmpresaField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public string numeroTelefone {
        get {
            return this.numeroTelefoneField;
        }
        set {
            this.numeroTelefoneField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public string nomeTitular {
        get {
            return this.nomeTitularField;
        }
        set {
            this.nomeTitularField = value;
        }
    }
}
}
