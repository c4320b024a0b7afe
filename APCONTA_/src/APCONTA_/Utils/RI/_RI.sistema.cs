using System;
using System.IO;
using System.Net;
using System.Text;
using APCONTA_.DTO.Sistema;
using Newtonsoft.Json;

namespace APCONTA_.Utils.RI
{
    /// <summary>
    /// The members of _RI that the start's update-server calls use (MenuPrincipalForm.RunScript), written from their caller.
    /// </summary>
    public static partial class _RI
    {
        /// <summary>
        /// Asks the update server (URL_ATUALIZACAO_APPS + "script") for the script of this prestador and product;
        /// null when it has none.
        /// </summary>
        public static RunScriptDTO GetRunSript(SolicitaScriptDTO solicitacao)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(GetAppSettings("URL_ATUALIZACAO_APPS").TrimEnd('/') + "/script");
            request.Method = "POST";
            request.ContentType = "application/json";
            request.Timeout = 10000;
            if ("SIM".Equals(_Globais.vg_proxy_ativo)) request.Proxy = _Globais.retorna_proxy_rede();
            byte[] corpo = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(solicitacao));
            using (Stream s = request.GetRequestStream()) s.Write(corpo, 0, corpo.Length);
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                return JsonConvert.DeserializeObject<RunScriptDTO>(reader.ReadToEnd());
        }

        /// <summary>Runs the SQL script on the program's database, in one transaction.</summary>
        public static void RunScript(string script)
        {
            using (var conexao = new Dominio.Models.Conexao())
                conexao.Database.ExecuteSqlCommand(System.Data.Entity.TransactionalBehavior.EnsureTransaction, script);
        }
    }
}
