using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
public class ct_guiaSolicitacaoOdontoProcedimentoSolicitado : ct_procedimentoOdontologia {
    
    private decimal totalFranquiaCoparticipacaoField;

    private bool totalFranquiaCoparticipacaoFieldSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public decimal totalFranquiaCoparticipacao {
        get {
            return this.totalFranquiaCoparticipacaoField;
        }
        set {
            this.totalFranquiaCoparticipacaoField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool totalFranquiaCoparticipacaoSpecified {
        get {
            return this.totalFranquiaCoparticipacaoFieldSpecified;
        }
        set {
            this.totalFranquiaCoparticipacaoFieldSpecified = value;
        }
    }
}
}
