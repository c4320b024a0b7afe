/*
 * Runs the TISS server executable as a child process on a free loopback port, blocks until its
 * standard output prints a line containing "ouvindo", and then exposes the service address in Url;
 * Dispose ends the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace TissServer.Tests
{
    /// <summary>Starts stubs/TissServer as its own process on a free port, as the README's command does.</summary>
    public sealed class ServidorTiss : IDisposable
    {
        readonly Process _processo;
        public readonly string Url;

        public ServidorTiss()
        {
            // Binding port 0 lets the OS choose a free port; the listener is stopped at once so
            // the server process can bind that port itself.
            var livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();

            // CodeBase, not Location: the test runner may run a shadow copy of this assembly.
            string exe = Path.Combine(Path.GetDirectoryName(new Uri(typeof(ServidorTiss).Assembly.CodeBase).LocalPath), "TissServer.exe");
            bool mono = Type.GetType("Mono.Runtime") != null;
            var inicio = new ProcessStartInfo(mono ? "mono" : exe, (mono ? "\"" + exe + "\" " : "") + porta)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };
            _processo = Process.Start(inicio);
            string linha;
            // A null line means standard output closed, which happens when the server exits before
            // announcing it is listening.
            do linha = _processo.StandardOutput.ReadLine();
            while (linha != null && !linha.Contains("ouvindo"));
            if (linha == null)
                throw new InvalidOperationException("TissServer não iniciou.");
            Url = "http://127.0.0.1:" + porta + "/tiss/v20203/tissLoteGuias.asmx";
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException when the process has already exited; it is
            // ignored so the handle is still disposed.
            try { _processo.Kill(); } catch (InvalidOperationException) { }
            _processo.Dispose();
        }
    }
}
