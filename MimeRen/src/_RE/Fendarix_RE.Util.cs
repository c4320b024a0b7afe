using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Fendarix_RE.Util
{
    /// <summary>
    /// Envelope of every reply of the log service (JSON) and of the local log routines.
    /// </summary>
    public class ObjetoDeRetorno<T>
    {
        public bool Sucesso { get; set; }
        public string Mensagem { get; set; }
        public T Retorno { get; set; }
    }

    /// <summary>
    /// Machine data sent with a log, settings, folders and a per-process "session" store.
    /// </summary>
    public static class Utils
    {
        private static readonly Dictionary<string, object> _sessao = new Dictionary<string, object>();

        public static string NomeComputador
        {
            get { return Environment.MachineName; }
        }

        public static string NomeSistemaOperacional
        {
            get { return Environment.OSVersion.VersionString; }
        }

        public static string TipoSistemaOperacional
        {
            get { return Environment.Is64BitOperatingSystem ? "64 bits" : "32 bits"; }
        }

        public static string IP
        {
            get
            {
                try
                {
                    IPAddress ip = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
                    return ip != null ? ip.ToString() : string.Empty;
                }
                catch (SocketException)
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>Desktop program: there is no browser.</summary>
        public static string NavegadorAtual
        {
            get { return string.Empty; }
        }

        public static string GetAppSettings(string chave)
        {
            return ConfigurationManager.AppSettings[chave];
        }

        public static DirectoryInfo CriarDiretorio(string caminho)
        {
            return Directory.CreateDirectory(caminho);
        }

        public static object Session(string chave)
        {
            lock (_sessao)
            {
                object valor;
                return _sessao.TryGetValue(chave, out valor) ? valor : null;
            }
        }

        public static void SessionAdd(string chave, object valor)
        {
            lock (_sessao)
            {
                _sessao[chave] = valor;
            }
        }
    }
}

namespace Fendarix_RE.DataTable
{
    /// <summary>
    /// Paged table reply of the log service's *DataTable operations (only the type is used here).
    /// </summary>
    public class DataTableRespVO<T>
    {
    }
}
