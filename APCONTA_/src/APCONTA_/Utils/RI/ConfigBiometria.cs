/*
 * Copies the biometric reader DLLs that ship beside the executable into _Globais.LocalPath,
 * creating that folder first if needed. The architecture argument selects the BiometriaX86 or
 * BiometriaX64 source folder. Files are overwritten, and any failure is rethrown with a Portuguese
 * message that includes the original detail.
 */
using LeitorBiometrico;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace APCONTA_.Utils.RI
{
    public class ConfigBiometria
    {
        public static void SetDefaultsDLLsBiometria(SystemArchitecture _tipoArquitetura)
        {
            try
            {
                string pathDllsBiometriaStartiss = _Globais.LocalPath;

                DirectoryInfo dir = new DirectoryInfo(pathDllsBiometriaStartiss);
                bool direxists = dir.Exists;
                if (!direxists)
                {
                    Directory.CreateDirectory(pathDllsBiometriaStartiss);
                }

                //diretorio local das dlls da biometria
                var dirAppx64 = Path.Combine(Application.StartupPath, "BiometriaX64");
                //diretorio local das dlls da biometria
                var dirAppx86 = Path.Combine(Application.StartupPath, "BiometriaX86");

                // Both folders are listed before the switch, so a missing folder throws even when
                // the other architecture is chosen. The x64 listing is recursive, so files from
                // subfolders land flat in the target, and a repeated name overwrites the earlier
                // copy.
                var dllsBiometriax64 = Directory.GetFiles(dirAppx64, "*.*", SearchOption.AllDirectories).ToList();
                var dllsBiometriax86 = Directory.GetFiles(dirAppx86, "*.*", SearchOption.TopDirectoryOnly).ToList();

                // SystemArchitecture values other than X86 and X64 copy nothing and raise no
                // error.
                switch (_tipoArquitetura)
                {
                    case SystemArchitecture.X86:
                        foreach (var item in dllsBiometriax86)
                        {
                            var file = new FileInfo(item);
                            // dir's string form is the path it was built from, so each file goes
                            // straight into LocalPath under its own name.
                            file.CopyTo(dir + "\\" + file.Name, true);
                        }
                        break;
                    case SystemArchitecture.X64:
                        foreach (var item in dllsBiometriax64)
                        {
                            var file = new FileInfo(item);
                            file.CopyTo(dir + "\\" + file.Name, true);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception($"Erro ao buscar DLLs da Biometria.\nDetalhes: {ex.Message}");
            }
        }
    }
}
