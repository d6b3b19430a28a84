using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace Windows.Win32.System.Power
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public readonly struct HPOWERNOTIFY
    {
        public readonly IntPtr Value;

        public HPOWERNOTIFY(IntPtr value) => this.Value = value;

        public static explicit operator HPOWERNOTIFY(IntPtr value) => new HPOWERNOTIFY(value);

        public static implicit operator IntPtr(HPOWERNOTIFY value) => value.Value;
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public unsafe struct DEVICE_NOTIFY_SUBSCRIBE_PARAMETERS
    {
        public PDEVICE_NOTIFY_CALLBACK_ROUTINE Callback;
        public void* Context;
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    [UnmanagedFunctionPointer(CallingConvention.Winapi)]
    public unsafe delegate uint PDEVICE_NOTIFY_CALLBACK_ROUTINE(void* Context, uint Type, void* Setting);

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public enum POWER_SETTING_REGISTER_NOTIFICATION_FLAGS : uint
    {
        DEVICE_NOTIFY_WINDOW_HANDLE = 0,
        DEVICE_NOTIFY_SERVICE_HANDLE = 1,
        DEVICE_NOTIFY_CALLBACK = 2,
    }
}
