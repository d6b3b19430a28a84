using System.CodeDom.Compiler;

namespace Windows.Win32.UI.Shell
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("FE4106E0-399A-11D0-A48C-00A0C90A8F39")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface DShellWindowsEvents
    {
    }
}
