/*
 * Folder picker that first tries the Windows common item dialog through COM in folder-pick mode
 * and falls back to the TreeView-based CustomFolderBrowserDialog. ShowDialog takes the COM route
 * only when UseShellDialog is true, the OS major version is 6 or higher and the calling thread is
 * STA. Any exception on that route sends the call to the fallback, while a user cancel returns
 * Cancel directly. SelectedPath is both the starting folder and, after OK, the result, and every
 * COM object obtained is released in a finally block.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace APCONTA_.Utils
{
    /// <summary>
    /// Wrapper que usa o seletor de pasta moderno (IFileOpenDialog com FOS_PICKFOLDERS).
    ///
    /// Estrategia:
    ///  1. Tenta IFileOpenDialog com FOS_PICKFOLDERS via COM.
    ///  2. Se falhar (COM disabled, OS antigo, etc), cai no CustomFolderBrowserDialog.
    /// </summary>
    public partial class ModernFolderBrowserDialog : IDisposable
    {
        #region P/Invoke

        /// <summary>
        /// Turns a path string into an IShellItem for SetFolder and returns an HRESULT, which is 0
        /// on success.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern int SHCreateItemFromParsingName(
            [MarshalAs(UnmanagedType.LPWStr)] string pszPath,
            IntPtr pbc,
            [In] ref System.Guid riid,
            out IShellItem ppv);

        /// <summary>
        /// Used to climb from the owner handle to its top-level window.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr GetAncestor(IntPtr hwnd, uint gaFlags);

        [DllImport("user32.dll")]
        private static extern IntPtr GetActiveWindow();

        private const uint GA_ROOT = 2;

        #endregion

        #region COM Interfaces

        /// <summary>
        /// With InterfaceIsIUnknown, calls are dispatched by slot position rather than by name, so
        /// these methods must stay in native order (IModalWindow, then IFileDialog, then
        /// IFileOpenDialog), even those that are never called.
        /// </summary>
        [ComImport]
        [Guid("d57c7288-d4ad-4768-be02-9d969532d960")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IFileOpenDialog
        {
            /// <summary>
            /// PreserveSig returns the raw HRESULT instead of throwing, which lets
            /// ShowCommonItemDialog tell a user cancel apart from a failure.
            /// </summary>
            [PreserveSig]
            uint Show(IntPtr parent);
            void SetFileTypes(uint cFileTypes, IntPtr rgFilterSpec);
            void SetFileTypeIndex(uint iFileType);
            void GetFileTypeIndex(out uint piFileType);
            void Advise(IntPtr pfde, out uint pdwCookie);
            void Unadvise(uint dwCookie);
            void SetOptions(FOS fos);
            void GetOptions(out FOS pfos);
            void SetDefaultFolder(IShellItem psi);
            void SetFolder(IShellItem psi);
            void GetFolder(out IShellItem ppsi);
            void GetCurrentSelection(out IShellItem ppsi);
            void SetFileName([MarshalAs(UnmanagedType.LPWStr)] string pszName);
            void GetFileName([MarshalAs(UnmanagedType.LPWStr)] out string pszName);
            void SetTitle([MarshalAs(UnmanagedType.LPWStr)] string pszTitle);
            void SetOkButtonLabel([MarshalAs(UnmanagedType.LPWStr)] string pszText);
            void SetFileNameLabel([MarshalAs(UnmanagedType.LPWStr)] string pszLabel);
            void GetResult(out IShellItem ppsi);
            void AddPlace(IShellItem psi, int fdap);
            void SetDefaultExtension([MarshalAs(UnmanagedType.LPWStr)] string pszDefaultExtension);
            void Close([MarshalAs(UnmanagedType.Error)] int hr);
            void SetClientGuid(ref System.Guid guid);
            void ClearClientData();
            void SetFilter(IntPtr pFilter);
            void GetResults(out IntPtr ppenum);
            void GetSelectedItems(out IntPtr ppsai);
        }

        /// <summary>
        /// Only GetDisplayName is called; the other members keep the slot order.
        /// </summary>
        [ComImport]
        [Guid("43826d1e-e718-42ee-bc55-a1e261c37bfe")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IShellItem
        {
            void BindToHandler(IntPtr pbc, ref System.Guid bhid, ref System.Guid riid, out IntPtr ppv);
            void GetParent(out IShellItem ppsi);
            void GetDisplayName(SIGDN sigdnName, [MarshalAs(UnmanagedType.LPWStr)] out string ppszName);
            void GetAttributes(uint sfgaoMask, out uint psfgaoAttribs);
            void Compare(IShellItem psi, uint hint, out int piOrder);
        }

        #endregion

        #region Enums

        /// <summary>
        /// Bit values of the native folder-dialog options; only the four that are used are
        /// declared.
        /// </summary>
        [Flags]
        private enum FOS : uint
        {
            NOCHANGEDIR = 0x00000008,
            PICKFOLDERS = 0x00000020,
            FORCEFILESYSTEM = 0x00000040,
            PATHMUSTEXIST = 0x00000800
        }

        private enum SIGDN : uint
        {
            /// <summary>
            /// Asks GetDisplayName for a plain file-system path.
            /// </summary>
            FILESYSPATH = 0x80058000
        }

        #endregion

        #region Public API (compativel com FolderBrowserDialog)

        public string Description { get; set; }
        public string SelectedPath { get; set; }
        /// <summary>
        /// Used only on the COM route; the fallback dialog has no label setting.
        /// </summary>
        public string OkButtonLabel { get; set; }
        /// <summary>
        /// Defaults to false, so unless a caller sets it, the managed fallback is used.
        /// </summary>
        public bool UseShellDialog { get; set; }

        public DialogResult ShowDialog()
        {
            return ShowDialog(null);
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            // Version 6 is the first Windows version with the common item dialog; OleRequired
            // initializes OLE on the thread and reports its apartment, and the COM dialog needs
            // STA.
            if (UseShellDialog && Environment.OSVersion.Version.Major >= 6
                && Application.OleRequired() == System.Threading.ApartmentState.STA)
            {
                try
                {
                    return ShowCommonItemDialog(owner);
                }
                catch
                {
                    // COM bloqueado/falhou: pula para fallback manaled.
                }
            }

            // Fallback: usa o diálogo customizado (TreeView)
            return ShowManagedFallback(owner);
        }

        #endregion

        #region Implementation

        private DialogResult ShowCommonItemDialog(IWin32Window owner)
        {
            // A failed creation or cast throws here and is caught by ShowDialog, which then uses
            // the fallback.
            var fileDialog = (IFileOpenDialog)new FileOpenDialogRCW();
            try
            {
                // NOCHANGEDIR keeps the process working directory unchanged, FORCEFILESYSTEM
                // limits picks to real file-system folders so that FILESYSPATH below yields a
                // path, and PATHMUSTEXIST rejects typed paths that do not exist.
                fileDialog.SetOptions(FOS.NOCHANGEDIR | FOS.PICKFOLDERS | FOS.FORCEFILESYSTEM | FOS.PATHMUSTEXIST);

                if (!string.IsNullOrEmpty(Description))
                    fileDialog.SetTitle(Description);

                fileDialog.SetOkButtonLabel(string.IsNullOrEmpty(OkButtonLabel) ? "Selecionar" : OkButtonLabel);

                SetInitialFolder(fileDialog);

                IntPtr hwnd = ResolveTopLevelOwner(owner);

                uint hr = fileDialog.Show(hwnd);
                if (hr == 0x800704C7) // ERROR_CANCELLED
                    return DialogResult.Cancel;
                // Any other failure becomes an exception, which makes ShowDialog fall back to the
                // managed dialog.
                if (hr != 0)
                    throw Marshal.GetExceptionForHR((int)hr);

                IShellItem item;
                fileDialog.GetResult(out item);
                try
                {
                    string path;
                    item.GetDisplayName(SIGDN.FILESYSPATH, out path);

                    // Only OK reaches this point, so SelectedPath changes only on a successful
                    // pick.
                    SelectedPath = path;
                    return DialogResult.OK;
                }
                finally
                {
                    Marshal.ReleaseComObject(item);
                }
            }
            finally
            {
                Marshal.ReleaseComObject(fileDialog);
            }
        }

        /// <summary>
        /// Chooses the parent window in order: the owner's top-level ancestor, the owner itself if
        /// that lookup returns zero, the active window, then the first open form. IntPtr.Zero can
        /// still come back, and the dialog is then shown without an owner.
        /// </summary>
        private static IntPtr ResolveTopLevelOwner(IWin32Window owner)
        {
            IntPtr hwnd = owner != null ? owner.Handle : IntPtr.Zero;
            if (hwnd != IntPtr.Zero)
            {
                // GetAncestor(GA_ROOT) garante que usamos o top-level window como
                // parent do dialog.
                IntPtr root = GetAncestor(hwnd, GA_ROOT);
                if (root != IntPtr.Zero) hwnd = root;
            }

            if (hwnd == IntPtr.Zero)
            {
                hwnd = GetActiveWindow();
                if (hwnd == IntPtr.Zero && Application.OpenForms.Count > 0)
                    hwnd = Application.OpenForms[0].Handle;
            }
            return hwnd;
        }

        /// <summary>
        /// Sets the start folder from SelectedPath, reducing a file path to its folder, e.g.
        /// C:\Data\a.xlsx gives C:\Data. Any miss, including a failed SHCreateItemFromParsingName,
        /// leaves the dialog at its default folder.
        /// </summary>
        private void SetInitialFolder(IFileOpenDialog dialog)
        {
            string initial = SelectedPath;
            if (string.IsNullOrEmpty(initial)) return;

            if (!System.IO.Directory.Exists(initial) && System.IO.File.Exists(initial))
                initial = System.IO.Path.GetDirectoryName(initial);

            if (!string.IsNullOrEmpty(initial) && System.IO.Directory.Exists(initial))
            {
                var riid = typeof(IShellItem).GUID;
                IShellItem item;
                if (SHCreateItemFromParsingName(initial, IntPtr.Zero, ref riid, out item) == 0 && item != null)
                {
                    try
                    {
                        // SetFolder makes the dialog open in this folder.
                        dialog.SetFolder(item);
                    }
                    finally
                    {
                        Marshal.ReleaseComObject(item);
                    }
                }
            }
        }

        /// <summary>
        /// Fallback quando IFileOpenDialog falha (COM disabled, OS antigo, etc).
        /// </summary>
        private DialogResult ShowManagedFallback(IWin32Window owner)
        {
            // Description and SelectedPath are passed through, while OkButtonLabel has no
            // counterpart there; SelectedPath is updated only on OK.
            using (var dialog = new CustomFolderBrowserDialog())
            {
                dialog.Description = Description;
                dialog.SelectedPath = SelectedPath;
                var result = dialog.ShowDialog(owner);
                if (result == DialogResult.OK)
                    SelectedPath = dialog.SelectedPath;
                return result;
            }
        }

        public void Dispose()
        {
            // Sem recursos a liberar — placeholder para compat com using blocks.
        }

        #endregion
    }
}
