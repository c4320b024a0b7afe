namespace FENTETIA.TISS.TISS_3_02_00 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class ctm_spsadtSolicitacaoGuiaDadosSolicitante {
        
        private ct_contratadoDados contratadoSolicitanteField;
        
        private ct_contratadoProfissionalDados profissionalSolicitanteField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ct_contratadoDados contratadoSolicitante {
            get {
                return this.contratadoSolicitanteField;
            }
            set {
                this.contratadoSolicitanteField = value;
            }
        }
        
        /// <remarks/>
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
}
