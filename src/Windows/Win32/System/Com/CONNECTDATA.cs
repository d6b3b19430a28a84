using System.CodeDom.Compiler;

namespace Windows.Win32.System.Com
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public struct CONNECTDATA
    {
        public object pUnk;
        public uint dwCookie;
    }
}
