/*
 * Captures a biometric template by loading an architecture-specific assembly at run time and
 * calling into it through reflection. Start picks the X86 or X64 folder beside the executable,
 * finds an executor type and a response type there by their simple names, and invokes the
 * executor's Start with a fresh response object and the chosen format as a string. That response
 * object is then read back by property name, and its Value or Error is copied into the caller's
 * RespostaBiometria. The format enum crosses into the module only as its member name, so renaming
 * a member changes what the module receives.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LeitorBiometrico
{
    public class EnumArquitetura
    {
    }
    public class Leitor : IDisposable
    {
        /// <summary>
        /// Leitor declares no fields, so Dispose releases nothing and only calls
        /// GC.SuppressFinalize.
        /// </summary>
        public void Dispose()
        {
            if(this!=null)
                GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns true only when the loaded Start returns true. _resposta must not be null,
        /// because both the success path and the catch block assign to it. A tipoArquitetura that
        /// matches no case, such as 0, returns false and leaves _resposta unchanged.
        /// </summary>
        public bool Start(ref RespostaBiometria _resposta, SystemArchitecture tipoArquitetura,
            PadraoBiometria padrao = PadraoBiometria.MINCONV_TYPE_ISO)
        {
            try
            {
                switch (tipoArquitetura)
                {
                    case SystemArchitecture.X86:
                        {

                            // The member name is sent, not its number: MINCONV_TYPE_ISO becomes
                            // "MINCONV_TYPE_ISO".
                            string _tipo = padrao.ToString();
                            // The path is resolved against the executable's folder, not the
                            // working directory, giving <startup>\BiometriaX86\BiometriaX86.dll.
                            System.Reflection.Assembly _leitorx86 =
                                         System.Reflection.Assembly.LoadFrom(Path.Combine(Application.StartupPath, "BiometriaX86", "BiometriaX86.dll"));


                            // The type and the method are each the first match by simple name. A
                            // missing name makes FirstOrDefault return null, and the chained call
                            // then throws inside the try.
                            var _method = _leitorx86.GetTypes().Where(t => t.Name.Equals("BiometriaExecuteX86")).FirstOrDefault().GetMethods().Where(t => t.Name.Equals("Start")).FirstOrDefault();
                            // This response object is both passed to Invoke and read afterwards,
                            // so the module reports its result by filling it in.
                            var _Resposta = Activator.CreateInstance(_leitorx86.GetTypes().Where(t => t.Name.Equals("RespostaBiometriaX86")).FirstOrDefault());
                            // A separate executor instance is created just for this call. An
                            // exception thrown by the target arrives wrapped in a
                            // TargetInvocationException, and the catch stores that wrapper with
                            // the real cause as its InnerException.
                            if ((bool)_method.Invoke(
                                Activator.CreateInstance(_leitorx86.GetTypes().Where(t => t.Name.Equals("BiometriaExecuteX86")).FirstOrDefault()),
                                new object[] { _Resposta, _tipo }))
                            {
                                _resposta.Error = null;
                                _resposta.status = "Sucess";
                                // If Value is not a byte[], the cast throws and the catch turns
                                // the call into a failure.
                                _resposta.Value = (byte[])_Resposta.GetType().GetProperty("Value").GetValue(_Resposta, null);
                                return true;
                            }
                            else
                            {
                                // The "as" cast leaves Error null when the module's Error holds
                                // something other than an Exception.
                                _resposta.Error = _Resposta.GetType().GetProperty("Error").GetValue(_Resposta, null) as Exception;
                                _resposta.status = "Error";
                                _resposta.Value = null;
                                return false;
                            }
                        }
                    // Same sequence as X86, using the BiometriaX64 folder, dll and type names.
                    case SystemArchitecture.X64:
                        {

                            string _tipo = padrao.ToString();
                            System.Reflection.Assembly _leitorx86 =
                                         System.Reflection.Assembly.LoadFrom(Path.Combine(Application.StartupPath, "BiometriaX64", "BiometriaX64.dll"));


                            var _method = _leitorx86.GetTypes().Where(t => t.Name.Equals("BiometriaExecuteX64")).FirstOrDefault().GetMethods().Where(t => t.Name.Equals("Start")).FirstOrDefault();
                            var _Resposta = Activator.CreateInstance(_leitorx86.GetTypes().Where(t => t.Name.Equals("RespostaBiometriaX64")).FirstOrDefault());
                            if ((bool)_method.Invoke(
                                Activator.CreateInstance(_leitorx86.GetTypes().Where(t => t.Name.Equals("BiometriaExecuteX64")).FirstOrDefault()),
                                new object[] { _Resposta, _tipo }))
                            {
                                _resposta.Error = null;
                                _resposta.status = "Sucess";
                                _resposta.Value = (byte[])_Resposta.GetType().GetProperty("Value").GetValue(_Resposta, null);
                                return true;
                            }
                            else
                            {
                                _resposta.Error = _Resposta.GetType().GetProperty("Error").GetValue(_Resposta, null) as Exception;
                                _resposta.status = "Error";
                                _resposta.Value = null;
                                return false;
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                // This catch covers load failures, missing types and members, failed casts and
                // exceptions raised by the module.
                _resposta.Error = ex;
                _resposta.status = "Error";
                _resposta.Value = null;
                return false;
            }
            // Reached only when tipoArquitetura matches neither case.
            return false;
        }
    }
    /// <summary>
    /// Filled by Start: status is "Sucess" or "Error", and Value is set only on success.
    /// </summary>
    public class RespostaBiometria
    {
        public Exception Error { get; set; }
        public string status { get; set; }
        public byte[] Value { get; set; }
    }
    /// <summary>
    /// default(SystemArchitecture) is 0, which matches neither member, so Start returns false.
    /// </summary>
    public enum SystemArchitecture
    {
        X86 = 1,
        X64 = 2
    }

    public enum PadraoBiometria
    {
        MINCONV_TYPE_FDP,
        MINCONV_TYPE_FDU,
        MINCONV_TYPE_FDA,
        MINCONV_TYPE_OLD_FDA,
        MINCONV_TYPE_FDAC,
        MINCONV_TYPE_FIM10_HV,
        MINCONV_TYPE_FIM10_LV,
        MINCONV_TYPE_FIM01_HV,
        MINCONV_TYPE_FIM01_HD,
        MINCONV_TYPE_FELICA,
        MINCONV_TYPE_EXTENSION,
        MINCONV_TYPE_TEMPLATESIZE_32,
        MINCONV_TYPE_TEMPLATESIZE_48,
        MINCONV_TYPE_TEMPLATESIZE_64,
        MINCONV_TYPE_TEMPLATESIZE_80,
        MINCONV_TYPE_TEMPLATESIZE_96,
        MINCONV_TYPE_TEMPLATESIZE_112,
        MINCONV_TYPE_TEMPLATESIZE_128,
        MINCONV_TYPE_TEMPLATESIZE_144,
        MINCONV_TYPE_TEMPLATESIZE_160,
        MINCONV_TYPE_TEMPLATESIZE_176,
        MINCONV_TYPE_TEMPLATESIZE_192,
        MINCONV_TYPE_TEMPLATESIZE_208,
        MINCONV_TYPE_TEMPLATESIZE_224,
        MINCONV_TYPE_TEMPLATESIZE_240,
        MINCONV_TYPE_TEMPLATESIZE_256,
        MINCONV_TYPE_TEMPLATESIZE_272,
        MINCONV_TYPE_TEMPLATESIZE_288,
        MINCONV_TYPE_TEMPLATESIZE_304,
        MINCONV_TYPE_TEMPLATESIZE_320,
        MINCONV_TYPE_TEMPLATESIZE_336,
        MINCONV_TYPE_TEMPLATESIZE_352,
        MINCONV_TYPE_TEMPLATESIZE_368,
        MINCONV_TYPE_TEMPLATESIZE_384,
        MINCONV_TYPE_TEMPLATESIZE_400,
        MINCONV_TYPE_ANSI,
        MINCONV_TYPE_ISO,
        MINCONV_TYPE_MAX,
        /// <summary>
        /// Default of the PADRAO_BIOMETRIA parameter (MenuPrincipalForm). It has no NITGEN export format,
        /// so a capture started with it is refused by the module.
        /// </summary>
        UPEK
    }
}
