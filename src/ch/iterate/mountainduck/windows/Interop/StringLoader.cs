using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace ch.iterate.mountainduck.windows.Interop
{
    /// <summary>
    /// Loads localized strings from the string table of the Windows shell. The module is loaded as
    /// a data file only, so none of its code runs.
    /// </summary>
    public sealed class StringLoader : IDisposable
    {
        private const uint LOAD_LIBRARY_AS_DATAFILE = 0x2;

        private IntPtr module;

        public StringLoader()
        {
            module = LoadLibraryEx("shell32.dll", IntPtr.Zero, LOAD_LIBRARY_AS_DATAFILE);
            if (module == IntPtr.Zero)
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
        }

        /// <summary>
        /// The string with the given id; throws when the table has none.
        /// </summary>
        public string GetString(uint id)
        {
            var buffer = new StringBuilder(1024);
            if (LoadString(module, id, buffer, buffer.Capacity) == 0)
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            return buffer.ToString();
        }

        public void Dispose()
        {
            if (module != IntPtr.Zero)
            {
                FreeLibrary(module);
                module = IntPtr.Zero;
            }
        }

        [DllImport("kernel32.dll", EntryPoint = "LoadLibraryExW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr LoadLibraryEx(string lpLibFileName, IntPtr hFile, uint dwFlags);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool FreeLibrary(IntPtr hLibModule);

        [DllImport("user32.dll", EntryPoint = "LoadStringW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern int LoadString(IntPtr hInstance, uint uID, StringBuilder lpBuffer, int cchBufferMax);
    }
}
