namespace FENTETIA.TISS.TISS_3_02_01 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_glosaReciboOdonto {
        
        private string registroANSField;
        
        private string numeroGuiaRecGlosaPrestadorField;
        
        private string nomeOperadoraField;
        
        private string numeroGuiaRecGlosaOperadoraField;
        
        private dm_objetoRecurso objetoRecursoField;
        
        private ct_glosaReciboOdontoDadosContratado dadosContratadoField;
        
        private string numeroLoteField;
        
        private string numeroProtocoloField;
        
        private ct_glosaReciboOdontoOpcaoRecurso opcaoRecursoField;
        
        private System.DateTime dataRecursoField;
        
        private decimal valorTotalRecursadoField;
        
        private decimal valorTotalAcatadoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string registroANS {
            get {
                return this.registroANSField;
            }
            set {
                this.registroANSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numeroGuiaRecGlosaPrestador {
            get {
                return this.numeroGuiaRecGlosaPrestadorField;
            }
            set {
                this.numeroGuiaRecGlosaPrestadorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string nomeOperadora {
            get {
                return this.nomeOperadoraField;
            }
            set {
                this.nomeOperadoraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string numeroGuiaRecGlosaOperadora {
            get {
                return this.numeroGuiaRecGlosaOperadoraField;
            }
            set {
                this.numeroGuiaRecGlosaOperadoraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public dm_objetoRecurso objetoRecurso {
            get {
                return this.objetoRecursoField;
            }
            set {
                this.objetoRecursoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ct_glosaReciboOdontoDadosContratado dadosContratado {
            get {
                return this.dadosContratadoField;
            }
            set {
                this.dadosContratadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=6)]
        public string numeroLote {
            get {
                return this.numeroLoteField;
            }
            set {
                this.numeroLoteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=7)]
        public string numeroProtocolo {
            get {
                return this.numeroProtocoloField;
            }
            set {
                this.numeroProtocoloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ct_glosaReciboOdontoOpcaoRecurso opcaoRecurso {
            get {
                return this.opcaoRecursoField;
            }
            set {
                this.opcaoRecursoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=9)]
        public System.DateTime dataRecurso {
            get {
                return this.dataRecursoField;
            }
            set {
                this.dataRecursoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public decimal valorTotalRecursado {
            get {
                return this.valorTotalRecursadoField;
            }
            set {
                this.valorTotalRecursadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public decimal valorTotalAcatado {
            get {
                return this.valorTotalAcatadoField;
            }
            set {
                this.valorTotalAcatadoField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_glosaReciboOdontoDadosContratado {
        
        private string codigoPrestadorField;
        
        private string nomePrestadorField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string codigoPrestador {
            get {
                return this.codigoPrestadorField;
            }
            set {
                this.codigoPrestadorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string nomePrestador {
            get {
                return this.nomePrestadorField;
            }
            set {
                this.nomePrestadorField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_glosaReciboOdontoOpcaoRecurso {
        
        private System.Collections.Generic.List<object> itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("recursoGuia", typeof(ct_glosaReciboOdontoOpcaoRecursoRecursoGuia), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("recursoProtocolo", typeof(ct_glosaReciboOdontoOpcaoRecursoRecursoProtocolo), Order=0)]
        public System.Collections.Generic.List<object> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ct_glosaReciboOdontoOpcaoRecursoRecursoGuia {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("respostaRecursoGuiaOdonto", typeof(ct_respostaRecursoGuiaOdonto), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("respostaRecursoItemOdonto", typeof(ct_respostaRecursoItemOdonto), Order=0)]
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
