/*
 * Enrolls one finger by capturing it twice from a Nitgen reader, with up to three attempts per
 * capture. It returns the second capture's template in the export format named by the caller, but
 * only when the two captures match each other. Every outcome is written into the caller's
 * RespostaBiometriaX86: on failure, status "Error", an Exception and a null Value; on success, the
 * template and a null Error. Start returns the same outcome as true or false.
 */
using NITGEN.SDK.NBioBSP;
using System;

namespace BiometriaX86
{
    public class BiometriaExecuteX86
    {
        /// <summary>
        /// The caller must pass an existing RespostaBiometriaX86, because its properties are
        /// assigned directly and the object is never replaced. format must be the name of a
        /// MINCONV_DATA_TYPE member.
        /// </summary>
        public bool Start(ref RespostaBiometriaX86 _res, string format)
        {
            // Declared outside the try so the catch can dispose it; it is still null there only if
            // the constructor itself threw.
            NBioAPI nbioAPI = null;
            try
            {
                // Inicializa dispositivo Nitgen
                nbioAPI = new NBioAPI();
                uint ret;
                bool matched = false;
                byte[] template = null;
                NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR hNewFIR = null;
                NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR hNewFIRAlt = null;
                NBioAPI.Export.EXPORT_DATA _standard;
                NBioAPI.Export.EXPORT_DATA _proprietary;
                NBioAPI.Type.MATCH_OPTION_0 matchingOption = new NITGEN.SDK.NBioBSP.NBioAPI.Type.MATCH_OPTION_0();

                // Open NBioBSP
                ret = nbioAPI.OpenDevice(NBioAPI.Type.DEVICE_ID.AUTO);
                // Any return code other than NONE ends the call here, before any capture is
                // attempted.
                if (ret != (int)NBioAPI.Error.NONE)
                {
                    _res.Error = new Exception("Erro ao localizar dispositivo de leitura biométrica, verifique se todos os drivers estão instalados e tente novamente.");
                    _res.status = "Error";
                    _res.Value = null;
                    nbioAPI.Dispose();
                    return false;
                }

                // Capture template
                var i = 1;
                // The counter outlives the loop: a successful attempt breaks with i at 1, 2 or 3,
                // while three failed attempts leave i at 4, which the check below treats as
                // exhaustion.
                for (; i <= 3; i++)
                {
                    //Capture template 1
                    ret = nbioAPI.Capture(NBioAPI.Type.FIR_PURPOSE.VERIFY, out hNewFIR, -1, (NBioAPI.Type.HFIR)null, (NBioAPI.Type.WINDOW_OPTION)null);
                    if (ret == (int)NBioAPI.Error.NONE)
                        break;
                }
                if (i > 3)
                {
                    _res.Error = new Exception("Erro ao capturar 1ª biometria, limite de tentativas excedido.");
                    _res.status = "Error";
                    _res.Value = null;
                    nbioAPI.Dispose();
                    return false;
                }

                NBioAPI.Export nbioExport = new NBioAPI.Export(nbioAPI);
                // Enum.Parse throws on an unknown format name, and the catch then reports it
                // and disposes nbioAPI.
                NBioAPI.Type.MINCONV_DATA_TYPE MAFormat = (NBioAPI.Type.MINCONV_DATA_TYPE)Enum.Parse(typeof(NBioAPI.Type.MINCONV_DATA_TYPE), format);
                nbioExport.NBioBSPToFDx(hNewFIR, out _standard, MAFormat);
                byte[] _template1 = _standard.FingerData[0].Template[0].Data;

                i = 1;
                for (; i <= 3; i++)
                {
                    //Capture template 2
                    ret = nbioAPI.Capture(NBioAPI.Type.FIR_PURPOSE.VERIFY, out hNewFIRAlt, -1, (NBioAPI.Type.HFIR)null, (NBioAPI.Type.WINDOW_OPTION)null);
                    if (ret == (int)NBioAPI.Error.NONE)
                        break;
                }
                if (i > 3)
                {
                    _res.Error = new Exception("Erro ao capturar 2ª biometria, limite de tentativas excedido.");
                    _res.status = "Error";
                    _res.Value = null;
                    nbioAPI.Dispose();
                    return false;
                }

                nbioExport.NBioBSPToFDx(hNewFIRAlt, out _proprietary, MAFormat);
                // Only the second capture's exported template is returned; the first capture
                // serves as the reference it is matched against.
                template = _proprietary.FingerData[0].Template[0].Data;
                NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR firTmp = new NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR();
                // VerifyMatchEx takes the second capture as a FIR structure and the first as a
                // handle, so the second handle is converted first.
                nbioAPI.GetFIRFromHandle(hNewFIRAlt, out firTmp);
                nbioAPI.VerifyMatchEx(firTmp, hNewFIR, out matched, (NBioAPI.Type.FIR_PAYLOAD)null, matchingOption);

                // A mismatch discards both captures, so the caller has to call Start again to
                // retry from the first capture.
                if (matched == false)
                {
                    _res.Error = new Exception("As digitais não conferem. Tente novamente.");
                    _res.status = "Error";
                    _res.Value = null;
                    nbioAPI.Dispose();
                    return false;
                }

                _res.Error = null;
                _res.status = "Sucess";
                _res.Value = template;
                nbioAPI.Dispose();
                return true;
            }
            catch (Exception error)
            {
                if (nbioAPI != null)
                    nbioAPI.Dispose();
                _res.Error = error;
                _res.status = "Error";
                _res.Value = null;
                return false;
            }
        }
    }

    /// <summary>
    /// Filled in by Start: status is "Error" or "Sucess", Error is set only on failure, and Value
    /// holds template bytes only on success.
    /// </summary>
    public class RespostaBiometriaX86
    {
        public Exception Error { get; set; }

        public string status { get; set; }

        public byte[] Value { get; set; }
    }
}
