namespace WS_TISSV2_02_03 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_guiaResumoInternacao {
        
        private ct_cabecalhoGuia identificacaoGuiaInternacaoField;
        
        private string numeroGuiaSolicitacaoField;
        
        private ct_autorizacaoGuia dadosAutorizacaoField;
        
        private ct_beneficiario dadosBeneficiarioField;
        
        private ct_contratado identificacaoExecutanteField;
        
        private st_eletivaEmergencia caraterInternacaoField;
        
        private st_tipoAcomodacao acomodacaoField;
        
        private System.DateTime dataHoraInternacaoField;
        
        private System.DateTime dataHoraSaidaInternacaoField;
        
        private bool dataHoraSaidaInternacaoFieldSpecified;
        
        private st_tipoInternacao tipoInternacaoField;
        
        private st_regimeInternacao regimeInternacaoField;
        
        private ct_internacaoObstetrica internacaoObstetricaField;
        
        private ct_obitoNeonatal obitoNeonatalField;
        
        private ct_diagnosticoSaidaInternacao diagnosticosSaidaInternacaoField;
        
        private ct_procedimentoRealizadoEquipeProcedimentos[] procedimentosRealizadosField;
        
        private ct_OPMUtilizada OPMUtilizadasField;
        
        private ct_outrasDespesas outrasDespesasField;
        
        private ct_valorTotalServicos valorTotalField;
        
        private st_tipoFaturamento tipoFaturamentoField;
        
        private string observacaoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_cabecalhoGuia identificacaoGuiaInternacao {
            get {
                return this.identificacaoGuiaInternacaoField;
            }
            set {
                this.identificacaoGuiaInternacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaSolicitacao {
            get {
                return this.numeroGuiaSolicitacaoField;
            }
            set {
                this.numeroGuiaSolicitacaoField = value;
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
        public ct_contratado identificacaoExecutante {
            get {
                return this.identificacaoExecutanteField;
            }
            set {
                this.identificacaoExecutanteField = value;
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
        public st_tipoAcomodacao acomodacao {
            get {
                return this.acomodacaoField;
            }
            set {
                this.acomodacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime dataHoraInternacao {
            get {
                return this.dataHoraInternacaoField;
            }
            set {
                this.dataHoraInternacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime dataHoraSaidaInternacao {
            get {
                return this.dataHoraSaidaInternacaoField;
            }
            set {
                this.dataHoraSaidaInternacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataHoraSaidaInternacaoSpecified {
            get {
                return this.dataHoraSaidaInternacaoFieldSpecified;
            }
            set {
                this.dataHoraSaidaInternacaoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public st_tipoInternacao tipoInternacao {
            get {
                return this.tipoInternacaoField;
            }
            set {
                this.tipoInternacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public st_regimeInternacao regimeInternacao {
            get {
                return this.regimeInternacaoField;
            }
            set {
                this.regimeInternacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ct_internacaoObstetrica internacaoObstetrica {
            get {
                return this.internacaoObstetricaField;
            }
            set {
                this.internacaoObstetricaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ct_obitoNeonatal obitoNeonatal {
            get {
                return this.obitoNeonatalField;
            }
            set {
                this.obitoNeonatalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ct_diagnosticoSaidaInternacao diagnosticosSaidaInternacao {
            get {
                return this.diagnosticosSaidaInternacaoField;
            }
            set {
                this.diagnosticosSaidaInternacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("procedimentos", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        public ct_procedimentoRealizadoEquipeProcedimentos[] procedimentosRealizados {
            get {
                return this.procedimentosRealizadosField;
            }
            set {
                this.procedimentosRealizadosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public ct_OPMUtilizada OPMUtilizadas {
            get {
                return this.OPMUtilizadasField;
            }
            set {
                this.OPMUtilizadasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public ct_outrasDespesas outrasDespesas {
            get {
                return this.outrasDespesasField;
            }
            set {
                this.outrasDespesasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public ct_valorTotalServicos valorTotal {
            get {
                return this.valorTotalField;
            }
            set {
                this.valorTotalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public st_tipoFaturamento tipoFaturamento {
            get {
                return this.tipoFaturamentoField;
            }
            set {
                this.tipoFaturamentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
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
