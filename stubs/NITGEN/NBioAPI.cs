// STAND-IN: replaces the NITGEN eNBioBSP SDK .NET wrapper (NITGEN.SDK.NBioBSP.dll) and the fingerprint
// reader behind it, which is a USB device with Windows-only drivers. Only the members that
// BiometriaX64 and BiometriaX86 call are here.
// The "device" is a file: the environment variable NBIOBSP_DEVICE names a file whose bytes are the
// scanned finger. Without it (or if the file is missing) OpenDevice reports that no device was found.
// Each Capture reads the file again; VerifyMatchEx matches two captures when their scans are equal;
// NBioBSPToFDx exports a template made of the format name followed by the scan bytes.
using System;
using System.IO;
using System.Text;

namespace NITGEN.SDK.NBioBSP
{
    public class NBioAPI : IDisposable
    {
        private string _device;

        public class Error
        {
            public const uint NONE = 0;
            public const uint DEVICE_OPEN_FAIL = 0x0104;
            public const uint DEVICE_NOT_OPENED = 0x0105;
            public const uint CAPTURE_FAIL = 0x0201;
            public const uint INVALID_HANDLE = 0x0001;
        }

        public class Type
        {
            public class DEVICE_ID
            {
                public const short NONE = 0;
                public const short AUTO = 0x00ff;
            }

            public class FIR_PURPOSE
            {
                public const byte VERIFY = 0x01;
                public const byte ENROLL = 0x03;
            }

            public class TIMEOUT
            {
                public const int DEFAULT = 0;
                public const int INFINITE = -1;
            }

            public enum MINCONV_DATA_TYPE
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
                MINCONV_TYPE_MAX
            }

            public class HFIR
            {
                internal byte[] Scan;
            }

            public class FIR
            {
                public byte[] Data;
            }

            public class FIR_PAYLOAD
            {
            }

            public class WINDOW_OPTION
            {
            }

            public class MATCH_OPTION_0
            {
            }
        }

        public class Export
        {
            private readonly NBioAPI _api;

            public class TEMPLATE_DATA
            {
                public byte[] Data;
            }

            public class FINGER_DATA
            {
                public TEMPLATE_DATA[] Template;
            }

            public class EXPORT_DATA
            {
                public FINGER_DATA[] FingerData;
            }

            public Export(NBioAPI api)
            {
                _api = api;
            }

            public uint NBioBSPToFDx(Type.HFIR hFIR, out EXPORT_DATA exportData, Type.MINCONV_DATA_TYPE type)
            {
                exportData = null;
                if (hFIR == null || hFIR.Scan == null)
                    return Error.INVALID_HANDLE;
                byte[] cabecalho = Encoding.ASCII.GetBytes(type.ToString() + ":");
                byte[] data = new byte[cabecalho.Length + hFIR.Scan.Length];
                Buffer.BlockCopy(cabecalho, 0, data, 0, cabecalho.Length);
                Buffer.BlockCopy(hFIR.Scan, 0, data, cabecalho.Length, hFIR.Scan.Length);
                exportData = new EXPORT_DATA
                {
                    FingerData = new[] { new FINGER_DATA { Template = new[] { new TEMPLATE_DATA { Data = data } } } }
                };
                return Error.NONE;
            }
        }

        /// <summary>
        /// deviceId is ignored here and only the NBIOBSP_DEVICE file decides the result, whereas
        /// the real SDK opens the reader that deviceId names.
        /// </summary>
        public uint OpenDevice(short deviceId)
        {
            string path = Environment.GetEnvironmentVariable("NBIOBSP_DEVICE");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return Error.DEVICE_OPEN_FAIL;
            _device = path;
            return Error.NONE;
        }

        public uint CloseDevice(short deviceId)
        {
            _device = null;
            return Error.NONE;
        }

        /// <summary>
        /// skinPath is ignored and nothing is loaded here, whereas the real SDK loads the skin
        /// resource that styles its capture window.
        /// </summary>
        public uint SetSkinResource(string skinPath)
        {
            return Error.NONE;
        }

        /// <summary>
        /// purpose, timeout, auditData and windowOption are ignored here, no window appears and the
        /// file is read at once, whereas the real SDK shows its capture window and waits, up to the
        /// timeout, for a finger on the reader.
        /// </summary>
        public uint Capture(byte purpose, out Type.HFIR capturedFIR, int timeout, Type.HFIR auditData, Type.WINDOW_OPTION windowOption)
        {
            capturedFIR = null;
            if (_device == null)
                return Error.DEVICE_NOT_OPENED;
            byte[] scan = File.ReadAllBytes(_device);
            if (scan.Length == 0)
                return Error.CAPTURE_FAIL;
            capturedFIR = new Type.HFIR { Scan = scan };
            return Error.NONE;
        }

        public uint GetFIRFromHandle(Type.HFIR hFIR, out Type.FIR fullFIR)
        {
            fullFIR = null;
            if (hFIR == null)
                return Error.INVALID_HANDLE;
            fullFIR = new Type.FIR { Data = hFIR.Scan };
            return Error.NONE;
        }

        /// <summary>
        /// payload and matchOption are ignored here and only byte-identical data match, whereas the
        /// real SDK compares fingerprint features, so two different scans of the same finger can
        /// match.
        /// </summary>
        public uint VerifyMatchEx(Type.FIR storedFIR, Type.HFIR inputFIR, out bool result, Type.FIR_PAYLOAD payload, Type.MATCH_OPTION_0 matchOption)
        {
            result = false;
            if (storedFIR == null || inputFIR == null)
                return Error.INVALID_HANDLE;
            result = storedFIR.Data != null && inputFIR.Scan != null && Convert.ToBase64String(storedFIR.Data) == Convert.ToBase64String(inputFIR.Scan);
            return Error.NONE;
        }

        public void Dispose()
        {
            _device = null;
        }
    }
}
