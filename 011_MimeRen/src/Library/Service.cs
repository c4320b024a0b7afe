namespace MimeRen.Library
{
    using System.ServiceModel;
    using MimeRen.wcf_log_reference;

    public static class Service
    {
        /// <summary>
        /// A single client is shared by all callers of this class.
        /// </summary>
        private static readonly WCF_Log_ServiceClient instance = new WCF_Log_ServiceClient();


        public static WCF_Log_ServiceClient GetInstance()
        {
            // A faulted channel cannot be reused in WCF, so a new client is returned instead. That
            // new client is not stored, so every later call after a fault builds another one.
            if (instance == null || instance.State == CommunicationState.Faulted)
            {
                return new WCF_Log_ServiceClient();
            }
            else
            {
                return instance;
            }
        }
    }
}
