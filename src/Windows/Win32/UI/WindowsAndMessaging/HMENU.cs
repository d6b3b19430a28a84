using System;
using System.CodeDom.Compiler;

namespace Windows.Win32.UI.WindowsAndMessaging
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public readonly struct HMENU
    {
        public readonly IntPtr Value;
    }
}
