using System.Runtime.InteropServices;

namespace APCONTA_.Utils
{
    public partial class ModernFolderBrowserDialog
    {
        /// <summary>
        /// The shell's common item dialog (CLSID_FileOpenDialog); ShowCommonItemDialog casts it to IFileOpenDialog.
        /// </summary>
        [ComImport]
        [Guid("DC1C5A9C-E88A-4dde-A5A1-60F82A20AEF7")]
        private class FileOpenDialogRCW
        {
        }
    }
}
