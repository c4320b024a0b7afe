namespace WS_TISSV2_02_03 {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.208")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ct_diagnostico {
        
        private st_tabelasDiagnostico nomeTabelaField;
        
        private string codigoDiagnosticoField;
        
        private string descricaoDiagnosticoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public st_tabelasDiagnostico nomeTabela {
            get {
                return this.nomeTabelaField;
            }
            set {
                this.nomeTabelaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string codigoDiagnostico {
            get {
                return this.codigoDiagnosticoField;
            }
            set {
                this.codigoDiagnosticoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string descricaoDiagnostico {
            get {
                return this.descricaoDiagnosticoField;
            }
            set {
                this.descricaoDiagnosticoField = value;
            }
        }
    }
}
