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

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public readonly struct BOOL
    {
        public readonly int Value;

        public static implicit operator bool(BOOL value) => value.Value != 0;
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public readonly struct HANDLE
    {
        public readonly IntPtr Value;

        public HANDLE(IntPtr value) => this.Value = value;

        public static explicit operator HANDLE(IntPtr value) => new HANDLE(value);

        public static implicit operator IntPtr(HANDLE value) => value.Value;
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public readonly struct HWND
    {
        public readonly IntPtr Value;
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public unsafe readonly struct PWSTR
    {
        public readonly char* Value;
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public unsafe readonly struct PCWSTR
    {
        public readonly char* Value;

        public PCWSTR(char* value) => this.Value = value;

        public static explicit operator PCWSTR(char* value) => new PCWSTR(value);
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public enum WIN32_ERROR : uint
    {
        ERROR_SUCCESS = 0,
        ERROR_ACCESS_DENIED = 5,
    }
}
