using System.CodeDom.Compiler;

namespace Windows.Win32.System.Console
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public enum STD_HANDLE : uint
    {
        STD_INPUT_HANDLE = 4294967286,
        STD_OUTPUT_HANDLE = 4294967285,
        STD_ERROR_HANDLE = 4294967284,
    }
}
