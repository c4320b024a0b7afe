/*
 * Runs the capture of Programa.Main as a separate mono process, one per call, and checks its two
 * output lines: the status, then either a Base64 template or an error message. The NBIOBSP_DEVICE
 * environment variable chooses the device. A temporary file holding finger bytes gives a capture,
 * and a path that does not exist gives the no-reader error with exit code 1.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

namespace SmallParts.Tests
{
    public class BiometriaTests
    {
        // Runs this test assembly as the program (see Programa.Main), with the NITGEN stand-in's
        // "device" (NBIOBSP_DEVICE) holding the scanned finger.
        static int Captura(string arquitetura, string dispositivo, out string[] saida)
        {
            // CodeBase is a file URI, and LocalPath turns it into the path mono needs. The
            // arguments are captura, the architecture and the template format.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + new Uri(typeof(Programa).Assembly.CodeBase).LocalPath + "\" captura " + arquitetura + " MINCONV_TYPE_ISO")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            psi.EnvironmentVariables["NBIOBSP_DEVICE"] = dispositivo;
            using (Process p = Process.Start(psi))
            {
                // All output is read before WaitForExit, so a full pipe cannot block the child
                // process.
                string texto = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // Splits on \n and drops empty entries; the Trim calls in the tests remove any \r
                // left at line ends.
                saida = texto.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                return p.ExitCode;
            }
        }

        [Theory]
        [InlineData("X64")]
        [InlineData("X86")]
        public void CapturaPeloLeitorDevolveTemplate(string arquitetura)
        {
            string dedo = Path.GetTempFileName();
            File.WriteAllBytes(dedo, new byte[] { 7, 1, 9, 4, 2, 8 });
            try
            {
                string[] saida;
                Assert.Equal(0, Captura(arquitetura, dedo, out saida));
                Assert.Equal("Sucess", saida[0].Trim());
                // The second line must be valid Base64 whose bytes start with the requested format
                // name followed by a colon.
                byte[] template = Convert.FromBase64String(saida[1].Trim());
                Assert.StartsWith("MINCONV_TYPE_ISO:", Encoding.ASCII.GetString(template));
            }
            finally
            {
                File.Delete(dedo);
            }
        }

        [Fact]
        public void SemLeitorConectadoRetornaErro()
        {
            string[] saida;
            Assert.Equal(1, Captura("X64", "/nonexistent/leitor", out saida));
            Assert.Equal("Error", saida[0].Trim());
            Assert.Contains("dispositivo de leitura", saida[1]);
        }
    }
}
