namespace WCF_GuiasGARVIMEX.wcf {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://guias-service.example/Service.svc", ConfigurationName="wcf.IService")]
    public interface IService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://guias-service.example/Service.svc/IService/RegistrarGuiasAlteradas", ReplyAction="http://guias-service.example/Service.svc/IService/RegistrarGuiasAlteradasResponse")]
        bool RegistrarGuiasAlteradas(System.Collections.Generic.List<GuiaGARVIMEX> Guias);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://guias-service.example/Service.svc/IService/RegistrarGuiasAlteradas", ReplyAction="http://guias-service.example/Service.svc/IService/RegistrarGuiasAlteradasResponse")]
        System.IAsyncResult BeginRegistrarGuiasAlteradas(System.Collections.Generic.List<GuiaGARVIMEX> Guias, System.AsyncCallback callback, object asyncState);
        
        bool EndRegistrarGuiasAlteradas(System.IAsyncResult result);
    }
}
