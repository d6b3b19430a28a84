/*
 * Declares Windows API entry points as extern methods on the static PInvoke class, next to
 * overloads that turn managed values into the native forms those externs take. The overloads pin
 * strings and GUIDs with fixed, hold a reference on a SafeHandle for the length of the call, or
 * turn a returned error code into an exception, and then forward to the extern of the same name.
 * Power suspend/resume registration returns a wrapped handle, and the SafeHandle overload of
 * PowerUnregisterSuspendResumeNotification takes a wrapped handle back. The class also holds
 * message constants and COM GUIDs used with these calls. Warnings and nullable analysis are
 * switched off for the whole file.
 */
#pragma warning disable
using global::System;
using global::System.Runtime.InteropServices;
using global::Windows.Win32;
using global::Windows.Win32.Foundation;
using global::System.Runtime.InteropServices.ComTypes;
using global::Windows.Win32.System.Com;
using global::Windows.Win32.UI.WindowsAndMessaging;
using global::Windows.Win32.Storage.FileSystem;
using global::Windows.Win32.System.Power;
using global::Windows.Win32.UI.Shell;
using global::Windows.Win32.System.Diagnostics.Debug;
using global::Windows.Win32.UI.Controls;
using global::Windows.Win32.System.Console;
#nullable disable
namespace Windows.Win32
{
    /// <summary>
    /// Every member is static, so the class holds no state of its own except the GUID fields, which
    /// are read once when the type is first initialized.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public static class PInvoke
    {
        /// <summary>
        /// Powers the register suspend resume notification.
        /// </summary>
        /// <param name="Context">The context.</param>
        /// <param name="Recipient">The recipient.</param>
        /// <returns>PowerSuspendResumeSafeHandle.</returns>
        public static unsafe PowerSuspendResumeSafeHandle PowerRegisterSuspendResumeNotification(global::System.IntPtr Context, global::Windows.Win32.System.Power.PDEVICE_NOTIFY_CALLBACK_ROUTINE Recipient)
        {
            // Packs the managed callback and the caller's context into the subscribe structure,
            // because the extern takes one parameter block rather than two separate values.
            global::Windows.Win32.System.Power.DEVICE_NOTIFY_SUBSCRIBE_PARAMETERS __Recipient_native = new global::Windows.Win32.System.Power.DEVICE_NOTIFY_SUBSCRIBE_PARAMETERS()
            {
                // Only the delegate reference is stored here, so the caller decides how long the
                // delegate object stays alive while the registration is active.
                Callback = Recipient,
                Context = Context.ToPointer(),
            };

            // Starts as default so that the extern has a valid local to write the registration
            // handle into through its address.
            global::Windows.Win32.System.Power.HPOWERNOTIFY RegistrationHandle = default;
            // Passes the DEVICE_NOTIFY_CALLBACK flag so that the structure is read as a callback
            // registration, and passes &RegistrationHandle, cast to void**, as the out slot.
            global::Windows.Win32.Foundation.WIN32_ERROR __result = PowerRegisterSuspendResumeNotification(
                (uint)global::Windows.Win32.System.Power.POWER_SETTING_REGISTER_NOTIFICATION_FLAGS.DEVICE_NOTIFY_CALLBACK,
                __Recipient_native,
                (void**)&RegistrationHandle);

            // A zero result maps to a zero HRESULT, and any other code maps to a failure HRESULT
            // that ThrowOnFailure raises, so a failed registration never reaches the return below.
            HRESULT_FROM_WIN32(__result).ThrowOnFailure();
            // Hands the raw handle value to PowerSuspendResumeSafeHandle with true as the second
            // argument, so the caller gets a wrapped handle instead of a bare HPOWERNOTIFY.
            return new global::Windows.Win32.PowerSuspendResumeSafeHandle((nint)RegistrationHandle, true);
        }

        /// <summary>
        /// The constants below are fixed values that the code compares against incoming messages,
        /// event identifiers and file-system flags. Each name gives the meaning, and the number is
        /// the value the OS uses.
        /// </summary>
        public const uint ATTACH_PARENT_PROCESS = 4294967295;

        public const uint DBT_DEVICEREMOVECOMPLETE = 32772;

        public const uint DISPID_DOCUMENTCOMPLETE = 259;

        public const uint DISPID_NAVIGATECOMPLETE2 = 252;

        public const uint DISPID_WINDOWREGISTERED = 200;

        public const uint DISPID_WINDOWREVOKED = 201;

        public const uint FILE_NAMED_STREAMS = 262144;

        /// <summary>
        /// PBT_ values are power broadcast event types, the kind of code a suspend/resume
        /// notification carries.
        /// </summary>
        public const uint PBT_APMRESUMEAUTOMATIC = 18;

        public const uint PBT_APMSUSPEND = 4;

        public const uint WM_DEVICECHANGE = 537;

        /// <summary>
        /// The overload that the wrapper above calls. It receives the subscribe structure instead
        /// of a handle.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("POWRPROF.dll", ExactSpelling = true)]
        public static extern unsafe WIN32_ERROR PowerRegisterSuspendResumeNotification(uint Flags, global::Windows.Win32.System.Power.DEVICE_NOTIFY_SUBSCRIBE_PARAMETERS Recipient, void** RegistrationHandle);

        /// <inheritdoc cref="PowerRegisterSuspendResumeNotification(uint, HANDLE, void**)" />
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("POWRPROF.dll", ExactSpelling = true)]
        public static extern unsafe WIN32_ERROR PowerRegisterSuspendResumeNotification(uint Flags, HANDLE Recipient, void** RegistrationHandle);

        /// <summary>
        /// Pins the out parameter with fixed so the extern can write through a void**. It also adds
        /// a reference to the SafeHandle so the handle cannot be released while the native call
        /// still uses its value.
        /// </summary>
        public static unsafe WIN32_ERROR PowerRegisterSuspendResumeNotification(uint Flags, global::System.Runtime.InteropServices.SafeHandle Recipient, out void* RegistrationHandle)
        {
            bool __Recipient_incr = false;
            try
            {
                fixed (void** __RegistrationHandle_native = &RegistrationHandle)
                {
                    HANDLE __Recipient_native;
                    // A null handle throws before DangerousAddRef runs, so __Recipient_incr stays
                    // false and the finally block releases nothing.
                    if (Recipient is null)
                    {
                        throw new global::System.ArgumentNullException("Recipient");
                    }
                    else
                    {
                        // DangerousAddRef sets the flag only when the increment succeeds. The
                        // finally block releases only in that case, which keeps every add matched
                        // by exactly one release.
                        Recipient.DangerousAddRef(ref __Recipient_incr);
                        __Recipient_native = (HANDLE)Recipient.DangerousGetHandle();
                    }

                    return PowerRegisterSuspendResumeNotification(Flags, __Recipient_native, __RegistrationHandle_native);
                }
            }
            finally
            {
                if (__Recipient_incr)
                {
                    Recipient.DangerousRelease();
                }
            }
        }

        /// <summary>
        /// Converts a Win32 error code into an HRESULT.
        /// </summary>
        /// <param name="error">The Win32 error code.</param>
        /// <returns>The matching HRESULT.</returns>
        public static HRESULT HRESULT_FROM_WIN32(WIN32_ERROR error)
        {
            // Because of the uint cast, the first branch is taken only when the error is 0. Every
            // other code keeps its low 16 bits under the 0x8007 prefix. For example, 5 becomes
            // 0x80070005 and 0x12345 becomes 0x80072345, so the higher bits are lost.
            return new HRESULT((uint)error <= 0 ? (int)error : (int)(((uint)error & 0x0000FFFF) | 0x80070000));
        }

        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("COMCTL32.dll", ExactSpelling = true)]
        public static extern BOOL DestroyPropertySheetPage(global::Windows.Win32.UI.Controls.HPROPSHEETPAGE param0);

        /// <summary>
        /// Unlike the other imports, this one allows dbghelp.dll to be loaded from the application
        /// or assembly directory as well as from System32.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.ApplicationDirectory | DllImportSearchPath.System32 | DllImportSearchPath.AssemblyDirectory)]
        [DllImport("dbghelp.dll", ExactSpelling = true, SetLastError = true)]
        public static extern unsafe BOOL MiniDumpWriteDump(HANDLE hProcess, uint ProcessId, HANDLE hFile, global::Windows.Win32.System.Diagnostics.Debug.MINIDUMP_TYPE DumpType, [Optional] global::Windows.Win32.System.Diagnostics.Debug.MINIDUMP_EXCEPTION_INFORMATION* ExceptionParam, [Optional] global::Windows.Win32.System.Diagnostics.Debug.MINIDUMP_USER_STREAM_INFORMATION* UserStreamParam, in global::Windows.Win32.System.Diagnostics.Debug.MINIDUMP_CALLBACK_INFORMATION CallbackParam);

        /// <summary>
        /// SetLastError is true, so after a FALSE return the caller can read the failure code with
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("KERNEL32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern BOOL AttachConsole(uint dwProcessId);

        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("KERNEL32.dll", ExactSpelling = true)]
        public static extern uint GetCurrentThreadId();

        /// <inheritdoc cref="GetStdHandle"/>
        public static Microsoft.Win32.SafeHandles.SafeFileHandle GetStdHandle_SafeHandle(global::Windows.Win32.System.Console.STD_HANDLE nStdHandle)
        {
            // ownsHandle is false, so disposing the returned SafeFileHandle never closes the
            // process's standard handle. The raw value is wrapped without any validity check.
            return new Microsoft.Win32.SafeHandles.SafeFileHandle((nint)PInvoke.GetStdHandle(nStdHandle), false);
        }

        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("KERNEL32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern HANDLE GetStdHandle(global::Windows.Win32.System.Console.STD_HANDLE nStdHandle);

        /// <summary>
        /// EntryPoint names the wide-character export, which matches the UTF-16 PCWSTR and PWSTR
        /// parameters.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("KERNEL32.dll", EntryPoint = "GetVolumePathNameW", ExactSpelling = true, SetLastError = true)]
        public static extern BOOL GetVolumePathName(PCWSTR lpszFileName, global::Windows.Win32.Foundation.PWSTR lpszVolumePathName, uint cchBufferLength);

        /// <inheritdoc cref="GetVolumePathName(PCWSTR, PWSTR, uint)" />
        public static unsafe BOOL GetVolumePathName(string lpszFileName, global::Windows.Win32.Foundation.PWSTR lpszVolumePathName, uint cchBufferLength)
        {
            // fixed pins the string and yields a pointer to its null-terminated UTF-16 characters.
            // A null string yields a null pointer.
            fixed (char* __lpszFileName_native = lpszFileName)
            {
                return GetVolumePathName((PCWSTR)__lpszFileName_native, lpszVolumePathName, cchBufferLength);
            }
        }

        /// <summary>
        /// Each FILETIME pointer is optional, so the caller may pass null for any of the three
        /// times.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("KERNEL32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern unsafe BOOL SetFileTime(HANDLE hFile, [Optional] global::System.Runtime.InteropServices.ComTypes.FILETIME* lpCreationTime, [Optional] global::System.Runtime.InteropServices.ComTypes.FILETIME* lpLastAccessTime, [Optional] global::System.Runtime.InteropServices.ComTypes.FILETIME* lpLastWriteTime);

        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("KERNEL32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern BOOL SetProcessShutdownParameters(uint dwLevel, uint dwFlags);

        /// <summary>
        /// The riid pointer selects which interface the COM object is returned as. The object
        /// arrives already marshalled as IUnknown into ppv.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("OLE32.dll", ExactSpelling = true)]
        public static extern unsafe HRESULT CoCreateInstance(global::System.Guid* rclsid, [MarshalAs(UnmanagedType.IUnknown)] object pUnkOuter, CLSCTX dwClsContext, global::System.Guid* riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppv);

        /// <inheritdoc cref="CoCreateInstance(Guid*, object, CLSCTX, Guid*, object*)" />
        public static HRESULT CoCreateInstance<T>(in global::System.Guid rclsid, object pUnkOuter, CLSCTX dwClsContext, out T ppv)
            where T : class
        {
            // Uses the GUID of T as the interface ID, so T must carry the interface's
            // GuidAttribute.
            HRESULT __result = CoCreateInstance(in rclsid, pUnkOuter, dwClsContext, typeof(T).GUID, out object? ppvLocal);
            // A null result casts to null. An object that does not implement T throws
            // InvalidCastException here, after the HRESULT has already been received.
            ppv = (T)ppvLocal;
            return __result;
        }

        /// <inheritdoc cref="CoCreateInstance(Guid*, object, CLSCTX, Guid*, object*)" />
        public static unsafe HRESULT CoCreateInstance(in global::System.Guid rclsid, object pUnkOuter, CLSCTX dwClsContext, in global::System.Guid riid, out object ppv)
        {
            // Both GUIDs are pinned so that their addresses stay fixed for the length of the
            // native call.
            fixed (global::System.Guid* __riid_native = &riid)
            {
                fixed (global::System.Guid* __rclsid_native = &rclsid)
                {
                    HRESULT __result = CoCreateInstance(__rclsid_native, pUnkOuter, dwClsContext, __riid_native, out ppv);
                    return __result;
                }
            }
        }

        /// <summary>
        /// pvReserved is optional, and callers can pass null.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("OLE32.dll", ExactSpelling = true)]
        public static extern unsafe HRESULT CoInitialize([Optional] void* pvReserved);

        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("POWRPROF.dll", ExactSpelling = true)]
        public static extern WIN32_ERROR PowerUnregisterSuspendResumeNotification(global::Windows.Win32.System.Power.HPOWERNOTIFY RegistrationHandle);

        /// <summary>
        /// Follows the same add-reference and release pattern as the SafeHandle overload above. A
        /// null argument throws, and a handle whose reference was added is always released in
        /// finally, even if the extern throws.
        /// </summary>
        public static WIN32_ERROR PowerUnregisterSuspendResumeNotification(SafeHandle RegistrationHandle)
        {
            bool __RegistrationHandle_incr = false;
            try
            {
                global::Windows.Win32.System.Power.HPOWERNOTIFY __RegistrationHandle_native;
                if (RegistrationHandle is null)
                {
                    throw new global::System.ArgumentNullException("RegistrationHandle");
                }
                else
                {
                    // The handle value is read only after the reference has been added, so the
                    // value passed on stays owned for the length of the call.
                    RegistrationHandle.DangerousAddRef(ref __RegistrationHandle_incr);
                    __RegistrationHandle_native = (global::Windows.Win32.System.Power.HPOWERNOTIFY)RegistrationHandle.DangerousGetHandle();
                }

                return PowerUnregisterSuspendResumeNotification(__RegistrationHandle_native);
            }
            finally
            {
                if (__RegistrationHandle_incr)
                {
                    RegistrationHandle.DangerousRelease();
                }
            }
        }

        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("SHELL32.dll", ExactSpelling = true)]
        public static extern unsafe HRESULT SHCreateItemFromParsingName(PCWSTR pszPath, global::Windows.Win32.System.Com.IBindCtx pbc, global::System.Guid* riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppv);

        /// <inheritdoc cref="SHCreateItemFromParsingName(PCWSTR, IBindCtx, Guid*, object*)"/>
        public static HRESULT SHCreateItemFromParsingName<T>(string pszPath, global::Windows.Win32.System.Com.IBindCtx pbc, out T ppv)
            where T : class
        {
            // Like the generic CoCreateInstance overload, this takes the interface ID from
            // typeof(T).GUID and casts the returned object to T.
            HRESULT __result = SHCreateItemFromParsingName(pszPath, pbc, typeof(T).GUID, out object? ppvLocal);
            ppv = (T)ppvLocal;
            return __result;
        }

        /// <summary>
        /// Pins the path characters and the GUID before calling the PCWSTR overload. The managed
        /// string is never copied into a separate buffer.
        /// </summary>
        public static unsafe HRESULT SHCreateItemFromParsingName(string pszPath, global::Windows.Win32.System.Com.IBindCtx pbc, in global::System.Guid riid, out object ppv)
        {
            fixed (char* __pszPath_native = pszPath)
            {
                fixed (global::System.Guid* __riid_native = &riid)
                {
                    HRESULT __result = SHCreateItemFromParsingName((PCWSTR)__pszPath_native, pbc, __riid_native, out ppv);
                    return __result;
                }
            }
        }

        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("SHLWAPI.dll", ExactSpelling = true)]
        public static extern unsafe HRESULT IUnknown_QueryService([MarshalAs(UnmanagedType.IUnknown)] object punk, global::System.Guid* guidService, global::System.Guid* riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppvOut);

        /// <summary>
        /// Pins both the service GUID and the interface GUID. The returned object is handed back
        /// through ppvOut without a cast.
        /// </summary>
        public static unsafe HRESULT IUnknown_QueryService(object punk, in global::System.Guid guidService, in global::System.Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppvOut)
        {
            fixed (global::System.Guid* __riid_native = &riid)
            {
                fixed (global::System.Guid* __guidService_native = &guidService)
                {
                    HRESULT __result = IUnknown_QueryService(punk, __guidService_native, __riid_native, out ppvOut);
                    return __result;
                }
            }
        }

        /// <summary>
        /// The caller owns and sizes the output buffer in pszOut. cchMax and dwFlags are passed to
        /// the native function unchanged.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("SHLWAPI.dll", EntryPoint = "PathCompactPathExW", ExactSpelling = true)]
        public static extern BOOL PathCompactPathEx(global::Windows.Win32.Foundation.PWSTR pszOut, PCWSTR pszSrc, uint cchMax, uint dwFlags);

        /// <inheritdoc cref="PathCompactPathEx(PWSTR, PCWSTR, uint, uint)" />
        public static unsafe BOOL PathCompactPathEx(global::Windows.Win32.Foundation.PWSTR pszOut, string pszSrc, uint cchMax, uint dwFlags)
        {
            // Pins only the source string. The output buffer is already a native PWSTR, so it is
            // passed through as it is.
            fixed (char* __pszSrc_native = pszSrc)
            {
                return PathCompactPathEx(pszOut, (PCWSTR)__pszSrc_native, cchMax, dwFlags);
            }
        }

        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("USER32.dll", ExactSpelling = true)]
        public static extern HWND GetActiveWindow();

        /// <summary>
        /// SetLastError is true, so a FALSE return can be explained with the last Win32 error.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern BOOL DestroyMenu(HMENU hMenu);

        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern BOOL UnregisterPowerSettingNotification(global::Windows.Win32.System.Power.HPOWERNOTIFY Handle);

        /// <summary>
        /// Returns an untyped registration pointer. The same pointer is what
        /// UnregisterDeviceNotification below takes.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("USER32.dll", EntryPoint = "RegisterDeviceNotificationW", ExactSpelling = true, SetLastError = true)]
        public static extern unsafe void* RegisterDeviceNotification(HANDLE hRecipient, void* NotificationFilter, POWER_SETTING_REGISTER_NOTIFICATION_FLAGS Flags);

        /// <summary>
        /// Keeps a reference on the window handle during registration, in the same way as the other
        /// SafeHandle overloads. The returned pointer is not wrapped, so the caller must keep it
        /// and unregister it.
        /// </summary>
        public static unsafe void* RegisterDeviceNotification(SafeHandle hRecipient, void* NotificationFilter, POWER_SETTING_REGISTER_NOTIFICATION_FLAGS Flags)
        {
            bool __hRecipient_incr = false;
            try
            {
                HANDLE __hRecipient_native;
                if (hRecipient is null)
                {
                    throw new global::System.ArgumentNullException("hRecipient");
                }
                else
                {
                    hRecipient.DangerousAddRef(ref __hRecipient_incr);
                    __hRecipient_native = (HANDLE)hRecipient.DangerousGetHandle();
                }

                return RegisterDeviceNotification(__hRecipient_native, NotificationFilter, Flags);
            }
            finally
            {
                if (__hRecipient_incr)
                {
                    hRecipient.DangerousRelease();
                }
            }
        }

        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern unsafe BOOL UnregisterDeviceNotification(void* Handle);

        /// <summary>
        /// Reads each GUID from the COM type's GuidAttribute at type initialization, so these
        /// values always match the GUIDs declared on those types.
        /// </summary>
        internal static readonly global::System.Guid CLSID_ShellWindows = typeof(ShellWindows).GUID;
        internal static readonly global::System.Guid DIID_DShellWindowsEvents = typeof(DShellWindowsEvents).GUID;
        internal static readonly global::System.Guid DIID_DWebBrowserEvents2 = typeof(DWebBrowserEvents2).GUID;
        /// <summary>
        /// Defines the SID_STopLevelBrowser
        /// </summary>
        public static readonly Guid SID_STopLevelBrowser = new("4c96be40-915c-11cf-99d3-00aa004ae837");
    }
}
