/*
 * Hosts in-process a WCF service on the contract of the guias client, then checks that
 * Service.RegistraGuiasErro delivers a guia to it. The endpoint uses WSHttpBinding with no
 * security at the URL_WCF_GUIAS address from App.config. The test reads back what the service kept
 * to compare the guia number.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using WCF_GuiasGARVIMEX.wcf;
using Xunit;

namespace SmallParts.Tests
{
    public class GuiasGarvimexTests
    {
        // Service side of the guias contract (same namespace and actions as WCF_GuiasGARVIMEX.wcf.IService).
        [ServiceContract(Namespace = "http://guias-service.example/Service.svc", Name = "IService")]
        public interface IServicoGuias
        {
            /// <summary>
            /// Action and ReplyAction must equal the client's, or the service would not dispatch
            /// the message to this operation.
            /// </summary>
            [OperationContract(Action = "http://guias-service.example/Service.svc/IService/RegistrarGuiasAlteradas", ReplyAction = "http://guias-service.example/Service.svc/IService/RegistrarGuiasAlteradasResponse")]
            bool RegistrarGuiasAlteradas(List<GuiaGARVIMEX> Guias);
        }

        // Local replacement of the guias service: keeps what it receives.
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
        public class ServicoGuias : IServicoGuias
        {
            /// <summary>
            /// InstanceContextMode.Single makes the object given to ServiceHost answer every call,
            /// so the test can read Recebidas from that same object.
            /// </summary>
            public readonly List<GuiaGARVIMEX> Recebidas = new List<GuiaGARVIMEX>();

            public bool RegistrarGuiasAlteradas(List<GuiaGARVIMEX> Guias)
            {
                Recebidas.AddRange(Guias);
                // Returns true only for a non-empty list, so a true result at the client also
                // shows the list arrived with items in it.
                return Guias.Count > 0;
            }
        }

        [Fact]
        public void RegistraGuiasErroChegaAoServicoLocal()
        {
            ServicoGuias servico = new ServicoGuias();
            WSHttpBinding binding = new WSHttpBinding(SecurityMode.None);
            // Passing an instance to ServiceHost requires the single-instance mode declared on
            // ServicoGuias.
            ServiceHost host = new ServiceHost(servico);
            host.AddServiceEndpoint(typeof(IServicoGuias), binding, System.Configuration.ConfigurationManager.AppSettings["URL_WCF_GUIAS"]);
            host.Open();
            try
            {
                // A short random guia number ties the received item to this call.
                GuiaGARVIMEX guia = new GuiaGARVIMEX { NumeroGuia = "G-" + Guid.NewGuid().ToString("N").Substring(0, 8), RegistroANS = "300001", Lote_Numero = "15", Lote_NumeroNovo = "16", VersaoTISS = "3.02.00" };

                Assert.True(new WCF_GuiasGARVIMEX.Service().RegistraGuiasErro(new List<GuiaGARVIMEX> { guia }));
                Assert.Equal(guia.NumeroGuia, Assert.Single(servico.Recebidas).NumeroGuia);
            }
            finally
            {
                host.Close();
            }
        }
    }
}
