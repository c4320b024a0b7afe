namespace WS_TISSV2_02_03 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_guiaHonorarioIndividual {
        
        private ct_cabecalhoGuia identificacaoGuiaHonorarioIndividualField;
        
        private string numeroGuiaPrincipalField;
        
        private ct_beneficiario dadosBeneficiarioField;
        
        private ct_contratado contratadoField;
        
        private ct_guiaHonorarioIndividualContratadoExecutante contratadoExecutanteField;
        
        private ct_guiaHonorarioIndividualProcedimentosExamesRealizados procedimentosExamesRealizadosField;
        
        private string observacaoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_cabecalhoGuia identificacaoGuiaHonorarioIndividual {
            get {
                return this.identificacaoGuiaHonorarioIndividualField;
            }
            set {
                this.identificacaoGuiaHonorarioIndividualField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaPrincipal {
            get {
                return this.numeroGuiaPrincipalField;
            }
            set {
                this.numeroGuiaPrincipalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_beneficiario dadosBeneficiario {
            get {
                return this.dadosBeneficiarioField;
            }
            set {
                this.dadosBeneficiarioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ct_contratado contratado {
            get {
                return this.contratadoField;
            }
            set {
                this.contratadoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ct_guiaHonorarioIndividualContratadoExecutante contratadoExecutante {
            get {
                return this.contratadoExecutanteField;
            }
            set {
                this.contratadoExecutanteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ct_guiaHonorarioIndividualProcedimentosExamesRealizados procedimentosExamesRealizados {
            get {
                return this.procedimentosExamesRealizadosField;
            }
            set {
                this.procedimentosExamesRealizadosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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
    public partial class ct_guiaHonorarioIndividualContratadoExecutante : ct_contratado {
        
        private ct_profissionalExecutante identificacaoProfissionalField;
        
        private st_posicaoProfissao posicaoProfissionalField;
        
        private st_tipoAcomodacao tipoAcomodacaoField;
        
        private bool tipoAcomodacaoFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_profissionalExecutante identificacaoProfissional {
            get {
                return this.identificacaoProfissionalField;
            }
            set {
                this.identificacaoProfissionalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public st_posicaoProfissao posicaoProfissional {
            get {
                return this.posicaoProfissionalField;
            }
            set {
                this.posicaoProfissionalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public st_tipoAcomodacao tipoAcomodacao {
            get {
                return this.tipoAcomodacaoField;
            }
            set {
                this.tipoAcomodacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoAcomodacaoSpecified {
            get {
                return this.tipoAcomodacaoFieldSpecified;
            }
            set {
                this.tipoAcomodacaoFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_guiaHonorarioIndividualProcedimentosExamesRealizados : ct_procedimentosRealizados {
        
        private decimal totalGeralHonorarioField;
        
        private bool totalGeralHonorarioFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal totalGeralHonorario {
            get {
                return this.totalGeralHonorarioField;
            }
            set {
                this.totalGeralHonorarioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalGeralHonorarioSpecified {
            get {
                return this.totalGeralHonorarioFieldSpecified;
            }
            set {
                this.totalGeralHonorarioFieldSpecified = value;
            }
        }
    }
}
