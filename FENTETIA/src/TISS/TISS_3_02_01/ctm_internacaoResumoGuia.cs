// ctm_internacaoResumoGuia and ctm_internacaoResumoGuiaDadosExecutante, copied from the 3.02.00 folder
// (ctm_honorarioIndividualGuia.cs) with the namespace renamed: the 3.02.01
// converters use them and this folder lacked them.
namespace FENTETIA.TISS.TISS_3_02_01 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ctm_internacaoResumoGuia {
        
        private ct_guiaCabecalho cabecalhoGuiaField;
        
        private string numeroGuiaSolicitacaoInternacaoField;
        
        private ct_autorizacaoInternacao dadosAutorizacaoField;
        
        private ct_beneficiarioDados dadosBeneficiarioField;
        
        private ctm_internacaoResumoGuiaDadosExecutante dadosExecutanteField;
        
        private ctm_internacaoDados dadosInternacaoField;
        
        private ctm_internacaoDadosSaida dadosSaidaInternacaoField;
        
        private System.Collections.Generic.List<ct_procedimentoExecutadoInt> procedimentosExecutadosField;
        
        private ct_guiaValorTotal valorTotalField;
        
        private System.Collections.Generic.List<ct_outrasDespesasDespesa> outrasDespesasField;
        
        private string observacaoField;
        
        private assinaturaDigital assinaturaDigitalGuiaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_guiaCabecalho cabecalhoGuia {
            get {
                return this.cabecalhoGuiaField;
            }
            set {
                this.cabecalhoGuiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaSolicitacaoInternacao {
            get {
                return this.numeroGuiaSolicitacaoInternacaoField;
            }
            set {
                this.numeroGuiaSolicitacaoInternacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_autorizacaoInternacao dadosAutorizacao {
            get {
                return this.dadosAutorizacaoField;
            }
            set {
                this.dadosAutorizacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ct_beneficiarioDados dadosBeneficiario {
            get {
                return this.dadosBeneficiarioField;
            }
            set {
                this.dadosBeneficiarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ctm_internacaoResumoGuiaDadosExecutante dadosExecutante {
            get {
                return this.dadosExecutanteField;
            }
            set {
                this.dadosExecutanteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ctm_internacaoDados dadosInternacao {
            get {
                return this.dadosInternacaoField;
            }
            set {
                this.dadosInternacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ctm_internacaoDadosSaida dadosSaidaInternacao {
            get {
                return this.dadosSaidaInternacaoField;
            }
            set {
                this.dadosSaidaInternacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute("procedimentoExecutado", IsNullable=false)]
        public System.Collections.Generic.List<ct_procedimentoExecutadoInt> procedimentosExecutados {
            get {
                return this.procedimentosExecutadosField;
            }
            set {
                this.procedimentosExecutadosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ct_guiaValorTotal valorTotal {
            get {
                return this.valorTotalField;
            }
            set {
                this.valorTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute("despesa", IsNullable=false)]
        public System.Collections.Generic.List<ct_outrasDespesasDespesa> outrasDespesas {
            get {
                return this.outrasDespesasField;
            }
            set {
                this.outrasDespesasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string observacao {
            get {
                return this.observacaoField;
            }
            set {
                this.observacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public assinaturaDigital assinaturaDigitalGuia {
            get {
                return this.assinaturaDigitalGuiaField;
            }
            set {
                this.assinaturaDigitalGuiaField = value;
            }
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ctm_internacaoResumoGuiaDadosExecutante {
        
        private ct_contratadoDados contratadoExecutanteField;
        
        private string cNESField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_contratadoDados contratadoExecutante {
            get {
                return this.contratadoExecutanteField;
            }
            set {
                this.contratadoExecutanteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CNES {
            get {
                return this.cNESField;
            }
            set {
                this.cNESField = value;
            }
        }
    }
}
