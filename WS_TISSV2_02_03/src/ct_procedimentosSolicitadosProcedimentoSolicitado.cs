using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
public class ct_procedimentosSolicitadosProcedimentoSolicitado {
    
    private decimal quantidadeSolicitadaField;
    
    private ct_tabela procedimentoField;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public decimal quantidadeSolicitada {
        get {
            return this.quantidadeSolicitadaField;
        }
        set {
            this.quantidadeSolicitadaField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public ct_tabela procedimento {
        get {
            return this.procedimentoField;
        }
        set {
            this.procedimentoField = value;
        }
    }
}
}
