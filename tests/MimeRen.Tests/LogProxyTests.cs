/*
 * Tests that LogProxy.RegistrarLog delivers an error either to a WCF log service hosted in the
 * test at the client endpoint address from App.config, or, when nothing answers there, to .txt
 * files in the log folder passed with each call. Each test tags its data with a fresh GUID so it
 * can find its own record among shared files and lines. Aguardar polls for that record, so it may
 * be written after RegistrarLog returns. Temporary folders and the hosted service are cleaned up
 * in finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Threading;
using MimeRen;
using MimeRen.Library;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MimeRen.Tests
{
    public class LogProxyTests
    {
        /// <summary>
        /// Throws and catches for real, so the inner InvalidOperationException carries a stack
        /// trace and supplies the message and type checked later as sMensagemLTE and sTypeLTE.
        /// </summary>
        static Exception ErroLancado(string mensagem)
        {
            try
            {
                throw new InvalidOperationException(mensagem);
            }
            catch (Exception erro)
            {
                // As MasterBaseForm.Logar sends it: the error wrapped in an exception with a blank message.
                return new Exception(" ", erro);
            }
        }

        /// <summary>
        /// Calls ler up to 300 times with 100 ms pauses, about 30 seconds, and returns its first
        /// non-null result; after that it returns null, so the caller's Assert.NotNull fails
        /// instead of waiting for ever.
        /// </summary>
        static string Aguardar(Func<string> ler)
        {
            for (int i = 0; i < 300; i++)
            {
                string texto = ler();
                if (texto != null)
                    return texto;
                Thread.Sleep(100);
            }
            return null;
        }

        // The address LogProxy's client takes from App.config.
        static string EnderecoDoCliente()
        {
            ClientSection cliente = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            // Takes endpoint 0, the first configured one; with no client endpoint in the config
            // this throws before the test does anything.
            return cliente.Endpoints[0].Address.ToString();
        }

        static string PastaTemporaria()
        {
            // A GUID in "N" form is 32 hex digits with no dashes, so each call gets its own folder
            // and repeated runs do not share files.
            string pasta = Path.Combine(Path.GetTempPath(), "mimeren_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            return pasta;
        }

        [Fact]
        public void RegistrarLogChegaAoServicoLocalQueGuardaOErro()
        {
            string marca = Guid.NewGuid().ToString("N");
            string pastaServico = PastaTemporaria();
            // The service writes what it receives under pastaServico; servico.Arquivo is the file
            // polled below.
            ServicoLog.Servico servico = new ServicoLog.Servico(pastaServico);
            // Listening at the client's configured address makes RegistrarLog reach this process.
            ServiceHost host = ServicoLog.Servico.Iniciar(servico, EnderecoDoCliente());
            try
            {
                // iCodigoAplicacao 7 is expected back as lote.iControleAPP, and no user is set, so
                // sUsuarioAplicacao is expected to come back as DESCONHECIDO.
                LogProxy.RegistrarLog(new LogError { iCodigoAplicacao = 7, sNomePrestador = "Prestador " + marca, sVersaoAplicacao = "1.0" },
                    ErroLancado("falha " + marca), PastaTemporaria());

                // Reads the file only once it exists and keeps the first line containing the tag;
                // each line is parsed as one JSON record.
                string linha = Aguardar(() => File.Exists(servico.Arquivo) ? File.ReadAllLines(servico.Arquivo).FirstOrDefault(l => l.Contains(marca)) : null);
                Assert.NotNull(linha);
                JObject registro = JObject.Parse(linha);
                Assert.Equal("Prestador " + marca, (string)registro["exception"]["sNomePrestador"]);
                Assert.Equal("DESCONHECIDO", (string)registro["exception"]["sUsuarioAplicacao"]);
                Assert.Equal(7, (int)registro["lote"]["iControleAPP"]);
                Assert.Equal("falha " + marca, (string)registro["lote"]["sMensagemLTE"]);
                Assert.Equal("InvalidOperationException", (string)registro["lote"]["sTypeLTE"]);
                Assert.Equal("CRITICA", (string)registro["lote"]["sPrioridadeLTE"]);
            }
            finally
            {
                // Closing the host frees the address, so tests that host nothing find no service
                // there.
                host.Close();
                Directory.Delete(pastaServico, true);
            }
        }

        [Fact]
        public void ComServicoForaDoArGravaArquivoDeLogLocal()
        {
            string marca = Guid.NewGuid().ToString("N");
            string pastaLog = PastaTemporaria();
            try
            {
                // No service is hosted here, so the error has to land in pastaLog as a .txt file.
                LogProxy.RegistrarLog(new LogError { sNomePrestador = "Prestador " + marca, sCodigoPrestador = "123" }, ErroLancado("falha " + marca), pastaLog);

                // Scans every .txt file, because the proxy chooses the file name, and keeps the
                // first whose text contains the tag.
                string texto = Aguardar(() => Directory.GetFiles(pastaLog, "*.txt").Select(File.ReadAllText).FirstOrDefault(t => t.Contains(marca)));
                Assert.NotNull(texto);
                // Checks the fixed-width label layout of the local file.
                Assert.Contains("Nome do Prestador     : Prestador " + marca, texto);
                Assert.Contains("Erro Secundário", texto);
            }
            finally
            {
                Directory.Delete(pastaLog, true);
            }
        }

        /// <summary>
        /// Each RegistrarLog with the service down writes its error once to the local log, also after earlier calls.
        /// </summary>
        [Fact]
        public void ChamadasSeguidasGravamCadaErroUmaVez()
        {
            string pastaLog = PastaTemporaria();
            try
            {
                // Three distinct tags go into the same folder in turn, so each later call can be
                // checked against the records of the earlier ones.
                foreach (string marca in new[] { Guid.NewGuid().ToString("N"), Guid.NewGuid().ToString("N"), Guid.NewGuid().ToString("N") })
                {
                    LogProxy.RegistrarLog(new LogError { sNomePrestador = "Prestador " + marca }, ErroLancado("falha " + marca), pastaLog);
                    Assert.NotNull(Aguardar(() => Directory.GetFiles(pastaLog, "*.txt").Select(File.ReadAllText).FirstOrDefault(t => t.Contains(marca))));
                    // Waits half a second after the first sighting, so a late second write of the
                    // same error would show up in the count.
                    Thread.Sleep(500);
                    string todos = string.Concat(Directory.GetFiles(pastaLog, "*.txt").Select(File.ReadAllText));
                    // Counts the provider name over all files together and requires exactly one.
                    // The tag holds only hex digits, so the pattern needs no regex escaping.
                    Assert.Single(System.Text.RegularExpressions.Regex.Matches(todos, "Prestador " + marca).Cast<System.Text.RegularExpressions.Match>());
                }
            }
            finally
            {
                Directory.Delete(pastaLog, true);
            }
        }

        /// <summary>
        /// A RegistrarLog whose payloads cannot be built (no LogError) writes its failure to its own folder, without a previous call's data.
        /// </summary>
        [Fact]
        public void ErroAoMontarOLogGravaNaPastaDestaChamada()
        {
            string marca = Guid.NewGuid().ToString("N");
            string pastaAnterior = PastaTemporaria();
            string pastaLog = PastaTemporaria();
            try
            {
                // A successful first call into another folder gives the proxy a previous call
                // whose data must not appear in the next one.
                LogProxy.RegistrarLog(new LogError { sNomePrestador = "Prestador " + marca }, ErroLancado("falha " + marca), pastaAnterior);
                Assert.NotNull(Aguardar(() => Directory.GetFiles(pastaAnterior, "*.txt").Select(File.ReadAllText).FirstOrDefault(t => t.Contains(marca))));

                // A null LogError makes building the payloads fail with a NullReferenceException,
                // and that failure is what must be logged in pastaLog.
                LogProxy.RegistrarLog(null, ErroLancado("outra falha"), pastaLog);

                // Read at once, without Aguardar, so this failure must be on disk by the time
                // RegistrarLog returns.
                string texto = string.Concat(Directory.GetFiles(pastaLog, "*.txt").Select(File.ReadAllText));
                Assert.Contains("Tipo      : NullReferenceException", texto);
                Assert.DoesNotContain(marca, texto);
            }
            finally
            {
                Directory.Delete(pastaAnterior, true);
                Directory.Delete(pastaLog, true);
            }
        }
    }
}
