using System;
using System.CodeDom.Compiler;

namespace Windows.Win32.Foundation
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public readonly struct HANDLE
    {
        public readonly IntPtr Value;

        public HANDLE(IntPtr value) => this.Value = value;

        public static explicit operator HANDLE(IntPtr value) => new HANDLE(value);

        public static implicit operator IntPtr(HANDLE value) => value.Value;
    }
}
