using System.Xml.Serialization;

namespace WS_TISSV2_02_03
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.208")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class mensagemTISSOperadoraParaPrestador
    {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("autorizacaoServico", typeof(mensagemTISSOperadoraParaPrestadorAutorizacaoServico), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("autorizacaoServicoOdonto", typeof(mensagemTISSOperadoraParaPrestadorAutorizacaoServicoOdonto), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("demonstrativosRetorno", typeof(mensagemTISSOperadoraParaPrestadorDemonstrativosRetorno), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("protocoloRecebimento", typeof(ct_protocoloRecebimento), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("protocoloRecebimentoAnexo", typeof(ct_protocoloRecebimentoAnexo), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("reciboCancelaGuia", typeof(ct_reciboCancelaGuia), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("reciboComunicacao", typeof(ct_reciboComunicacaoBeneficiario), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("respostaElegibilidade", typeof(ct_retornoElegibilidade), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("situacaoAutorizacao", typeof(ct_situacaoAutorizacao), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("situacaoProtocolo", typeof(ct_StatusProtocolo), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.208")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class mensagemTISSOperadoraParaPrestadorAutorizacaoServico : ct_autorizacaoProcedimento {
        
        private mensagemTISSOperadoraParaPrestadorAutorizacaoServicoDiariaProrrogacaoAutorizada diariaProrrogacaoAutorizadaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public mensagemTISSOperadoraParaPrestadorAutorizacaoServicoDiariaProrrogacaoAutorizada diariaProrrogacaoAutorizada {
            get {
                return this.diariaProrrogacaoAutorizadaField;
            }
            set {
                this.diariaProrrogacaoAutorizadaField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.208")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class mensagemTISSOperadoraParaPrestadorAutorizacaoServicoDiariaProrrogacaoAutorizada : ct_diariaProrrogacao {
        
        private st_tipoAcomodacao tipoAcomodacaoAutorizadaField;
        
        private bool tipoAcomodacaoAutorizadaFieldSpecified;
        
        private decimal quantidadeAutorizadaField;
        
        private bool quantidadeAutorizadaFieldSpecified;
        
        private ct_motivoGlosa motivoGlosaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public st_tipoAcomodacao tipoAcomodacaoAutorizada {
            get {
                return this.tipoAcomodacaoAutorizadaField;
            }
            set {
                this.tipoAcomodacaoAutorizadaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoAcomodacaoAutorizadaSpecified {
            get {
                return this.tipoAcomodacaoAutorizadaFieldSpecified;
            }
            set {
                this.tipoAcomodacaoAutorizadaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal quantidadeAutorizada {
            get {
                return this.quantidadeAutorizadaField;
            }
            set {
                this.quantidadeAutorizadaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantidadeAutorizadaSpecified {
            get {
                return this.quantidadeAutorizadaFieldSpecified;
            }
            set {
                this.quantidadeAutorizadaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_motivoGlosa motivoGlosa {
            get {
                return this.motivoGlosaField;
            }
            set {
                this.motivoGlosaField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.208")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class mensagemTISSOperadoraParaPrestadorAutorizacaoServicoOdonto : ct_autorizacaoProcedimentoOdonto {
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.208")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class mensagemTISSOperadoraParaPrestadorDemonstrativosRetorno {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("demonstrativoAnaliseConta", typeof(ct_demonstrativoAnaliseConta), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("demonstrativoOdontologia", typeof(ct_demonstrativoOdontologia), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("demonstrativoPagamento", typeof(ct_demonstrativoPagamento), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("mensagemErro", typeof(string), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.208")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class mensagemTISSPrestadorParaOperadora {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("cancelaGuia", typeof(ct_cancelaGuia), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("comunicacaoBeneficiario", typeof(mensagemTISSPrestadorParaOperadoraComunicacaoBeneficiario), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("loteAnexo", typeof(ct_loteAnexo), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("loteGuias", typeof(ct_loteGuias), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("solicitaStatusAutorizacao", typeof(ct_solicitaStatusAutorizacao), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("solicitacaoDemonstrativoRetorno", typeof(ct_solicitacaoDemonstrativoPagamento), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("solicitacaoProcedimento", typeof(mensagemTISSPrestadorParaOperadoraSolicitacaoProcedimento), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("solicitacaoStatusProtocolo", typeof(ct_solicitacaoStatusProtocolo), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("verificaElegibilidade", typeof(ct_solicitaElegibilidade), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.208")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class mensagemTISSPrestadorParaOperadoraComunicacaoBeneficiario : ct_comunicacaoBeneficiario {
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.208")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class mensagemTISSPrestadorParaOperadoraSolicitacaoProcedimento {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("guiaSolicInternacao", typeof(ct_guiaSolicInternacao), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("guiaSolicitacaoOdontologia", typeof(ct_guiaSolicitacaoOdonto), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("guiaSolicitacaoProrrogacao", typeof(ct_guiaSolicitacaoProrrogacao), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("guiaSolicitacaoSADT", typeof(ct_guiaSolicitacaoSP_SADT), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.208")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class mensagemTISSEpilogo {
        
        private string hashField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
            }
        }
    }
}
