namespace MimeRen.Library
{
    using System.ServiceModel;
    using MimeRen.wcf_log_reference;

    public static class Service
    {
        /// <summary>
        /// A single client is shared by all callers of this class.
        /// </summary>
        private static WCF_Log_ServiceClient instance = new WCF_Log_ServiceClient();


        public static WCF_Log_ServiceClient GetInstance()
        {
            // A faulted channel cannot be reused in WCF, so a new client is returned instead. That
            // new client is stored and shared, and the faulted one is aborted.
            if (instance == null || instance.State == CommunicationState.Faulted)
            {
                if (instance != null)
                {
                    instance.Abort();
                }
                instance = new WCF_Log_ServiceClient();
                return instance;
            }
            else
            {
                return instance;
            }
        }
    }
}
