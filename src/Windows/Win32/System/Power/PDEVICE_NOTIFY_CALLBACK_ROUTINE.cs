using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace Windows.Win32.System.Power
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    [UnmanagedFunctionPointer(CallingConvention.Winapi)]
    public unsafe delegate uint PDEVICE_NOTIFY_CALLBACK_ROUTINE(void* Context, uint Type, void* Setting);
}
