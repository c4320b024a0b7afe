/*
 * Builds a WCF client for the guias service and uses it to send a list of guias. ServiceClientWCF
 * reads the endpoint URL from app settings, falling back to a fixed address, and attaches a UPN
 * identity taken from the current Windows user. It configures a WSHttpBinding with security off
 * and very large quotas. RegistraGuiasErro builds a fresh client for each call, sends the list,
 * then closes or aborts the client.
 */
using System;
using WCF_GuiasGARVIMEX.wcf;
using System.Collections.Generic;
using System.ServiceModel.Description;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Diagnostics;

namespace WCF_GuiasGARVIMEX
{
    public class Service
    {
        /// <summary>
        /// Returns null instead of throwing when anything in setup fails, so callers must check for
        /// null before use.
        /// </summary>
        private ServiceClient ServiceClientWCF()
        {
            EndpointIdentity identity;
            Uri enderecoWCF;
            EndpointAddress address;
            ServiceClient WCFClient;

            try
            {
                // Indentity para o endereço
                identity = EndpointIdentity.CreateUpnIdentity(WindowsIdentity.GetCurrent().Name);
                // Endereço da WCF de GuiasGARVIMEX
                enderecoWCF = new Uri(System.Configuration.ConfigurationManager.AppSettings["URL_WCF_GUIAS"] ?? "http://guias-service.example/Service.svc");
                // Endereço da comunicação
                address = new EndpointAddress(enderecoWCF, identity);

                // Configurações da comunicação
                WSHttpBinding binding = new System.ServiceModel.WSHttpBinding();
                binding.Name = "WSHttpBinding";
                binding.CloseTimeout = System.TimeSpan.Parse("00:02:00");
                binding.OpenTimeout = System.TimeSpan.Parse("00:02:00");
                binding.ReceiveTimeout = System.TimeSpan.Parse("00:10:00");
                binding.SendTimeout = System.TimeSpan.Parse("00:02:00");
                binding.BypassProxyOnLocal = false;
                binding.TransactionFlow = false;
                binding.HostNameComparisonMode = System.ServiceModel.HostNameComparisonMode.StrongWildcard;
                // 2147483647 is int.MaxValue, so messages and buffer pools up to about 2 GB are
                // accepted.
                binding.MaxBufferPoolSize = long.Parse("2147483647");
                binding.MaxReceivedMessageSize = long.Parse("2147483647");
                binding.MessageEncoding = System.ServiceModel.WSMessageEncoding.Text;
                binding.UseDefaultWebProxy = true;
                // Allows XML nested up to 128 levels deep; the remaining reader quotas are raised
                // to int.MaxValue.
                binding.ReaderQuotas.MaxDepth = 128;
                binding.ReaderQuotas.MaxStringContentLength = int.Parse("2147483647");
                binding.ReaderQuotas.MaxArrayLength = 2147483647;
                binding.ReaderQuotas.MaxBytesPerRead = 2147483647;
                binding.ReaderQuotas.MaxNameTableCharCount = 2147483647;
                binding.AllowCookies = false;
                // With Mode set to None, the Message security settings that follow are not applied
                // by this binding.
                binding.Security.Mode = System.ServiceModel.SecurityMode.None;
                binding.Security.Message.ClientCredentialType = System.ServiceModel.MessageCredentialType.None;
                binding.Security.Message.NegotiateServiceCredential = false;
                binding.Security.Message.EstablishSecurityContext = false;

                // Client para comunicar com a WCF
                WCFClient = new ServiceClient(binding, address);

            }
            catch (Exception ex)
            {
                // The error only goes to the trace log, and the caller just sees a null client.
                Trace.TraceError(ex.ToString());
                WCFClient = null;
            }

            return WCFClient;
        }

        public bool RegistraGuiasErro(List<GuiaGARVIMEX> Guias)
        {
            try
            {
                ServiceClient client = ServiceClientWCF();
                if (client != null)
                {
                    try
                    {
                        return client.RegistrarGuiasAlteradas(Guias);
                    }
                    finally
                    {
                        // The return value is already computed when this runs. A faulted channel
                        // cannot be closed, so it is aborted, and Close failures also fall back to
                        // Abort.
                        if (client.State == CommunicationState.Faulted)
                            client.Abort();
                        else
                            try { client.Close(); }
                            catch (CommunicationException) { client.Abort(); }
                            catch (TimeoutException) { client.Abort(); }
                    }
                }
                else
                {
                    // Reached when the client could not be built, which looks the same to callers
                    // as the service returning false.
                    return false;
                }
            }
            catch (Exception error)
            {
                throw error;
            }
        }
    }
}
