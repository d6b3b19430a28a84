using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using global::Windows.Win32.Foundation;

namespace Windows.Win32.System.Diagnostics.Debug
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public unsafe struct MINIDUMP_EXCEPTION_INFORMATION
    {
        public uint ThreadId;
        public void* ExceptionPointers;
        public BOOL ClientPointers;
    }
}
