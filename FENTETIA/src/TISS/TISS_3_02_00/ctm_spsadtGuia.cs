namespace FENTETIA.TISS.TISS_3_02_00 {
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ctm_sp-sadtGuia", Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ctm_spsadtGuia {
        
        private ctm_spsadtGuiaCabecalhoGuia cabecalhoGuiaField;
        
        private ct_autorizacaoSADT dadosAutorizacaoField;
        
        private ct_beneficiarioDados dadosBeneficiarioField;
        
        private ctm_spsadtGuiaDadosSolicitante dadosSolicitanteField;
        
        private ctm_spsadtGuiaDadosSolicitacao dadosSolicitacaoField;
        
        private ctm_spsadtGuiaDadosExecutante dadosExecutanteField;
        
        private ctm_spsadtAtendimento dadosAtendimentoField;
        
        private System.Collections.Generic.List<ct_procedimentoExecutadoSadt> procedimentosExecutadosField;
        
        private System.Collections.Generic.List<ct_outrasDespesasDespesa> outrasDespesasField;
        
        private string observacaoField;
        
        private ct_guiaValorTotal valorTotalField;
        
        private assinaturaDigital assinaturaDigitalGuiaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ctm_spsadtGuiaCabecalhoGuia cabecalhoGuia {
            get {
                return this.cabecalhoGuiaField;
            }
            set {
                this.cabecalhoGuiaField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_autorizacaoSADT dadosAutorizacao {
            get {
                return this.dadosAutorizacaoField;
            }
            set {
                this.dadosAutorizacaoField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_beneficiarioDados dadosBeneficiario {
            get {
                return this.dadosBeneficiarioField;
            }
            set {
                this.dadosBeneficiarioField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ctm_spsadtGuiaDadosSolicitante dadosSolicitante {
            get {
                return this.dadosSolicitanteField;
            }
            set {
                this.dadosSolicitanteField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ctm_spsadtGuiaDadosSolicitacao dadosSolicitacao {
            get {
                return this.dadosSolicitacaoField;
            }
            set {
                this.dadosSolicitacaoField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ctm_spsadtGuiaDadosExecutante dadosExecutante {
            get {
                return this.dadosExecutanteField;
            }
            set {
                this.dadosExecutanteField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ctm_spsadtAtendimento dadosAtendimento {
            get {
                return this.dadosAtendimentoField;
            }
            set {
                this.dadosAtendimentoField = value;
            }
        }
        [System.Xml.Serialization.XmlArray(Order=7)]
        [System.Xml.Serialization.XmlArrayItem("procedimentoExecutado", IsNullable=false)]
        public System.Collections.Generic.List<ct_procedimentoExecutadoSadt> procedimentosExecutados {
            get {
                return this.procedimentosExecutadosField;
            }
            set {
                this.procedimentosExecutadosField = value;
            }
        }
        [System.Xml.Serialization.XmlArray(Order=8)]
        [System.Xml.Serialization.XmlArrayItem("despesa", IsNullable=false)]
        public System.Collections.Generic.List<ct_outrasDespesasDespesa> outrasDespesas {
            get {
                return this.outrasDespesasField;
            }
            set {
                this.outrasDespesasField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string observacao {
            get {
                return this.observacaoField;
            }
            set {
                this.observacaoField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ct_guiaValorTotal valorTotal {
            get {
                return this.valorTotalField;
            }
            set {
                this.valorTotalField = value;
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ctm_spsadtGuiaCabecalhoGuia : ct_guiaCabecalho {
                
        private string guiaPrincipalField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string guiaPrincipal {
            get {
                return this.guiaPrincipalField;
            }
            set {
                this.guiaPrincipalField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ctm_spsadtGuiaDadosSolicitante {
        
        private ct_contratadoDados contratadoSolicitanteField;
        
        private ct_contratadoProfissionalDados profissionalSolicitanteField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_contratadoDados contratadoSolicitante {
            get {
                return this.contratadoSolicitanteField;
            }
            set {
                this.contratadoSolicitanteField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_contratadoProfissionalDados profissionalSolicitante {
            get {
                return this.profissionalSolicitanteField;
            }
            set {
                this.profissionalSolicitanteField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ctm_spsadtGuiaDadosSolicitacao {
        
        private System.Nullable<System.DateTime> dataSolicitacaoField;
        
        private dm_caraterAtendimento caraterAtendimentoField;
        
        private string indicacaoClinicaField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime dataSolicitacao {
            get {
                if (this.dataSolicitacaoField.HasValue) {
                    return this.dataSolicitacaoField.Value;
                }
                return default(System.DateTime);
            }
            set {
                this.dataSolicitacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataSolicitacaoSpecified {
            get {
                return this.dataSolicitacaoField.HasValue;
            }
            set {
                if (!value) {
                    this.dataSolicitacaoField = null;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public dm_caraterAtendimento caraterAtendimento {
            get {
                return this.caraterAtendimentoField;
            }
            set {
                this.caraterAtendimentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string indicacaoClinica {
            get {
                return this.indicacaoClinicaField;
            }
            set {
                this.indicacaoClinicaField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ctm_spsadtGuiaDadosExecutante {
        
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
