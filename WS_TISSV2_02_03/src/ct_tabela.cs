using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
public class ct_tabela {
    
    private string codigoField;
    
    private st_tabela tipoTabelaField;
    
    private string descricaoField;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string codigo {
        get {
            return this.codigoField;
        }
        set {
            this.codigoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public st_tabela tipoTabela {
        get {
            return this.tipoTabelaField;
        }
        set {
            this.tipoTabelaField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order = 2)]
    public string descricao {
        get {
            return this.descricaoField;
        }
        set {
            this.descricaoField = value;
        }
    }
}
}
