namespace FENTETIA.TISS.TISS_3_02_01 {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public partial class cto_anexoSituacaoInicialnaGTOCt_situacaoInicial {
        
        private List<ct_situacaoClinicaDentes> situacaoClinicaField;
        
        private bool doencaPeriodontalField;
        
        private bool doencaPeriodontalFieldSpecified;
        
        private bool alteracaoTecidoMoleField;
        
        private bool alteracaoTecidoMoleFieldSpecified;
        
        private string observacaoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("dentes", IsNullable=false)]
        public List<ct_situacaoClinicaDentes> situacaoClinica {
            get {
                return this.situacaoClinicaField;
            }
            set {
                this.situacaoClinicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool doencaPeriodontal {
            get {
                return this.doencaPeriodontalField;
            }
            set {
                this.doencaPeriodontalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool doencaPeriodontalSpecified {
            get {
                return this.doencaPeriodontalFieldSpecified;
            }
            set {
                this.doencaPeriodontalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool alteracaoTecidoMole {
            get {
                return this.alteracaoTecidoMoleField;
            }
            set {
                this.alteracaoTecidoMoleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool alteracaoTecidoMoleSpecified {
            get {
                return this.alteracaoTecidoMoleFieldSpecified;
            }
            set {
                this.alteracaoTecidoMoleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
