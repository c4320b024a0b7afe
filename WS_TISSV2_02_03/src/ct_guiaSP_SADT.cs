namespace WS_TISSV2_02_03 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_guiaSP_SADT {
        
        private ct_cabecalhoGuia identificacaoGuiaSADTSPField;
        
        private string numeroGuiaPrincipalField;
        
        private ct_autorizacaoGuia dadosAutorizacaoField;
        
        private ct_beneficiario dadosBeneficiarioField;
        
        private ct_solicitante dadosSolicitanteField;
        
        private ct_guiaSP_SADTPrestadorExecutante prestadorExecutanteField;
        
        private string indicacaoClinicaField;
        
        private st_eletivaEmergencia caraterAtendimentoField;
        
        private System.DateTime dataHoraAtendimentoField;
        
        private bool dataHoraAtendimentoFieldSpecified;
        
        private ct_diagnosticoAtendimento diagnosticoAtendimentoField;
        
        private st_tipoSaidaGuiaSADT tipoSaidaField;
        
        private st_tipoAtendimento tipoAtendimentoField;
        
        private ct_procedimentoRealizadoEquipeProcedimentos[] procedimentosRealizadosField;
        
        private ct_outrasDespesas outrasDespesasField;
        
        private ct_OPMUtilizada oPMUtilizadaField;
        
        private ct_valorTotalServicos valorTotalField;
        
        private string observacaoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_cabecalhoGuia identificacaoGuiaSADTSP {
            get {
                return this.identificacaoGuiaSADTSPField;
            }
            set {
                this.identificacaoGuiaSADTSPField = value;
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
        public ct_autorizacaoGuia dadosAutorizacao {
            get {
                return this.dadosAutorizacaoField;
            }
            set {
                this.dadosAutorizacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ct_beneficiario dadosBeneficiario {
            get {
                return this.dadosBeneficiarioField;
            }
            set {
                this.dadosBeneficiarioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ct_solicitante dadosSolicitante {
            get {
                return this.dadosSolicitanteField;
            }
            set {
                this.dadosSolicitanteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ct_guiaSP_SADTPrestadorExecutante prestadorExecutante {
            get {
                return this.prestadorExecutanteField;
            }
            set {
                this.prestadorExecutanteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string indicacaoClinica {
            get {
                return this.indicacaoClinicaField;
            }
            set {
                this.indicacaoClinicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public st_eletivaEmergencia caraterAtendimento {
            get {
                return this.caraterAtendimentoField;
            }
            set {
                this.caraterAtendimentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime dataHoraAtendimento {
            get {
                return this.dataHoraAtendimentoField;
            }
            set {
                this.dataHoraAtendimentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataHoraAtendimentoSpecified {
            get {
                return this.dataHoraAtendimentoFieldSpecified;
            }
            set {
                this.dataHoraAtendimentoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ct_diagnosticoAtendimento diagnosticoAtendimento {
            get {
                return this.diagnosticoAtendimentoField;
            }
            set {
                this.diagnosticoAtendimentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public st_tipoSaidaGuiaSADT tipoSaida {
            get {
                return this.tipoSaidaField;
            }
            set {
                this.tipoSaidaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public st_tipoAtendimento tipoAtendimento {
            get {
                return this.tipoAtendimentoField;
            }
            set {
                this.tipoAtendimentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("procedimentos", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        public ct_procedimentoRealizadoEquipeProcedimentos[] procedimentosRealizados {
            get {
                return this.procedimentosRealizadosField;
            }
            set {
                this.procedimentosRealizadosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ct_outrasDespesas outrasDespesas {
            get {
                return this.outrasDespesasField;
            }
            set {
                this.outrasDespesasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public ct_OPMUtilizada OPMUtilizada {
            get {
                return this.oPMUtilizadaField;
            }
            set {
                this.oPMUtilizadaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public ct_valorTotalServicos valorTotal {
            get {
                return this.valorTotalField;
            }
            set {
                this.valorTotalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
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
    public partial class ct_guiaSP_SADTPrestadorExecutante : ct_contratado {
        
        private ct_guiaSP_SADTPrestadorExecutanteProfissionalExecutanteCompl profissionalExecutanteComplField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_guiaSP_SADTPrestadorExecutanteProfissionalExecutanteCompl profissionalExecutanteCompl {
            get {
                return this.profissionalExecutanteComplField;
            }
            set {
                this.profissionalExecutanteComplField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_guiaSP_SADTPrestadorExecutanteProfissionalExecutanteCompl : ct_profissionalExecutante {
        
        private ct_identificacaoProfissionalCompl codigoProfissionalComplField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_identificacaoProfissionalCompl codigoProfissionalCompl {
            get {
                return this.codigoProfissionalComplField;
            }
            set {
                this.codigoProfissionalComplField = value;
            }
        }
    }
}
