using System;
using System.CodeDom.Compiler;

namespace Windows.Win32.Storage.FileSystem
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public struct VS_FIXEDFILEINFO
    {
        public uint dwSignature;
        public uint dwStrucVersion;
        public uint dwFileVersionMS;
        public uint dwFileVersionLS;
        public uint dwProductVersionMS;
        public uint dwProductVersionLS;
        public uint dwFileFlagsMask;
        public VS_FIXEDFILEINFO_FILE_FLAGS dwFileFlags;
        public VS_FIXEDFILEINFO_FILE_OS dwFileOS;
        public VS_FIXEDFILEINFO_FILE_TYPE dwFileType;
        public VS_FIXEDFILEINFO_FILE_SUBTYPE dwFileSubtype;
        public uint dwFileDateMS;
        public uint dwFileDateLS;
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    [Flags]
    public enum VS_FIXEDFILEINFO_FILE_FLAGS : uint
    {
        VS_FF_DEBUG = 0x1,
        VS_FF_PRERELEASE = 0x2,
        VS_FF_PATCHED = 0x4,
        VS_FF_PRIVATEBUILD = 0x8,
        VS_FF_INFOINFERRED = 0x10,
        VS_FF_SPECIALBUILD = 0x20,
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public enum VS_FIXEDFILEINFO_FILE_OS : int
    {
        VOS_UNKNOWN = 0x00000000,
        VOS_DOS = 0x00010000,
        VOS_OS216 = 0x00020000,
        VOS_OS232 = 0x00030000,
        VOS_NT = 0x00040000,
        VOS_WINCE = 0x00050000,
        VOS__BASE = 0x00000000,
        VOS__WINDOWS16 = 0x00000001,
        VOS__PM16 = 0x00000002,
        VOS__PM32 = 0x00000003,
        VOS__WINDOWS32 = 0x00000004,
        VOS_DOS_WINDOWS16 = 0x00010001,
        VOS_DOS_WINDOWS32 = 0x00010004,
        VOS_OS216_PM16 = 0x00020002,
        VOS_OS232_PM32 = 0x00030003,
        VOS_NT_WINDOWS32 = 0x00040004,
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public enum VS_FIXEDFILEINFO_FILE_SUBTYPE : int
    {
        VFT2_UNKNOWN = 0x00000000,
        VFT2_DRV_PRINTER = 0x00000001,
        VFT2_DRV_KEYBOARD = 0x00000002,
        VFT2_DRV_LANGUAGE = 0x00000003,
        VFT2_DRV_DISPLAY = 0x00000004,
        VFT2_DRV_MOUSE = 0x00000005,
        VFT2_DRV_NETWORK = 0x00000006,
        VFT2_DRV_SYSTEM = 0x00000007,
        VFT2_DRV_INSTALLABLE = 0x00000008,
        VFT2_DRV_SOUND = 0x00000009,
        VFT2_DRV_COMM = 0x0000000A,
        VFT2_DRV_INPUTMETHOD = 0x0000000B,
        VFT2_DRV_VERSIONED_PRINTER = 0x0000000C,
        VFT2_FONT_RASTER = 0x00000001,
        VFT2_FONT_VECTOR = 0x00000002,
        VFT2_FONT_TRUETYPE = 0x00000003,
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public enum VS_FIXEDFILEINFO_FILE_TYPE : int
    {
        VFT_UNKNOWN = 0x00000000,
        VFT_APP = 0x00000001,
        VFT_DLL = 0x00000002,
        VFT_DRV = 0x00000003,
        VFT_FONT = 0x00000004,
        VFT_VXD = 0x00000005,
        VFT_STATIC_LIB = 0x00000007,
    }
}
