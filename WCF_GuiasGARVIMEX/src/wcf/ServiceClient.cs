namespace WCF_GuiasGARVIMEX.wcf {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceClient : System.ServiceModel.ClientBase<IService>, IService {
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginRegistrarGuiasAlteradasDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndRegistrarGuiasAlteradasDelegate;

        private System.Threading.SendOrPostCallback onRegistrarGuiasAlteradasCompletedDelegate;

        /// <remarks/>
        public event System.EventHandler<RegistrarGuiasAlteradasCompletedEventArgs> RegistrarGuiasAlteradasCompleted;

        /// <remarks/>
        public ServiceClient() {
        }
        
        /// <remarks/>
        public ServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public ServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public ServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public ServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public bool RegistrarGuiasAlteradas(System.Collections.Generic.List<GuiaGARVIMEX> Guias) {
            return base.Channel.RegistrarGuiasAlteradas(Guias);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRegistrarGuiasAlteradas(System.Collections.Generic.List<GuiaGARVIMEX> Guias, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegistrarGuiasAlteradas(Guias, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndRegistrarGuiasAlteradas(System.IAsyncResult result) {
            return base.Channel.EndRegistrarGuiasAlteradas(result);
        }
        
        private System.IAsyncResult OnBeginRegistrarGuiasAlteradas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.List<GuiaGARVIMEX> Guias = ((System.Collections.Generic.List<GuiaGARVIMEX>)(inValues[0]));
            return this.BeginRegistrarGuiasAlteradas(Guias, callback, asyncState);
        }
        
        private object[] OnEndRegistrarGuiasAlteradas(System.IAsyncResult result) {
            bool retVal = this.EndRegistrarGuiasAlteradas(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRegistrarGuiasAlteradasCompleted(object state) {
            if ((this.RegistrarGuiasAlteradasCompleted != null)) {
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                this.RegistrarGuiasAlteradasCompleted(this, new RegistrarGuiasAlteradasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void RegistrarGuiasAlteradasAsync(System.Collections.Generic.List<GuiaGARVIMEX> Guias) {
            this.RegistrarGuiasAlteradasAsync(Guias, null);
        }
        
        /// <remarks/>
        public void RegistrarGuiasAlteradasAsync(System.Collections.Generic.List<GuiaGARVIMEX> Guias, object userState) {
            if ((this.onBeginRegistrarGuiasAlteradasDelegate == null)) {
                this.onBeginRegistrarGuiasAlteradasDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginRegistrarGuiasAlteradas);
            }
            if ((this.onEndRegistrarGuiasAlteradasDelegate == null)) {
                this.onEndRegistrarGuiasAlteradasDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndRegistrarGuiasAlteradas);
            }
            if ((this.onRegistrarGuiasAlteradasCompletedDelegate == null)) {
                this.onRegistrarGuiasAlteradasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegistrarGuiasAlteradasCompleted);
            }
            base.InvokeAsync(this.onBeginRegistrarGuiasAlteradasDelegate, new object[] {
                        Guias}, this.onEndRegistrarGuiasAlteradasDelegate, this.onRegistrarGuiasAlteradasCompletedDelegate, userState);
        }
    }
}
