using System.CodeDom.Compiler;

namespace Windows.Win32.System.Power
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public unsafe struct DEVICE_NOTIFY_SUBSCRIBE_PARAMETERS
    {
        public PDEVICE_NOTIFY_CALLBACK_ROUTINE Callback;
        public void* Context;
    }
}
