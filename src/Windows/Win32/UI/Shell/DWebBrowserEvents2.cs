using System.CodeDom.Compiler;

namespace Windows.Win32.UI.Shell
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("34A715A0-6587-11D0-924A-0020AFC7AC4D")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface DWebBrowserEvents2
    {
    }
}
