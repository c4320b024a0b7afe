namespace WS_TISSV2_02_03 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_atendimentoConsulta {
        
        private System.DateTime dataAtendimentoField;
        
        private ct_atendimentoConsultaProcedimento procedimentoField;
        
        private st_tipoConsulta tipoConsultaField;
        
        private st_tipoSaidaGuiaConsulta tipoSaidaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime dataAtendimento {
            get {
                return this.dataAtendimentoField;
            }
            set {
                this.dataAtendimentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_atendimentoConsultaProcedimento procedimento {
            get {
                return this.procedimentoField;
            }
            set {
                this.procedimentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public st_tipoConsulta tipoConsulta {
            get {
                return this.tipoConsultaField;
            }
            set {
                this.tipoConsultaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public st_tipoSaidaGuiaConsulta tipoSaida {
            get {
                return this.tipoSaidaField;
            }
            set {
                this.tipoSaidaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_atendimentoConsultaProcedimento {
        
        private st_tabela codigoTabelaField;
        
        private string codigoProcedimentoField;
        
        /// <remarks/>
        public st_tabela codigoTabela {
            get {
                return this.codigoTabelaField;
            }
            set {
                this.codigoTabelaField = value;
            }
        }
        
        /// <remarks/>
        public string codigoProcedimento {
            get {
                return this.codigoProcedimentoField;
            }
            set {
                this.codigoProcedimentoField = value;
            }
        }
    }
}
