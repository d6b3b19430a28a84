using System;
using System.CodeDom.Compiler;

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
}
