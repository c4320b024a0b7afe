namespace WS_TISSV2_02_03 {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_guiaSolicInternacao {
        
        private ct_cabecalhoSolicitacao identificacaoGuiaSolicitacaoInternacaoField;
        
        private ct_beneficiario dadosBeneficiarioField;
        
        private ct_solicitante dadosSolicitanteAtendimentoField;
        
        private ct_solicitante dadosSolicitanteField;
        
        private ct_guiaSolicInternacaoPrestadorSolicitado prestadorSolicitadoField;
        
        private st_eletivaEmergencia caraterInternacaoField;
        
        private st_tipoInternacao tipoInternacaoField;
        
        private string indicacaoClinicaField;
        
        private st_regimeInternacao regimeInternacaoField;
        
        private ct_hipoteseDiagnostica hipotesesDiagnosticasField;
        
        private ct_procedimentosSolicitadosProcedimentoSolicitado[] procedimentosExamesSolicitadosField;
        
        private ct_OPMSolicitadasOPMSolicitada[] oPMsSolicitadasField;
        
        private string diasSolicitadosField;
        
        private System.DateTime dataProvavelAdmisHospField;
        
        private bool dataProvavelAdmisHospFieldSpecified;
        
        private string observacaoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_cabecalhoSolicitacao identificacaoGuiaSolicitacaoInternacao {
            get {
                return this.identificacaoGuiaSolicitacaoInternacaoField;
            }
            set {
                this.identificacaoGuiaSolicitacaoInternacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_beneficiario dadosBeneficiario {
            get {
                return this.dadosBeneficiarioField;
            }
            set {
                this.dadosBeneficiarioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_solicitante dadosSolicitanteAtendimento {
            get {
                return this.dadosSolicitanteAtendimentoField;
            }
            set {
                this.dadosSolicitanteAtendimentoField = value;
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
        public ct_guiaSolicInternacaoPrestadorSolicitado prestadorSolicitado {
            get {
                return this.prestadorSolicitadoField;
            }
            set {
                this.prestadorSolicitadoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public st_eletivaEmergencia caraterInternacao {
            get {
                return this.caraterInternacaoField;
            }
            set {
                this.caraterInternacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public st_tipoInternacao tipoInternacao {
            get {
                return this.tipoInternacaoField;
            }
            set {
                this.tipoInternacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string indicacaoClinica {
            get {
                return this.indicacaoClinicaField;
            }
            set {
                this.indicacaoClinicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public st_regimeInternacao regimeInternacao {
            get {
                return this.regimeInternacaoField;
            }
            set {
                this.regimeInternacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ct_hipoteseDiagnostica hipotesesDiagnosticas {
            get {
                return this.hipotesesDiagnosticasField;
            }
            set {
                this.hipotesesDiagnosticasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        [System.Xml.Serialization.XmlArrayItemAttribute("procedimentoSolicitado", IsNullable=false)]
        public ct_procedimentosSolicitadosProcedimentoSolicitado[] procedimentosExamesSolicitados {
            get {
                return this.procedimentosExamesSolicitadosField;
            }
            set {
                this.procedimentosExamesSolicitadosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OPMSolicitada", IsNullable=false)]
        public ct_OPMSolicitadasOPMSolicitada[] OPMsSolicitadas {
            get {
                return this.oPMsSolicitadasField;
            }
            set {
                this.oPMsSolicitadasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=12)]
        public string diasSolicitados {
            get {
                return this.diasSolicitadosField;
            }
            set {
                this.diasSolicitadosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=13)]
        public System.DateTime dataProvavelAdmisHosp {
            get {
                return this.dataProvavelAdmisHospField;
            }
            set {
                this.dataProvavelAdmisHospField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataProvavelAdmisHospSpecified {
            get {
                return this.dataProvavelAdmisHospFieldSpecified;
            }
            set {
                this.dataProvavelAdmisHospFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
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
