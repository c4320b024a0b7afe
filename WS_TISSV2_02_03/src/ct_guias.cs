namespace WS_TISSV2_02_03 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_guias {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("guiaFaturamento", typeof(ct_guiasGuiaFaturamento), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("guiaRevisaoGlosa", typeof(ct_guiasGuiaRevisaoGlosa), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_guiasGuiaFaturamento {
        
        private object[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("guiaConsulta", typeof(ct_guiaConsulta), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("guiaHonorarioIndividual", typeof(ct_guiaHonorarioIndividual), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("guiaOdontologia", typeof(ct_guiaOdontologia), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("guiaResumoInternacao", typeof(ct_guiaResumoInternacao), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("guiaSP_SADT", typeof(ct_guiaSP_SADT), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_guiasGuiaRevisaoGlosa {
        
        private object[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("guiaConsultaReapresentacao", typeof(ct_guiaConsultaReapresentacao), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("guiaHonorarioIndividualReapresentacao", typeof(ct_guiaHonorarioIndividualReapresentacao), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("guiaOdontologiaReapresentacao", typeof(ct_guiaTratamentoOdontologicoReapresentacao), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("guiaResumoInternacaoReapresentacao", typeof(ct_guiaResumoInternacaoReapresentacao), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("guiaSP_SADTReapresentacao", typeof(ct_guiaSP_SADTReapresentacao), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
