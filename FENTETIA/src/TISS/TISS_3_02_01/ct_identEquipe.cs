namespace FENTETIA.TISS.TISS_3_02_01 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ans.gov.br/padroes/tiss/schemas")]
    public class ct_identEquipe {
        
        private dm_grauPart _grauPart;
        
        private ct_identEquipeCodProfissional _codProfissional;
        
        private string _nomeProf;
        
        private dm_conselhoProfissional _conselho;
        
        private string _numeroConselhoProfissional;

        private dm_UF _uf;
        
        private dm_CBOS _cBOS;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public dm_grauPart grauPart {
            get {
                return this._grauPart;
            }
            set {
                this._grauPart = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ct_identEquipeCodProfissional codProfissional {
            get {
                return this._codProfissional;
            }
            set {
                this._codProfissional = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string nomeProf {
            get {
                return this._nomeProf;
            }
            set {
                this._nomeProf = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public dm_conselhoProfissional conselho {
            get {
                return this._conselho;
            }
            set {
                this._conselho = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string numeroConselhoProfissional {
            get {
                return this._numeroConselhoProfissional;
            }
            set {
                this._numeroConselhoProfissional = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public dm_UF UF {
            get {
                return this._uf;
            }
            set {
                this._uf = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public dm_CBOS CBOS {
            get {
                return this._cBOS;
            }
            set {
                this._cBOS = value;
            }
        }
    }
}
