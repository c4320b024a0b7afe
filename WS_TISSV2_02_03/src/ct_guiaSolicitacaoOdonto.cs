using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
public class ct_guiaSolicitacaoOdonto {
    
    private ct_cabecalhoGuiaOdonto cabecalhoGuiaField;
    
    private ct_guiaSolicitacaoOdontoDadosBeneficiario dadosBeneficiarioField;
    
    private ct_guiaSolicitacaoOdontoDadosSolicitante dadosSolicitanteField;
    
    private ct_guiaSolicitacaoOdontoProcedimentoSolicitado[] planoTratamentoField;
    
    private st_atendimentoOdonto tipoAtendimentoField;

    private bool tipoAtendimentoFieldSpecified;
    
    private System.DateTime dataTerminoTratamentoField;

    private bool dataTerminoTratamentoFieldSpecified;
    
    private string observacaoField;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public ct_cabecalhoGuiaOdonto cabecalhoGuia {
        get {
            return this.cabecalhoGuiaField;
        }
        set {
            this.cabecalhoGuiaField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public ct_guiaSolicitacaoOdontoDadosBeneficiario dadosBeneficiario {
        get {
            return this.dadosBeneficiarioField;
        }
        set {
            this.dadosBeneficiarioField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public ct_guiaSolicitacaoOdontoDadosSolicitante dadosSolicitante {
        get {
            return this.dadosSolicitanteField;
        }
        set {
            this.dadosSolicitanteField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayAttribute(Order = 3)]
    [System.Xml.Serialization.XmlArrayItemAttribute("procedimentoSolicitado", IsNullable=false)]
    public ct_guiaSolicitacaoOdontoProcedimentoSolicitado[] planoTratamento {
        get {
            return this.planoTratamentoField;
        }
        set {
            this.planoTratamentoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public st_atendimentoOdonto tipoAtendimento {
        get {
            return this.tipoAtendimentoField;
        }
        set {
            this.tipoAtendimentoField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool tipoAtendimentoSpecified {
        get {
            return this.tipoAtendimentoFieldSpecified;
        }
        set {
            this.tipoAtendimentoFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order = 5)]
    public System.DateTime dataTerminoTratamento {
        get {
            return this.dataTerminoTratamentoField;
        }
        set {
            this.dataTerminoTratamentoField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dataTerminoTratamentoSpecified {
        get {
            return this.dataTerminoTratamentoFieldSpecified;
        }
        set {
            this.dataTerminoTratamentoFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public string observacao {
        get {
            return this.observacaoField;
        }
        set {
            this.observacaoField = value;
        }
    }
}
}
