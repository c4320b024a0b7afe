// STAND-IN: replaces the remote WCF log service (contract IWCF_Log_Service, namespace http://tempuri.org/,
// SOAP 1.1 over basicHttpBinding) that 011 MimeRen's LogProxy/LogUtils call. Only the operations the
// program reaches are here: RegistrarLog (stores each exception and lote it receives, one JSON line per
// call, in <pasta>/registros.jsonl) and ObterParametro (the SMTP parameters of the log e-mail, taken from
// this program's appSettings SMTP_HOST, SMTP_PORTA, SMTP_USUARIO, SMTP_SENHA, SMTP_DE).
// Run: mono ServicoLog.exe [endereco] [pasta]   (default http://127.0.0.1:18733/WCF_Log_Service.svc, ./ServicoLog)
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ServicoLog
{
    [ServiceContract(Namespace = "http://tempuri.org/", Name = "IWCF_Log_Service")]
    public interface IServicoLog
    {
        [OperationContract(Action = "http://tempuri.org/IWCF_Log_Service/RegistrarLog", ReplyAction = "http://tempuri.org/IWCF_Log_Service/RegistrarLogResponse")]
        void RegistrarLog(string exception, string lote);

        [OperationContract(Action = "http://tempuri.org/IWCF_Log_Service/ObterParametro", ReplyAction = "http://tempuri.org/IWCF_Log_Service/ObterParametroResponse")]
        string ObterParametro();
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class Servico : IServicoLog
    {
        public const string EnderecoPadrao = "http://127.0.0.1:18733/WCF_Log_Service.svc";
        private readonly string _arquivo;

        public Servico(string pasta)
        {
            Directory.CreateDirectory(pasta);
            _arquivo = Path.Combine(pasta, "registros.jsonl");
        }

        public string Arquivo
        {
            get { return _arquivo; }
        }

        public void RegistrarLog(string exception, string lote)
        {
            // Both arguments are JSON texts; a malformed one is refused as a fault, so the client falls back.
            JObject registro = new JObject
            {
                ["dDataRecebimento"] = DateTime.Now,
                ["exception"] = JObject.Parse(exception),
                ["lote"] = JObject.Parse(lote)
            };
            lock (this)
            {
                File.AppendAllText(_arquivo, registro.ToString(Formatting.None) + Environment.NewLine);
            }
        }

        public string ObterParametro()
        {
            string host = ConfigurationManager.AppSettings["SMTP_HOST"];
            if (string.IsNullOrEmpty(host))
                return JsonConvert.SerializeObject(new { Sucesso = false, Mensagem = "Parâmetros de log não cadastrados.", Retorno = (object)null });
            string porta = ConfigurationManager.AppSettings["SMTP_PORTA"];
            return JsonConvert.SerializeObject(new
            {
                Sucesso = true,
                Mensagem = "",
                Retorno = new
                {
                    iControlePLO = 1,
                    sHost = host,
                    sPort = string.IsNullOrEmpty(porta) ? (int?)null : int.Parse(porta),
                    sUserName = ConfigurationManager.AppSettings["SMTP_USUARIO"],
                    sPassword = ConfigurationManager.AppSettings["SMTP_SENHA"],
                    sFrom = ConfigurationManager.AppSettings["SMTP_DE"]
                }
            });
        }

        /// <summary>Opens the service at endereco (basicHttpBinding).</summary>
        public static ServiceHost Iniciar(Servico servico, string endereco)
        {
            ServiceHost host = new ServiceHost(servico);
            host.AddServiceEndpoint(typeof(IServicoLog), new BasicHttpBinding(), endereco);
            host.Open();
            return host;
        }
    }

    public static class Programa
    {
        public static void Main(string[] args)
        {
            string endereco = args.Length > 0 ? args[0] : Servico.EnderecoPadrao;
            string pasta = args.Length > 1 ? args[1] : "ServicoLog";
            Servico servico = new Servico(pasta);
            ServiceHost host = Servico.Iniciar(servico, endereco);
            Console.WriteLine("Serviço de log em " + endereco + ", registros em " + servico.Arquivo);
            new ManualResetEvent(false).WaitOne();
            host.Close();
        }
    }
}
