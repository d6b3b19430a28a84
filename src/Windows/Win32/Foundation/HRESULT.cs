using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace Windows.Win32.Foundation
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public readonly struct HRESULT
    {
        public readonly int Value;

        public HRESULT(int value) => this.Value = value;

        public HRESULT ThrowOnFailure(IntPtr errorInfo = default)
        {
            Marshal.ThrowExceptionForHR(this.Value, errorInfo);
            return this;
        }
    }
}
