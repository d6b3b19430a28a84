using System.CodeDom.Compiler;

namespace Windows.Win32.System.Power
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public enum POWER_SETTING_REGISTER_NOTIFICATION_FLAGS : uint
    {
        DEVICE_NOTIFY_WINDOW_HANDLE = 0,
        DEVICE_NOTIFY_SERVICE_HANDLE = 1,
        DEVICE_NOTIFY_CALLBACK = 2,
    }
}
