namespace FENTETIA.TISS.TISS_3_02_00 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_respostaRecursoItemOdonto {
        
        private string numeroGuiaPrestadorField;
        
        private string numeroGuiaOperadoraField;
        
        private string senhaField;
        
        private string nomeBeneficiarioField;
        
        private System.Collections.Generic.List<ct_respostaRecursoItemOdontoRecursoProcedimento> recursoProcedimentoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroGuiaPrestador {
            get {
                return this.numeroGuiaPrestadorField;
            }
            set {
                this.numeroGuiaPrestadorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaOperadora {
            get {
                return this.numeroGuiaOperadoraField;
            }
            set {
                this.numeroGuiaOperadoraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string nomeBeneficiario {
            get {
                return this.nomeBeneficiarioField;
            }
            set {
                this.nomeBeneficiarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("recursoProcedimento", Order=4)]
        public System.Collections.Generic.List<ct_respostaRecursoItemOdontoRecursoProcedimento> recursoProcedimento {
            get {
                return this.recursoProcedimentoField;
            }
            set {
                this.recursoProcedimentoField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_respostaRecursoItemOdontoRecursoProcedimento {
        
        private System.DateTime dataRealizacaoField;
        
        private ct_respostaRecursoItemOdontoRecursoProcedimentoDenteRegiao denteRegiaoField;
        
        private string denteFaceField;
        
        private string quantidadeField;
        
        private ct_procedimentoDados procRecursoField;
        
        private dm_tipoGlosa codGlosaProcField;
        
        private decimal valorRecursadoField;
        
        private string justificativaPrestadorField;
        
        private decimal valorAcatadoField;
        
        private string justificativaOperadoraField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime dataRealizacao {
            get {
                return this.dataRealizacaoField;
            }
            set {
                this.dataRealizacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_respostaRecursoItemOdontoRecursoProcedimentoDenteRegiao denteRegiao {
            get {
                return this.denteRegiaoField;
            }
            set {
                this.denteRegiaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string denteFace {
            get {
                return this.denteFaceField;
            }
            set {
                this.denteFaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=3)]
        public string quantidade {
            get {
                return this.quantidadeField;
            }
            set {
                this.quantidadeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ct_procedimentoDados procRecurso {
            get {
                return this.procRecursoField;
            }
            set {
                this.procRecursoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public dm_tipoGlosa codGlosaProc {
            get {
                return this.codGlosaProcField;
            }
            set {
                this.codGlosaProcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal valorRecursado {
            get {
                return this.valorRecursadoField;
            }
            set {
                this.valorRecursadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string justificativaPrestador {
            get {
                return this.justificativaPrestadorField;
            }
            set {
                this.justificativaPrestadorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal valorAcatado {
            get {
                return this.valorAcatadoField;
            }
            set {
                this.valorAcatadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string justificativaOperadora {
            get {
                return this.justificativaOperadoraField;
            }
            set {
                this.justificativaOperadoraField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_respostaRecursoItemOdontoRecursoProcedimentoDenteRegiao {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("codDente", typeof(dm_dente), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("codRegiao", typeof(dm_regiao), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
