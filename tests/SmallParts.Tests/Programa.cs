using System;
using LeitorBiometrico;

namespace SmallParts.Tests
{
    /// <summary>
    /// Leitor.Start looks for BiometriaX64/ and BiometriaX86/ beside the running program
    /// (Application.StartupPath), so the capture test runs this assembly as a program:
    /// "captura X64|X86 FORMATO" prints the status and the template in Base64.
    /// </summary>
    public static class Programa
    {
        public static int Main(string[] args)
        {
            if (args.Length < 3 || args[0] != "captura")
                return 2;
            RespostaBiometria resposta = new RespostaBiometria();
            using (Leitor leitor = new Leitor())
            {
                bool ok = leitor.Start(ref resposta, (SystemArchitecture)Enum.Parse(typeof(SystemArchitecture), args[1]),
                    (PadraoBiometria)Enum.Parse(typeof(PadraoBiometria), args[2]));
                Console.WriteLine(resposta.status);
                Console.WriteLine(ok ? Convert.ToBase64String(resposta.Value) : resposta.Error?.Message);
                return ok ? 0 : 1;
            }
        }
    }
}
