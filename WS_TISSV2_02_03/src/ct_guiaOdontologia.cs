namespace WS_TISSV2_02_03 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_guiaOdontologia {
        
        private ct_cabecalhoGuiaOdonto cabecalhoGuiaField;
        
        private ct_guiaOdontologiaDadosBeneficiario dadosBeneficiarioField;
        
        private ct_guiaOdontologiaDadosContratadoExecutante dadosContratadoExecutanteField;
        
        private ct_atendimentoOdontologia dadosAtendimentoField;
        
        private ct_guiaOdontologiaProcedimentosExecutados procedimentosExecutadosField;
        
        private ct_outrasDespesas outrasDespesasField;
        
        private st_tipoFaturamento tipoFaturamentoField;
        
        private bool tipoFaturamentoFieldSpecified;
        
        private string observacaoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_cabecalhoGuiaOdonto cabecalhoGuia {
            get {
                return this.cabecalhoGuiaField;
            }
            set {
                this.cabecalhoGuiaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_guiaOdontologiaDadosBeneficiario dadosBeneficiario {
            get {
                return this.dadosBeneficiarioField;
            }
            set {
                this.dadosBeneficiarioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_guiaOdontologiaDadosContratadoExecutante dadosContratadoExecutante {
            get {
                return this.dadosContratadoExecutanteField;
            }
            set {
                this.dadosContratadoExecutanteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ct_atendimentoOdontologia dadosAtendimento {
            get {
                return this.dadosAtendimentoField;
            }
            set {
                this.dadosAtendimentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ct_guiaOdontologiaProcedimentosExecutados procedimentosExecutados {
            get {
                return this.procedimentosExecutadosField;
            }
            set {
                this.procedimentosExecutadosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ct_outrasDespesas outrasDespesas {
            get {
                return this.outrasDespesasField;
            }
            set {
                this.outrasDespesasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public st_tipoFaturamento tipoFaturamento {
            get {
                return this.tipoFaturamentoField;
            }
            set {
                this.tipoFaturamentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoFaturamentoSpecified {
            get {
                return this.tipoFaturamentoFieldSpecified;
            }
            set {
                this.tipoFaturamentoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string observacao {
            get {
                return this.observacaoField;
            }
            set {
                this.observacaoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_guiaOdontologiaDadosBeneficiario : ct_beneficiario {
        
        private string nomeEmpresaField;
        
        private string numeroTelefoneField;
        
        private string nomeTitularField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string nomeEmpresa {
            get {
                return this.nomeEmpresaField;
            }
            set {
                this.nomeEmpresaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroTelefone {
            get {
                return this.numeroTelefoneField;
            }
            set {
                this.numeroTelefoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string nomeTitular {
            get {
                return this.nomeTitularField;
            }
            set {
                this.nomeTitularField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_guiaOdontologiaDadosContratadoExecutante {
        
        private ct_guiaOdontologiaDadosContratadoExecutanteDadosContratado dadosContratadoField;
        
        private ct_profissionalExecutante dadosExecutanteField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_guiaOdontologiaDadosContratadoExecutanteDadosContratado dadosContratado {
            get {
                return this.dadosContratadoField;
            }
            set {
                this.dadosContratadoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_profissionalExecutante dadosExecutante {
            get {
                return this.dadosExecutanteField;
            }
            set {
                this.dadosExecutanteField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_guiaOdontologiaDadosContratadoExecutanteDadosContratado : ct_contratado {
        
        private ct_conselhoProfissional conselhoProfissionalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_conselhoProfissional conselhoProfissional {
            get {
                return this.conselhoProfissionalField;
            }
            set {
                this.conselhoProfissionalField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_guiaOdontologiaProcedimentosExecutados {
        
        private ct_guiaOdontologiaProcedimentosExecutadosProcedimentoExecutado[] procedimentoExecutadoField;
        
        private decimal quantidadeTotalUSField;
        
        private bool quantidadeTotalUSFieldSpecified;
        
        private decimal valorTotalField;
        
        private bool valorTotalFieldSpecified;
        
        private decimal totalFranquiaCoparticipacaoField;
        
        private bool totalFranquiaCoparticipacaoFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("procedimentoExecutado", Order=0)]
        public ct_guiaOdontologiaProcedimentosExecutadosProcedimentoExecutado[] procedimentoExecutado {
            get {
                return this.procedimentoExecutadoField;
            }
            set {
                this.procedimentoExecutadoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal quantidadeTotalUS {
            get {
                return this.quantidadeTotalUSField;
            }
            set {
                this.quantidadeTotalUSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantidadeTotalUSSpecified {
            get {
                return this.quantidadeTotalUSFieldSpecified;
            }
            set {
                this.quantidadeTotalUSFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal valorTotal {
            get {
                return this.valorTotalField;
            }
            set {
                this.valorTotalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorTotalSpecified {
            get {
                return this.valorTotalFieldSpecified;
            }
            set {
                this.valorTotalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal totalFranquiaCoparticipacao {
            get {
                return this.totalFranquiaCoparticipacaoField;
            }
            set {
                this.totalFranquiaCoparticipacaoField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_guiaOdontologiaProcedimentosExecutadosProcedimentoExecutado : ct_procedimentoOdontologia {
        
        private System.DateTime dataRealizacaoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime dataRealizacao {
            get {
                return this.dataRealizacaoField;
            }
            set {
                this.dataRealizacaoField = value;
            }
        }
    }
}
