#pragma warning disable
using global::Microsoft.Win32.SafeHandles;
using global::Windows.Win32.Foundation;
#nullable disable
namespace Windows.Win32
{
    /// <summary>
    /// Lifetime management for underlying power notification handles.
    /// </summary>
    public sealed class PowerSuspendResumeSafeHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PowerSuspendResumeSafeHandle"/> class.
        /// </summary>
        public PowerSuspendResumeSafeHandle()
            : base(true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PowerSuspendResumeSafeHandle"/> class.
        /// </summary>
        /// <param name="preexistingHandle">The preexisting handle.</param>
        /// <param name="ownsHandle">if set to <c>true</c> [owns handle].</param>
        public PowerSuspendResumeSafeHandle(nint preexistingHandle, bool ownsHandle = true)
        : base(ownsHandle) => this.SetHandle(preexistingHandle);

        /// <summary>When overridden in a derived class, executes the code required to free the handle.</summary>
        /// <returns>
        /// <see langword="true" /> if the handle is released successfully; otherwise, in the
        /// event of a catastrophic failure, <see langword="false" />. In this case, it
        /// generates a ReleaseHandleFailed Managed Debugging Assistant.
        /// </returns>
        protected override bool ReleaseHandle()
        {
            // The stored handle is cast back to the notification handle type. A false result makes
            // the runtime report a failed release.
            return PInvoke.PowerUnregisterSuspendResumeNotification((global::Windows.Win32.System.Power.HPOWERNOTIFY)this.handle) == WIN32_ERROR.ERROR_SUCCESS;
        }
    }
}
