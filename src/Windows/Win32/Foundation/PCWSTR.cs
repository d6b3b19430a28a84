using System.CodeDom.Compiler;

namespace Windows.Win32.Foundation
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public unsafe readonly struct PCWSTR
    {
        public readonly char* Value;

        public PCWSTR(char* value) => this.Value = value;

        public static explicit operator PCWSTR(char* value) => new PCWSTR(value);
    }
}
