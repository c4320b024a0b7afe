using System.Xml.Serialization;

namespace WS_TISSV2_02_03 {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
public class ct_guiaSolicitacaoProrrogacao {
    
    private ct_cabecalhoGuia identificacaoProrrogacaoField;
    
    private ct_cabecalhoGuia identificacaoGuiaReferenciaField;
    
    private ct_beneficiario dadosBeneficiarioField;
    
    private ct_solicitante dadosSolicitanteField;
    
    private string indicacaoClinicaField;
    
    private string responsavelAutorizacaoField;
    
    private ct_procedimentosSolicitadosProcedimentoSolicitado[] procedimentosExamesSolicitadosField;
    
    private ct_diariaProrrogacao diariasField;
    
    private ct_OPMSolicitadasOPMSolicitada[] oPMsSolicitadasField;
    
    private string observacaoField;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public ct_cabecalhoGuia identificacaoProrrogacao {
        get {
            return this.identificacaoProrrogacaoField;
        }
        set {
            this.identificacaoProrrogacaoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public ct_cabecalhoGuia identificacaoGuiaReferencia {
        get {
            return this.identificacaoGuiaReferenciaField;
        }
        set {
            this.identificacaoGuiaReferenciaField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public ct_beneficiario dadosBeneficiario {
        get {
            return this.dadosBeneficiarioField;
        }
        set {
            this.dadosBeneficiarioField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public ct_solicitante dadosSolicitante {
        get {
            return this.dadosSolicitanteField;
        }
        set {
            this.dadosSolicitanteField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public string indicacaoClinica {
        get {
            return this.indicacaoClinicaField;
        }
        set {
            this.indicacaoClinicaField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public string responsavelAutorizacao {
        get {
            return this.responsavelAutorizacaoField;
        }
        set {
            this.responsavelAutorizacaoField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayAttribute(Order = 6)]
    [System.Xml.Serialization.XmlArrayItemAttribute("procedimentoSolicitado", IsNullable=false)]
    public ct_procedimentosSolicitadosProcedimentoSolicitado[] procedimentosExamesSolicitados {
        get {
            return this.procedimentosExamesSolicitadosField;
        }
        set {
            this.procedimentosExamesSolicitadosField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
    public ct_diariaProrrogacao diarias {
        get {
            return this.diariasField;
        }
        set {
            this.diariasField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayAttribute(Order = 8)]
    [System.Xml.Serialization.XmlArrayItemAttribute("OPMSolicitada", IsNullable=false)]
    public ct_OPMSolicitadasOPMSolicitada[] OPMsSolicitadas {
        get {
            return this.oPMsSolicitadasField;
        }
        set {
            this.oPMsSolicitadasField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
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
