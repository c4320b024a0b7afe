namespace FENTETIA.TISS.TISS_3_02_00 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_protocoloDetalhe {
        
        private string numeroProtocoloField;
        
        private decimal valorTotalProtocoloField;
        
        private ct_protocoloDetalheGlosaProtocolo glosaProtocoloField;
        
        private ct_protocoloDetalheDadosGuiasProtocolo dadosGuiasProtocoloField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string numeroProtocolo {
            get {
                return this.numeroProtocoloField;
            }
            set {
                this.numeroProtocoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal valorTotalProtocolo {
            get {
                return this.valorTotalProtocoloField;
            }
            set {
                this.valorTotalProtocoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ct_protocoloDetalheGlosaProtocolo glosaProtocolo {
            get {
                return this.glosaProtocoloField;
            }
            set {
                this.glosaProtocoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ct_protocoloDetalheDadosGuiasProtocolo dadosGuiasProtocolo {
            get {
                return this.dadosGuiasProtocoloField;
            }
            set {
                this.dadosGuiasProtocoloField = value;
            }
        }
    }
}
