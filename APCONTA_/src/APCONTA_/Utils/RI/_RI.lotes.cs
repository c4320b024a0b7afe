using System;
using System.Net;
using System.Text;

namespace APCONTA_.Utils.RI
{
    /// <summary>
    /// The member of _RI that the menu's lote regeneration calls (MenuPrincipalForm.ResetaGuiasGeracao), written from it.
    /// </summary>
    public static partial class _RI
    {
        /// <summary>
        /// Reports a regeneration of lotes (LotesGeradosDTO as JSON) to the update server's API (URL_ATUALIZACAO_APPS, as
        /// Bloqueio's prestador check), resource "lotesGeracao". A server that can't be reached throws: the caller's catch
        /// decides.
        /// </summary>
        public static void SendWebServiceLotesGeracao(string json)
        {
            string url = GetAppSettings("URL_ATUALIZACAO_APPS");
            if (string.IsNullOrEmpty(url)) throw new InvalidOperationException("Endereço do servidor de atualização não informado.");
            using (var cliente = new WebClient { Encoding = Encoding.UTF8 })
            {
                cliente.Headers[HttpRequestHeader.ContentType] = "application/json";
                cliente.UploadString(url.TrimEnd('/') + "/lotesGeracao", json);
            }
        }
    }
}
