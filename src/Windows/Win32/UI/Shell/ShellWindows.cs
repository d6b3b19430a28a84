using System.CodeDom.Compiler;

namespace Windows.Win32.UI.Shell
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("9BA05972-F6A8-11CF-A442-00A0C90A8F39")]
    public class ShellWindows
    {
    }
}
