/*
 * Captures two fingerprints from an NBioBSP reader, checks that they match, and returns the second
 * capture's template in a minutiae format the caller names. Start opens the device and loads a
 * skin resource from beside the assembly. It then gives each capture up to three tries and exports
 * each capture through the Export engine. Finally, it matches the second capture against the
 * first. Every outcome is written into the ref response, and the returned bool mirrors it; the API
 * is disposed on every return path.
 */
using System;
using NITGEN.SDK.NBioBSP;
using System.IO;
using System.Reflection;

namespace BiometriaX64
{
    public class BiometriaExecuteX64
    {
        /// <summary>
        /// The format string must be the exact name of a MINCONV_DATA_TYPE member, because
        /// Enum.Parse is case-sensitive here. It is parsed only after the first capture succeeds,
        /// so an unknown name throws at that point and reaches the catch.
        /// </summary>
        public bool Start(ref RespostaBiometriaX64 _res, string format)
        {
            NBioAPI API = new NBioAPI();

            try
            {
                NBioAPI.Type.WINDOW_OPTION OPTION;
                NBioAPI.Export.EXPORT_DATA EXPORT, Verif;
                bool Result = false;
                byte[] tmp = null;
                short DEVICE_ID = NBioAPI.Type.DEVICE_ID.AUTO;
                NBioAPI.Type.HFIR hNewFIR = null, hStoredFIR = null;
                NBioAPI.Type.MATCH_OPTION_0 _newMatchOption = new NBioAPI.Type.MATCH_OPTION_0();


                // If the device fails to open, the call ends before any capture and reports status
                // Error with a null Value.
                if (API.OpenDevice(NBioAPI.Type.DEVICE_ID.AUTO) != NBioAPI.Error.NONE)
                {
                    _res.Error = new Exception("Erro ao localizar dispositivo de leitura biométrica, verifique se todos os drivers estão instalados e tente novamente.");
                    _res.status = "Error";
                    _res.Value = null;
                    API.CloseDevice(DEVICE_ID);
                    API.Dispose();
                    return false;
                }

               
                // CodeBase is a URI, so LocalPath turns it into a file path and the skin DLL is
                // looked up beside this assembly.
                var assemblyFile = new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath;
             
                API.SetSkinResource(Path.Combine(Path.GetDirectoryName(assemblyFile), "NBSP2Por.dll"));

                API.OpenDevice(NBioAPI.Type.DEVICE_ID.AUTO);

                OPTION = new NBioAPI.Type.WINDOW_OPTION();

                // x is incremented only when a capture fails, so it ends above 3 only if all three
                // tries fail. For example, failures on tries 1, 2 and 3 leave x = 4, while a
                // success on try 2 breaks with x = 2.
                int x = 1;
                for (; x <= 3; x++)
                    if (API.Capture(NBioAPI.Type.FIR_PURPOSE.VERIFY, out hNewFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.TIMEOUT.DEFAULT, null, OPTION) == NBioAPI.Error.NONE)
                        break;

                if (x > 3)
                {
                    _res.Error = new Exception("Erro ao capturar 1ª biometria, limite de tentativas excedido.");
                    _res.status = "Error";
                    _res.Value = null;
                    API.CloseDevice(DEVICE_ID);
                    API.Dispose();
                    return false;
                }

                NBioAPI.Export ExportEngine = new NBioAPI.Export(API);

                NBioAPI.Type.MINCONV_DATA_TYPE MINCONV = (NBioAPI.Type.MINCONV_DATA_TYPE)Enum.Parse(typeof(NBioAPI.Type.MINCONV_DATA_TYPE), format);

                ExportEngine.NBioBSPToFDx(hNewFIR, out EXPORT, MINCONV);
                // Only the first template of the first finger in the export is read.
                var ret = EXPORT.FingerData[0].Template[0].Data;

                x = 1;
                for (; x <= 3; x++)
                    if (API.Capture(NBioAPI.Type.FIR_PURPOSE.VERIFY, out hStoredFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.TIMEOUT.DEFAULT, null, OPTION) == NBioAPI.Error.NONE)
                        break;

                if (x > 3)
                {
                    _res.Error = new Exception("Erro ao capturar 2ª biometria, limite de tentativas excedido.");
                    _res.status = "Error";
                    _res.Value = null;
                    API.CloseDevice(DEVICE_ID);
                    API.Dispose();
                    return false;
                    
                }

                ExportEngine.NBioBSPToFDx(hStoredFIR, out Verif, MINCONV);
                // The bytes handed back on success come from this second capture, not the first.
                tmp = Verif.FingerData[0].Template[0].Data;




                // The second capture's handle is turned into a FIR structure and matched against
                // the first capture's handle using default match options. Result is true only when
                // the two prints agree.
                NBioAPI.Type.FIR _varFIR = new NBioAPI.Type.FIR();
                API.GetFIRFromHandle(hStoredFIR, out _varFIR);
                API.VerifyMatchEx(_varFIR, hNewFIR, out Result, null, _newMatchOption);
                

                if (!Result)
                {
                    _res.Error = new Exception("As digitais não conferem. Tente novamente.");
                    _res.status = "Error";
                    _res.Value = null;
                    API.CloseDevice(DEVICE_ID);
                    API.Dispose();
                    return false;
                }

                _res.Error = null;
                _res.status = "Sucess";
                _res.Value = tmp;
                API.CloseDevice(DEVICE_ID);
                API.Dispose();

                return true;
            }
            catch (Exception ex)
            {
                // Any thrown exception, including a bad format name, is passed back unchanged as
                // the response's Error.
                _res.Error = ex;
                _res.status = "Error";
                _res.Value = null;
                API.Dispose();
                return false;
            }
        }
    }
}
