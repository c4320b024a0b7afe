using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
public class ct_solicitante {
    
    private ct_contratadoSolicitante contratadoField;
    
    private ct_identificacaoProfissional profissionalField;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public ct_contratadoSolicitante contratado {
        get {
            return this.contratadoField;
        }
        set {
            this.contratadoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public ct_identificacaoProfissional profissional {
        get {
            return this.profissionalField;
        }
        set {
            this.profissionalField = value;
        }
    }
}
}
