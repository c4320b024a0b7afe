using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
public class ct_guiaSolicitacaoOdontoDadosSolicitante {
    
    private ct_guiaSolicitacaoOdontoDadosSolicitanteDadosContratado dadosContratadoField;
    
    private ct_guiaSolicitacaoOdontoDadosSolicitanteDadosProfissional dadosProfissionalField;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public ct_guiaSolicitacaoOdontoDadosSolicitanteDadosContratado dadosContratado {
        get {
            return this.dadosContratadoField;
        }
        set {
            this.dadosContratadoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public ct_guiaSolicitacaoOdontoDadosSolicitanteDadosProfissional dadosProfissional {
        get {
            return this.dadosProfissionalField;
        }
        set {
            this.dadosProfissionalField = value;
        }
    }
}
}
