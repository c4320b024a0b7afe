namespace MimeRen.wcf_log_reference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LOG_LEE_LogEnvioEmail", Namespace="http://schemas.datacontract.org/2004/07/FENDARIX_Log_Domain.Model", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class LOG_LEE_LogEnvioEmail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MimeRen.wcf_log_reference.LOG_LTE_LoteExcecao LOG_LTE_LoteExcecaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MimeRen.wcf_log_reference.LOG_USR_Usuario LOG_USR_UsuarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dDataEnvioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int iControleLEEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> iControleLTEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> iControleUSRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sMotivoField;
        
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
        public MimeRen.wcf_log_reference.LOG_LTE_LoteExcecao LOG_LTE_LoteExcecao {
            get {
                return this.LOG_LTE_LoteExcecaoField;
            }
            set {
                if ((object.ReferenceEquals(this.LOG_LTE_LoteExcecaoField, value) != true)) {
                    this.LOG_LTE_LoteExcecaoField = value;
                    this.RaisePropertyChanged("LOG_LTE_LoteExcecao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MimeRen.wcf_log_reference.LOG_USR_Usuario LOG_USR_Usuario {
            get {
                return this.LOG_USR_UsuarioField;
            }
            set {
                if ((object.ReferenceEquals(this.LOG_USR_UsuarioField, value) != true)) {
                    this.LOG_USR_UsuarioField = value;
                    this.RaisePropertyChanged("LOG_USR_Usuario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dDataEnvio {
            get {
                return this.dDataEnvioField;
            }
            set {
                if ((this.dDataEnvioField.Equals(value) != true)) {
                    this.dDataEnvioField = value;
                    this.RaisePropertyChanged("dDataEnvio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iControleLEE {
            get {
                return this.iControleLEEField;
            }
            set {
                if ((this.iControleLEEField.Equals(value) != true)) {
                    this.iControleLEEField = value;
                    this.RaisePropertyChanged("iControleLEE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> iControleLTE {
            get {
                return this.iControleLTEField;
            }
            set {
                if ((this.iControleLTEField.Equals(value) != true)) {
                    this.iControleLTEField = value;
                    this.RaisePropertyChanged("iControleLTE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> iControleUSR {
            get {
                return this.iControleUSRField;
            }
            set {
                if ((this.iControleUSRField.Equals(value) != true)) {
                    this.iControleUSRField = value;
                    this.RaisePropertyChanged("iControleUSR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sMotivo {
            get {
                return this.sMotivoField;
            }
            set {
                if ((object.ReferenceEquals(this.sMotivoField, value) != true)) {
                    this.sMotivoField = value;
                    this.RaisePropertyChanged("sMotivo");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LOG_USA_UsuarioAplicacao", Namespace="http://schemas.datacontract.org/2004/07/FENDARIX_Log_Domain.Model", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class LOG_USA_UsuarioAplicacao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MimeRen.wcf_log_reference.LOG_APP_Aplicacao LOG_APP_AplicacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MimeRen.wcf_log_reference.LOG_USR_Usuario LOG_USR_UsuarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bRecebeEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bRecebeTorpedoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int iControleAPPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int iControleUSRField;
        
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
        public MimeRen.wcf_log_reference.LOG_APP_Aplicacao LOG_APP_Aplicacao {
            get {
                return this.LOG_APP_AplicacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.LOG_APP_AplicacaoField, value) != true)) {
                    this.LOG_APP_AplicacaoField = value;
                    this.RaisePropertyChanged("LOG_APP_Aplicacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MimeRen.wcf_log_reference.LOG_USR_Usuario LOG_USR_Usuario {
            get {
                return this.LOG_USR_UsuarioField;
            }
            set {
                if ((object.ReferenceEquals(this.LOG_USR_UsuarioField, value) != true)) {
                    this.LOG_USR_UsuarioField = value;
                    this.RaisePropertyChanged("LOG_USR_Usuario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bRecebeEmail {
            get {
                return this.bRecebeEmailField;
            }
            set {
                if ((this.bRecebeEmailField.Equals(value) != true)) {
                    this.bRecebeEmailField = value;
                    this.RaisePropertyChanged("bRecebeEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bRecebeTorpedo {
            get {
                return this.bRecebeTorpedoField;
            }
            set {
                if ((this.bRecebeTorpedoField.Equals(value) != true)) {
                    this.bRecebeTorpedoField = value;
                    this.RaisePropertyChanged("bRecebeTorpedo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iControleAPP {
            get {
                return this.iControleAPPField;
            }
            set {
                if ((this.iControleAPPField.Equals(value) != true)) {
                    this.iControleAPPField = value;
                    this.RaisePropertyChanged("iControleAPP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iControleUSR {
            get {
                return this.iControleUSRField;
            }
            set {
                if ((this.iControleUSRField.Equals(value) != true)) {
                    this.iControleUSRField = value;
                    this.RaisePropertyChanged("iControleUSR");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LOG_USR_Usuario", Namespace="http://schemas.datacontract.org/2004/07/FENDARIX_Log_Domain.Model", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class LOG_USR_Usuario : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MimeRen.wcf_log_reference.LOG_GRP_Grupo LOG_GRP_GrupoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.LinkedList<MimeRen.wcf_log_reference.LOG_ITL_InteracaoLote> LOG_ITL_InteracaoLoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.LinkedList<MimeRen.wcf_log_reference.LOG_LEE_LogEnvioEmail> LOG_LEE_LogEnvioEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.LinkedList<MimeRen.wcf_log_reference.LOG_USA_UsuarioAplicacao> LOG_USA_UsuarioAplicacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bAlterarSenhaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> iControleGRPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int iControleUSRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sCelularField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sLoginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sNomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sSenhaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sSituacaoField;
        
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
        public MimeRen.wcf_log_reference.LOG_GRP_Grupo LOG_GRP_Grupo {
            get {
                return this.LOG_GRP_GrupoField;
            }
            set {
                if ((object.ReferenceEquals(this.LOG_GRP_GrupoField, value) != true)) {
                    this.LOG_GRP_GrupoField = value;
                    this.RaisePropertyChanged("LOG_GRP_Grupo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.LinkedList<MimeRen.wcf_log_reference.LOG_ITL_InteracaoLote> LOG_ITL_InteracaoLote {
            get {
                return this.LOG_ITL_InteracaoLoteField;
            }
            set {
                if ((object.ReferenceEquals(this.LOG_ITL_InteracaoLoteField, value) != true)) {
                    this.LOG_ITL_InteracaoLoteField = value;
                    this.RaisePropertyChanged("LOG_ITL_InteracaoLote");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.LinkedList<MimeRen.wcf_log_reference.LOG_LEE_LogEnvioEmail> LOG_LEE_LogEnvioEmail {
            get {
                return this.LOG_LEE_LogEnvioEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.LOG_LEE_LogEnvioEmailField, value) != true)) {
                    this.LOG_LEE_LogEnvioEmailField = value;
                    this.RaisePropertyChanged("LOG_LEE_LogEnvioEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.LinkedList<MimeRen.wcf_log_reference.LOG_USA_UsuarioAplicacao> LOG_USA_UsuarioAplicacao {
            get {
                return this.LOG_USA_UsuarioAplicacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.LOG_USA_UsuarioAplicacaoField, value) != true)) {
                    this.LOG_USA_UsuarioAplicacaoField = value;
                    this.RaisePropertyChanged("LOG_USA_UsuarioAplicacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bAlterarSenha {
            get {
                return this.bAlterarSenhaField;
            }
            set {
                if ((this.bAlterarSenhaField.Equals(value) != true)) {
                    this.bAlterarSenhaField = value;
                    this.RaisePropertyChanged("bAlterarSenha");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> iControleGRP {
            get {
                return this.iControleGRPField;
            }
            set {
                if ((this.iControleGRPField.Equals(value) != true)) {
                    this.iControleGRPField = value;
                    this.RaisePropertyChanged("iControleGRP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iControleUSR {
            get {
                return this.iControleUSRField;
            }
            set {
                if ((this.iControleUSRField.Equals(value) != true)) {
                    this.iControleUSRField = value;
                    this.RaisePropertyChanged("iControleUSR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sCelular {
            get {
                return this.sCelularField;
            }
            set {
                if ((object.ReferenceEquals(this.sCelularField, value) != true)) {
                    this.sCelularField = value;
                    this.RaisePropertyChanged("sCelular");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sEmail {
            get {
                return this.sEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.sEmailField, value) != true)) {
                    this.sEmailField = value;
                    this.RaisePropertyChanged("sEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sLogin {
            get {
                return this.sLoginField;
            }
            set {
                if ((object.ReferenceEquals(this.sLoginField, value) != true)) {
                    this.sLoginField = value;
                    this.RaisePropertyChanged("sLogin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sNome {
            get {
                return this.sNomeField;
            }
            set {
                if ((object.ReferenceEquals(this.sNomeField, value) != true)) {
                    this.sNomeField = value;
                    this.RaisePropertyChanged("sNome");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sSenha {
            get {
                return this.sSenhaField;
            }
            set {
                if ((object.ReferenceEquals(this.sSenhaField, value) != true)) {
                    this.sSenhaField = value;
                    this.RaisePropertyChanged("sSenha");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sSituacao {
            get {
                return this.sSituacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.sSituacaoField, value) != true)) {
                    this.sSituacaoField = value;
                    this.RaisePropertyChanged("sSituacao");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LOG_GRP_Grupo", Namespace="http://schemas.datacontract.org/2004/07/FENDARIX_Log_Domain.Model", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class LOG_GRP_Grupo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.LinkedList<MimeRen.wcf_log_reference.LOG_USR_Usuario> LOG_USR_UsuarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int iControleGRPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sDescricaoField;
        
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
        public System.Collections.Generic.LinkedList<MimeRen.wcf_log_reference.LOG_USR_Usuario> LOG_USR_Usuario {
            get {
                return this.LOG_USR_UsuarioField;
            }
            set {
                if ((object.ReferenceEquals(this.LOG_USR_UsuarioField, value) != true)) {
                    this.LOG_USR_UsuarioField = value;
                    this.RaisePropertyChanged("LOG_USR_Usuario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iControleGRP {
            get {
                return this.iControleGRPField;
            }
            set {
                if ((this.iControleGRPField.Equals(value) != true)) {
                    this.iControleGRPField = value;
                    this.RaisePropertyChanged("iControleGRP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sDescricao {
            get {
                return this.sDescricaoField;
            }
            set {
                if ((object.ReferenceEquals(this.sDescricaoField, value) != true)) {
                    this.sDescricaoField = value;
                    this.RaisePropertyChanged("sDescricao");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
