using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace Windows.Win32.System.Com
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("B196B286-BAB4-101A-B69C-00AA00341D07")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConnectionPoint
    {
        unsafe void GetConnectionInterface(global::System.Guid* pIID);

        void GetConnectionPointContainer(
            out global::Windows.Win32.System.Com.IConnectionPointContainer ppCPC);

        unsafe void Advise(
            [MarshalAs(UnmanagedType.IUnknown)]
            object pUnkSink,
            uint* pdwCookie);

        void Unadvise(
            uint dwCookie);

        void EnumConnections(
            out global::Windows.Win32.System.Com.IEnumConnections ppEnum);
    }
}
