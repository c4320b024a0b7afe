// Stand-in for the update server that the program's update client (stubs/Atualizador) and _RI.GetRunSript call:
// plain JSON over HTTP on 127.0.0.1. It installs nothing and decides nothing on its own; it answers from its folder:
//   versoes/   one entry (file or folder) per version it holds, named by the version (1.0.0.2): the newest is announced
//   scripts/   <n>.sql: the script of version n (the highest n is handed out); empty by default
//   bloqueados.txt   lines "registroANS;codigoPrestador" of the prestadores it blocks; none by default
// Requests:
//   GET  /?produto=..&versao=..  the newest version it holds (plain text, empty when it holds none)
//   POST /api/versao             the same, as a JSON string
//   POST /api/prestador          {RegistroANS, CodigoPrestador, IdentificacaoProduto} -> true (allowed) / false (blocked)
//   POST /api/script             {sChaveAplicativo, sCodPrestador, sRegistroANS} -> RunScriptDTO of the newest script, or null
//   POST /api/<other>            the body is stored as a line of <other>.jsonl (installation report, lotes) -> true
// Usage: AtualizadorServidor.exe [port=8095] [folder=./dados]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace AtualizadorServidor
{
    public static class Program
    {
        static string pasta;
        static readonly JavaScriptSerializer json = new JavaScriptSerializer();

        public static void Main(string[] args)
        {
            int porta = args.Length > 0 ? int.Parse(args[0]) : 8095;
            pasta = Path.GetFullPath(args.Length > 1 ? args[1] : "dados");
            Directory.CreateDirectory(Path.Combine(pasta, "versoes"));
            Directory.CreateDirectory(Path.Combine(pasta, "scripts"));
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + porta + "/");
            listener.Start();
            Console.WriteLine("AtualizadorServidor em http://127.0.0.1:" + porta + "/ (pasta " + pasta + ")");
            while (true)
            {
                HttpListenerContext contexto = listener.GetContext();
                try { Responder(contexto); }
                catch (Exception ex) { Escrever(contexto.Response, 500, ex.Message); }
            }
        }

        static void Responder(HttpListenerContext contexto)
        {
            string recurso = contexto.Request.Url.AbsolutePath.Trim('/');
            if (contexto.Request.HttpMethod == "GET")
            {
                Escrever(contexto.Response, 200, UltimaVersao() ?? "");
                return;
            }
            string corpo;
            using (var leitor = new StreamReader(contexto.Request.InputStream, Encoding.UTF8)) corpo = leitor.ReadToEnd();
            if (recurso.StartsWith("api/")) recurso = recurso.Substring(4);
            switch (recurso)
            {
                case "versao":
                    Escrever(contexto.Response, 200, json.Serialize(UltimaVersao() ?? ""));
                    break;
                case "prestador":
                    var prestador = json.Deserialize<Dictionary<string, object>>(corpo);
                    string chave = prestador["RegistroANS"] + ";" + prestador["CodigoPrestador"];
                    string arquivo = Path.Combine(pasta, "bloqueados.txt");
                    bool bloqueado = File.Exists(arquivo) && File.ReadAllLines(arquivo).Any(l => l.Trim() == chave);
                    Escrever(contexto.Response, 200, bloqueado ? "false" : "true");
                    break;
                case "script":
                    var pedido = json.Deserialize<Dictionary<string, object>>(corpo);
                    var scripts = Directory.GetFiles(Path.Combine(pasta, "scripts"), "*.sql")
                        .Select(f => new { Arquivo = f, Versao = int.TryParse(Path.GetFileNameWithoutExtension(f), out int v) ? v : -1 })
                        .Where(s => s.Versao >= 0).OrderBy(s => s.Versao).ToList();
                    if (scripts.Count == 0) { Escrever(contexto.Response, 200, "null"); break; }
                    var ultimo = scripts.Last();
                    Escrever(contexto.Response, 200, json.Serialize(new Dictionary<string, object>
                    {
                        { "iVersao", ultimo.Versao }, { "sChaveAplicativo", pedido["sChaveAplicativo"] },
                        { "sCodPrestador", pedido["sCodPrestador"] }, { "sRegistroANS", pedido["sRegistroANS"] },
                        { "sScript", File.ReadAllText(ultimo.Arquivo) }
                    }));
                    break;
                default:
                    File.AppendAllText(Path.Combine(pasta, recurso.Replace('/', '_') + ".jsonl"), corpo.Replace("\n", " ") + "\n");
                    Escrever(contexto.Response, 200, "true");
                    break;
            }
        }

        /// <summary>The highest version named in versoes/, or null when it holds none.</summary>
        static string UltimaVersao()
        {
            return Directory.GetFileSystemEntries(Path.Combine(pasta, "versoes"))
                .Select(Path.GetFileName)
                .Where(n => Version.TryParse(n, out _))
                .OrderBy(n => Version.Parse(n)).LastOrDefault();
        }

        static void Escrever(HttpListenerResponse resposta, int status, string texto)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(texto);
            resposta.StatusCode = status;
            resposta.ContentType = "application/json; charset=utf-8";
            resposta.OutputStream.Write(bytes, 0, bytes.Length);
            resposta.Close();
        }
    }
}
