/*
 * Builds a fixed-layout error-message header from shared global values, and frees the form's
 * designer components when the form is disposed.
 */
using System;

namespace APCONTA_.Forms
{
    public partial class EntregaLotes : APCONTA_.Forms.MasterBaseForm
    {
        private string MensagemHistoricoEnvioErro()
        {
            // Reads the web service address and the logged-in provider's document number at call
            // time; the version, registration and description labels carry no value.
            return
            "MENSAGEM DE ERRO: " + Environment.NewLine +
            "----------------------------" + Environment.NewLine +
            "Endereço do WEBSERVICE: " + APCONTA_.Utils.RI._Globais.EnderecoFaturamento + Environment.NewLine +
            "VERSÃO DO AP_CONTA: " + Environment.NewLine +
            "Código do prestador: " + APCONTA_.Utils.RI._Globais.PrestadorLogado.sNumeroDocumento + Environment.NewLine +
            "Registro ANS: " + Environment.NewLine +
            "----------------------------" + Environment.NewLine +
            "Descrição do ERRO: " + Environment.NewLine +
            "----------------------------" + Environment.NewLine;
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call, never from a finalizer,
            // and only when any exist.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
