namespace MimeRen.wcf_log_reference {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LOG_LTE_LoteExcecao", Namespace="http://schemas.datacontract.org/2004/07/TEMPRO_Log_Domain.Model", IsReference=true)]
    [System.SerializableAttribute()]
    public class LOG_LTE_LoteExcecao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MimeRen.wcf_log_reference.LOG_APP_Aplicacao LOG_APP_AplicacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.LinkedList<MimeRen.wcf_log_reference.LOG_EXA_ExcecaoAplicacao> LOG_EXA_ExcecaoAplicacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.LinkedList<MimeRen.wcf_log_reference.LOG_ITL_InteracaoLote> LOG_ITL_InteracaoLoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.LinkedList<MimeRen.wcf_log_reference.LOG_LEE_LogEnvioEmail> LOG_LEE_LogEnvioEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bResolvidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dDataHoraAberturaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dDataHoraResolucaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> iControleAPPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int iControleLTEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sClasseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sDetalhamentoExcecaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sHashField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sMensagemExcecaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sMetodoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sNamespaceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sPrioridadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sTipoExcecaoField;
        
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
        public System.Collections.Generic.LinkedList<MimeRen.wcf_log_reference.LOG_EXA_ExcecaoAplicacao> LOG_EXA_ExcecaoAplicacao {
            get {
                return this.LOG_EXA_ExcecaoAplicacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.LOG_EXA_ExcecaoAplicacaoField, value) != true)) {
                    this.LOG_EXA_ExcecaoAplicacaoField = value;
                    this.RaisePropertyChanged("LOG_EXA_ExcecaoAplicacao");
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
        public bool bResolvido {
            get {
                return this.bResolvidoField;
            }
            set {
                if ((this.bResolvidoField.Equals(value) != true)) {
                    this.bResolvidoField = value;
                    this.RaisePropertyChanged("bResolvido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dDataHoraAbertura {
            get {
                return this.dDataHoraAberturaField;
            }
            set {
                if ((this.dDataHoraAberturaField.Equals(value) != true)) {
                    this.dDataHoraAberturaField = value;
                    this.RaisePropertyChanged("dDataHoraAbertura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> dDataHoraResolucao {
            get {
                return this.dDataHoraResolucaoField;
            }
            set {
                if ((this.dDataHoraResolucaoField.Equals(value) != true)) {
                    this.dDataHoraResolucaoField = value;
                    this.RaisePropertyChanged("dDataHoraResolucao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> iControleAPP {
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
        public int iControleLTE {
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
        public string sClasse {
            get {
                return this.sClasseField;
            }
            set {
                if ((object.ReferenceEquals(this.sClasseField, value) != true)) {
                    this.sClasseField = value;
                    this.RaisePropertyChanged("sClasse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sDetalhamentoExcecao {
            get {
                return this.sDetalhamentoExcecaoField;
            }
            set {
                if ((object.ReferenceEquals(this.sDetalhamentoExcecaoField, value) != true)) {
                    this.sDetalhamentoExcecaoField = value;
                    this.RaisePropertyChanged("sDetalhamentoExcecao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sHash {
            get {
                return this.sHashField;
            }
            set {
                if ((object.ReferenceEquals(this.sHashField, value) != true)) {
                    this.sHashField = value;
                    this.RaisePropertyChanged("sHash");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sMensagemExcecao {
            get {
                return this.sMensagemExcecaoField;
            }
            set {
                if ((object.ReferenceEquals(this.sMensagemExcecaoField, value) != true)) {
                    this.sMensagemExcecaoField = value;
                    this.RaisePropertyChanged("sMensagemExcecao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sMetodo {
            get {
                return this.sMetodoField;
            }
            set {
                if ((object.ReferenceEquals(this.sMetodoField, value) != true)) {
                    this.sMetodoField = value;
                    this.RaisePropertyChanged("sMetodo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sNamespace {
            get {
                return this.sNamespaceField;
            }
            set {
                if ((object.ReferenceEquals(this.sNamespaceField, value) != true)) {
                    this.sNamespaceField = value;
                    this.RaisePropertyChanged("sNamespace");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sPrioridade {
            get {
                return this.sPrioridadeField;
            }
            set {
                if ((object.ReferenceEquals(this.sPrioridadeField, value) != true)) {
                    this.sPrioridadeField = value;
                    this.RaisePropertyChanged("sPrioridade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sTipoExcecao {
            get {
                return this.sTipoExcecaoField;
            }
            set {
                if ((object.ReferenceEquals(this.sTipoExcecaoField, value) != true)) {
                    this.sTipoExcecaoField = value;
                    this.RaisePropertyChanged("sTipoExcecao");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LOG_APP_Aplicacao", Namespace="http://schemas.datacontract.org/2004/07/TEMPRO_Log_Domain.Model", IsReference=true)]
    [System.SerializableAttribute()]
    public class LOG_APP_Aplicacao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.LinkedList<MimeRen.wcf_log_reference.LOG_LTE_LoteExcecao> LOG_LTE_LoteExcecaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.LinkedList<MimeRen.wcf_log_reference.LOG_USA_UsuarioAplicacao> LOG_USA_UsuarioAplicacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int iControleAPPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sCodigoCorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sNomeAplicacaoField;
        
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
        public System.Collections.Generic.LinkedList<MimeRen.wcf_log_reference.LOG_LTE_LoteExcecao> LOG_LTE_LoteExcecao {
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
        public string sCodigoCor {
            get {
                return this.sCodigoCorField;
            }
            set {
                if ((object.ReferenceEquals(this.sCodigoCorField, value) != true)) {
                    this.sCodigoCorField = value;
                    this.RaisePropertyChanged("sCodigoCor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sNomeAplicacao {
            get {
                return this.sNomeAplicacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.sNomeAplicacaoField, value) != true)) {
                    this.sNomeAplicacaoField = value;
                    this.RaisePropertyChanged("sNomeAplicacao");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LOG_EXA_ExcecaoAplicacao", Namespace="http://schemas.datacontract.org/2004/07/TEMPRO_Log_Domain.Model", IsReference=true)]
    [System.SerializableAttribute()]
    public class LOG_EXA_ExcecaoAplicacao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MimeRen.wcf_log_reference.LOG_LTE_LoteExcecao LOG_LTE_LoteExcecaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dDataHoraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int iControleEXAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> iControleLTEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sCodigoPrestadorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sMensagemCustomizadaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sNavegadorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sNomeComputadorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sNomePrestadorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sNumeroIPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sRegistroANSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sSistemaOperacionalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sUsuarioAplicacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sVersaoAplicacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sVersaoSistemaOperacionalField;
        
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
        public System.DateTime dDataHora {
            get {
                return this.dDataHoraField;
            }
            set {
                if ((this.dDataHoraField.Equals(value) != true)) {
                    this.dDataHoraField = value;
                    this.RaisePropertyChanged("dDataHora");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iControleEXA {
            get {
                return this.iControleEXAField;
            }
            set {
                if ((this.iControleEXAField.Equals(value) != true)) {
                    this.iControleEXAField = value;
                    this.RaisePropertyChanged("iControleEXA");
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
        public string sCodigoPrestador {
            get {
                return this.sCodigoPrestadorField;
            }
            set {
                if ((object.ReferenceEquals(this.sCodigoPrestadorField, value) != true)) {
                    this.sCodigoPrestadorField = value;
                    this.RaisePropertyChanged("sCodigoPrestador");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sMensagemCustomizada {
            get {
                return this.sMensagemCustomizadaField;
            }
            set {
                if ((object.ReferenceEquals(this.sMensagemCustomizadaField, value) != true)) {
                    this.sMensagemCustomizadaField = value;
                    this.RaisePropertyChanged("sMensagemCustomizada");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sNavegador {
            get {
                return this.sNavegadorField;
            }
            set {
                if ((object.ReferenceEquals(this.sNavegadorField, value) != true)) {
                    this.sNavegadorField = value;
                    this.RaisePropertyChanged("sNavegador");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sNomeComputador {
            get {
                return this.sNomeComputadorField;
            }
            set {
                if ((object.ReferenceEquals(this.sNomeComputadorField, value) != true)) {
                    this.sNomeComputadorField = value;
                    this.RaisePropertyChanged("sNomeComputador");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sNomePrestador {
            get {
                return this.sNomePrestadorField;
            }
            set {
                if ((object.ReferenceEquals(this.sNomePrestadorField, value) != true)) {
                    this.sNomePrestadorField = value;
                    this.RaisePropertyChanged("sNomePrestador");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sNumeroIP {
            get {
                return this.sNumeroIPField;
            }
            set {
                if ((object.ReferenceEquals(this.sNumeroIPField, value) != true)) {
                    this.sNumeroIPField = value;
                    this.RaisePropertyChanged("sNumeroIP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sRegistroANS {
            get {
                return this.sRegistroANSField;
            }
            set {
                if ((object.ReferenceEquals(this.sRegistroANSField, value) != true)) {
                    this.sRegistroANSField = value;
                    this.RaisePropertyChanged("sRegistroANS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sSistemaOperacional {
            get {
                return this.sSistemaOperacionalField;
            }
            set {
                if ((object.ReferenceEquals(this.sSistemaOperacionalField, value) != true)) {
                    this.sSistemaOperacionalField = value;
                    this.RaisePropertyChanged("sSistemaOperacional");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sUsuarioAplicacao {
            get {
                return this.sUsuarioAplicacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.sUsuarioAplicacaoField, value) != true)) {
                    this.sUsuarioAplicacaoField = value;
                    this.RaisePropertyChanged("sUsuarioAplicacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sVersaoAplicacao {
            get {
                return this.sVersaoAplicacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.sVersaoAplicacaoField, value) != true)) {
                    this.sVersaoAplicacaoField = value;
                    this.RaisePropertyChanged("sVersaoAplicacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sVersaoSistemaOperacional {
            get {
                return this.sVersaoSistemaOperacionalField;
            }
            set {
                if ((object.ReferenceEquals(this.sVersaoSistemaOperacionalField, value) != true)) {
                    this.sVersaoSistemaOperacionalField = value;
                    this.RaisePropertyChanged("sVersaoSistemaOperacional");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LOG_ITL_InteracaoLote", Namespace="http://schemas.datacontract.org/2004/07/TEMPRO_Log_Domain.Model", IsReference=true)]
    [System.SerializableAttribute()]
    public class LOG_ITL_InteracaoLote : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MimeRen.wcf_log_reference.LOG_LTE_LoteExcecao LOG_LTE_LoteExcecaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MimeRen.wcf_log_reference.LOG_USR_Usuario LOG_USR_UsuarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dDataInteracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int iControleITLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> iControleLTEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> iControleUSRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> iWorkItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sComentarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sStatusField;
        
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
        public System.DateTime dDataInteracao {
            get {
                return this.dDataInteracaoField;
            }
            set {
                if ((this.dDataInteracaoField.Equals(value) != true)) {
                    this.dDataInteracaoField = value;
                    this.RaisePropertyChanged("dDataInteracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iControleITL {
            get {
                return this.iControleITLField;
            }
            set {
                if ((this.iControleITLField.Equals(value) != true)) {
                    this.iControleITLField = value;
                    this.RaisePropertyChanged("iControleITL");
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
        public System.Nullable<int> iWorkItem {
            get {
                return this.iWorkItemField;
            }
            set {
                if ((this.iWorkItemField.Equals(value) != true)) {
                    this.iWorkItemField = value;
                    this.RaisePropertyChanged("iWorkItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sComentario {
            get {
                return this.sComentarioField;
            }
            set {
                if ((object.ReferenceEquals(this.sComentarioField, value) != true)) {
                    this.sComentarioField = value;
                    this.RaisePropertyChanged("sComentario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sStatus {
            get {
                return this.sStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.sStatusField, value) != true)) {
                    this.sStatusField = value;
                    this.RaisePropertyChanged("sStatus");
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
