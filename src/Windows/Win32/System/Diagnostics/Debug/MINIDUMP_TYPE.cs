using System;
using System.CodeDom.Compiler;

namespace Windows.Win32.System.Diagnostics.Debug
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    [Flags]
    public enum MINIDUMP_TYPE : uint
    {
        MiniDumpNormal = 0x0,
    }
}
