namespace WS_TISSV2_02_03 {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_guiaSolicitacaoSP_SADT {
        
        private ct_cabecalhoSolicitacao identificacaoGuiaSolicitacaoSADTSPField;
        
        private string numeroGuiaPrincipalField;
        
        private ct_beneficiario dadosBeneficiarioField;
        
        private ct_solicitante dadosSolicitanteField;
        
        private ct_guiaSolicitacaoSP_SADTPrestadorExecutante prestadorExecutanteField;
        
        private st_eletivaEmergencia caraterSolicitacaoField;
        
        private System.DateTime dataHoraSolicitacaoField;
        
        private ct_diagnostico diagnosticoField;
        
        private string indicacaoClinicaField;
        
        private ct_procedimentosSolicitadosProcedimentoSolicitado[] procedimentosSolicitadosField;
        
        private ct_OPMSolicitadasOPMSolicitada[] opmSolicitadaField;
        
        private string observacaoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_cabecalhoSolicitacao identificacaoGuiaSolicitacaoSADTSP {
            get {
                return this.identificacaoGuiaSolicitacaoSADTSPField;
            }
            set {
                this.identificacaoGuiaSolicitacaoSADTSPField = value;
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
        public ct_solicitante dadosSolicitante {
            get {
                return this.dadosSolicitanteField;
            }
            set {
                this.dadosSolicitanteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ct_guiaSolicitacaoSP_SADTPrestadorExecutante prestadorExecutante {
            get {
                return this.prestadorExecutanteField;
            }
            set {
                this.prestadorExecutanteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public st_eletivaEmergencia caraterSolicitacao {
            get {
                return this.caraterSolicitacaoField;
            }
            set {
                this.caraterSolicitacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime dataHoraSolicitacao {
            get {
                return this.dataHoraSolicitacaoField;
            }
            set {
                this.dataHoraSolicitacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("diagnostico", IsNullable=true, Order=7)]
        public ct_diagnostico Diagnostico {
            get {
                return this.diagnosticoField;
            }
            set {
                this.diagnosticoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string indicacaoClinica {
            get {
                return this.indicacaoClinicaField;
            }
            set {
                this.indicacaoClinicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute("procedimentoSolicitado", IsNullable=false)]
        public ct_procedimentosSolicitadosProcedimentoSolicitado[] procedimentosSolicitados {
            get {
                return this.procedimentosSolicitadosField;
            }
            set {
                this.procedimentosSolicitadosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OPMSolicitada", IsNullable=false)]
        public ct_OPMSolicitadasOPMSolicitada[] opmSolicitada {
            get {
                return this.opmSolicitadaField;
            }
            set {
                this.opmSolicitadaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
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
