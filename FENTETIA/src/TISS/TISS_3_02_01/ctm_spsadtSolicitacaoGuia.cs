namespace FENTETIA.TISS.TISS_3_02_01 {
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ctm_sp-sadtSolicitacaoGuia", Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_spsadtSolicitacaoGuia {
        
        private ct_guiaCabecalho cabecalhoSolicitacaoField;
        
        private string numeroGuiaPrincipalField;
        
        private ct_beneficiarioDados dadosBeneficiarioField;
        
        private ctm_spsadtSolicitacaoGuiaDadosSolicitante dadosSolicitanteField;
        
        private dm_caraterAtendimento caraterAtendimentoField;
        
        private System.DateTime dataSolicitacaoField;
        
        private string indicacaoClinicaField;
        
        private List<ctm_spsadtSolicitacaoGuiaProcedimentosSolicitados> procedimentosSolicitadosField;
        
        private ctm_spsadtSolicitacaoGuiaDadosExecutante dadosExecutanteField;
        
        private ctm_spsadtSolicitacaoGuiaAnexoClinico anexoClinicoField;
        
        private string observacaoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_guiaCabecalho cabecalhoSolicitacao {
            get {
                return this.cabecalhoSolicitacaoField;
            }
            set {
                this.cabecalhoSolicitacaoField = value;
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
        public ct_beneficiarioDados dadosBeneficiario {
            get {
                return this.dadosBeneficiarioField;
            }
            set {
                this.dadosBeneficiarioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ctm_spsadtSolicitacaoGuiaDadosSolicitante dadosSolicitante {
            get {
                return this.dadosSolicitanteField;
            }
            set {
                this.dadosSolicitanteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public dm_caraterAtendimento caraterAtendimento {
            get {
                return this.caraterAtendimentoField;
            }
            set {
                this.caraterAtendimentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=5)]
        public System.DateTime dataSolicitacao {
            get {
                return this.dataSolicitacaoField;
            }
            set {
                this.dataSolicitacaoField = value;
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
        [System.Xml.Serialization.XmlElementAttribute("procedimentosSolicitados", Order=7)]
        public List<ctm_spsadtSolicitacaoGuiaProcedimentosSolicitados> procedimentosSolicitados {
            get {
                return this.procedimentosSolicitadosField;
            }
            set {
                this.procedimentosSolicitadosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ctm_spsadtSolicitacaoGuiaDadosExecutante dadosExecutante {
            get {
                return this.dadosExecutanteField;
            }
            set {
                this.dadosExecutanteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ctm_spsadtSolicitacaoGuiaAnexoClinico anexoClinico {
            get {
                return this.anexoClinicoField;
            }
            set {
                this.anexoClinicoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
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
