using System.CodeDom.Compiler;

namespace Windows.Win32.Foundation
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public readonly struct BOOL
    {
        public readonly int Value;

        public static implicit operator bool(BOOL value) => value.Value != 0;
    }
}
