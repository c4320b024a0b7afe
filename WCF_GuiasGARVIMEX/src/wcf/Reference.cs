namespace WCF_GuiasGARVIMEX.wcf {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GuiaGARVIMEX", Namespace="http://schemas.datacontract.org/2004/07/WCF_CorrecaoGuias")]
    public class GuiaGARVIMEX : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoPrestadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ControlePRTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Lote_ControlePRTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Lote_NumeroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Lote_NumeroNovoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Lote_ProtocoloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Lote_RegistroANSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RegistroANSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersaoTISSField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoPrestado {
            get {
                return this.CodigoPrestadoField;
            }
            set {
                if ((object.ReferenceEquals(this.CodigoPrestadoField, value) != true)) {
                    this.CodigoPrestadoField = value;
                    this.RaisePropertyChanged("CodigoPrestado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ControlePRT {
            get {
                return this.ControlePRTField;
            }
            set {
                if ((this.ControlePRTField.Equals(value) != true)) {
                    this.ControlePRTField = value;
                    this.RaisePropertyChanged("ControlePRT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Lote_ControlePRT {
            get {
                return this.Lote_ControlePRTField;
            }
            set {
                if ((this.Lote_ControlePRTField.Equals(value) != true)) {
                    this.Lote_ControlePRTField = value;
                    this.RaisePropertyChanged("Lote_ControlePRT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lote_Numero {
            get {
                return this.Lote_NumeroField;
            }
            set {
                if ((object.ReferenceEquals(this.Lote_NumeroField, value) != true)) {
                    this.Lote_NumeroField = value;
                    this.RaisePropertyChanged("Lote_Numero");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lote_NumeroNovo {
            get {
                return this.Lote_NumeroNovoField;
            }
            set {
                if ((object.ReferenceEquals(this.Lote_NumeroNovoField, value) != true)) {
                    this.Lote_NumeroNovoField = value;
                    this.RaisePropertyChanged("Lote_NumeroNovo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lote_Protocolo {
            get {
                return this.Lote_ProtocoloField;
            }
            set {
                if ((object.ReferenceEquals(this.Lote_ProtocoloField, value) != true)) {
                    this.Lote_ProtocoloField = value;
                    this.RaisePropertyChanged("Lote_Protocolo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lote_RegistroANS {
            get {
                return this.Lote_RegistroANSField;
            }
            set {
                if ((object.ReferenceEquals(this.Lote_RegistroANSField, value) != true)) {
                    this.Lote_RegistroANSField = value;
                    this.RaisePropertyChanged("Lote_RegistroANS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroGuia {
            get {
                return this.NumeroGuiaField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroGuiaField, value) != true)) {
                    this.NumeroGuiaField = value;
                    this.RaisePropertyChanged("NumeroGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RegistroANS {
            get {
                return this.RegistroANSField;
            }
            set {
                if ((object.ReferenceEquals(this.RegistroANSField, value) != true)) {
                    this.RegistroANSField = value;
                    this.RaisePropertyChanged("RegistroANS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoGuia {
            get {
                return this.TipoGuiaField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoGuiaField, value) != true)) {
                    this.TipoGuiaField = value;
                    this.RaisePropertyChanged("TipoGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VersaoTISS {
            get {
                return this.VersaoTISSField;
            }
            set {
                if ((object.ReferenceEquals(this.VersaoTISSField, value) != true)) {
                    this.VersaoTISSField = value;
                    this.RaisePropertyChanged("VersaoTISS");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                do {
                    propertyChanged = current;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(propertyChanged, value);
                    current = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChanged, propertyChanged2, propertyChanged);
                } while ((object)current != (object)propertyChanged);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                do {
                    propertyChanged = current;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(propertyChanged, value);
                    current = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChanged, propertyChanged2, propertyChanged);
                } while ((object)current != (object)propertyChanged);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace WCF_GuiasGARVIMEX.wcf {
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RegistrarGuiasAlteradasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public RegistrarGuiasAlteradasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
}
