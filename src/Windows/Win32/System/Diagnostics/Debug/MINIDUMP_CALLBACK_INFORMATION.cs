using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace Windows.Win32.System.Diagnostics.Debug
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public unsafe struct MINIDUMP_CALLBACK_INFORMATION
    {
        public void* CallbackRoutine;
        public void* CallbackParam;
    }
}
