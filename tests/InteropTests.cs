/*
 * Checks the generated Win32 interop helpers without calling into Windows. It covers four areas:
 * turning Win32 error codes into HRESULTs, fixed-size inline array structs built from spans,
 * cutting a character span at its first null, and null-argument checks on the handle overloads.
 * Each test builds its own values, and no state is shared between them.
 */
using System;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.System.Power;
using Xunit;

public class InteropTests
{
    [Fact]
    public void Win32ErrorsBecomeHResults()
    {
        // ERROR_SUCCESS maps to HRESULT 0, which ThrowOnFailure lets through and returns, so its
        // Value can be compared directly.
        Assert.Equal(0, PInvoke.HRESULT_FROM_WIN32(WIN32_ERROR.ERROR_SUCCESS).ThrowOnFailure().Value);
        var denied = PInvoke.HRESULT_FROM_WIN32(WIN32_ERROR.ERROR_ACCESS_DENIED);
        // 0x80070005 has the severity bit set, facility 7 and code 5. It is above int.MaxValue, so
        // the cast needs unchecked.
        Assert.Equal(unchecked((int)0x80070005), denied.Value);
        // The exception thrown for a failing HRESULT carries that same HRESULT.
        Assert.Equal(denied.Value, Assert.ThrowsAny<Exception>(() => denied.ThrowOnFailure()).HResult);
    }

    [Fact]
    public void InlineArraysFillSliceAndCompare()
    {
        // Converting from a shorter span pads the rest with zeros, so four bytes fill the six-byte
        // array as 1,2,3,4,0,0.
        __byte_6 bytes = new ReadOnlySpan<byte>(new byte[] { 1, 2, 3, 4 });
        Assert.Equal(new byte[] { 1, 2, 3, 4, 0, 0 }, bytes.ToArray());
        Assert.Equal(new byte[] { 1, 2 }, bytes.ToArray(2));
        var target = new byte[3];
        // Only the first three elements are copied, which matches the target's length of three.
        bytes.CopyTo(target, 3);
        Assert.Equal(new byte[] { 1, 2, 3 }, target);
        Assert.True(bytes.Equals(new ReadOnlySpan<byte>(new byte[] { 1, 2, 3, 4, 0, 0 })));
        // Equals compares the array's full length, so a span of four matching bytes still differs
        // from the six stored ones.
        Assert.False(bytes.Equals(new ReadOnlySpan<byte>(new byte[] { 1, 2, 3, 4 })));
        // Seven bytes exceed the capacity of six, so the conversion throws instead of truncating.
        Assert.ThrowsAny<ArgumentException>(() => { __byte_6 oversize = new ReadOnlySpan<byte>(new byte[7]); });
        Assert.ThrowsAny<ArgumentException>(() => bytes.ToArray(7));

        __byte_96 large = new ReadOnlySpan<byte>(new byte[] { 9 });
        Assert.Equal(new byte[] { 9, 0 }, large.ToArray(2));
        Assert.False(large.Equals(new ReadOnlySpan<byte>(new byte[] { 9 })));
        Assert.ThrowsAny<ArgumentException>(() => { __byte_96 oversize = new ReadOnlySpan<byte>(new byte[97]); });

        __int_6 ints = new ReadOnlySpan<int>(new[] { -1, 7 });
        Assert.Equal(new[] { -1, 7, 0, 0, 0, 0 }, ints.ToArray());
        Assert.True(ints.Equals(new ReadOnlySpan<int>(new[] { -1, 7, 0, 0, 0, 0 })));
        Assert.ThrowsAny<ArgumentException>(() => { __int_6 oversize = new ReadOnlySpan<int>(new int[7]); });
    }

    [Fact]
    public void SliceAtNullCutsAtTheFirstNull()
    {
        // Everything from the first '\0' onward is dropped, so "ab\0cd\0" becomes "ab". A span
        // without a null is kept whole.
        Assert.Equal("ab", "ab\0cd\0".AsSpan().SliceAtNull().ToString());
        Assert.Equal("abc", "abc".AsSpan().SliceAtNull().ToString());
    }

    [Fact]
    public unsafe void SafeHandleOverloadsRejectNullBeforeTheNativeCall()
    {
        // ParamName shows that the managed overload throws on null before any native call is made.
        Assert.Equal("Recipient", Assert.Throws<ArgumentNullException>(() => PInvoke.PowerRegisterSuspendResumeNotification(0, null, out void* handle)).ParamName);
        Assert.Equal("RegistrationHandle", Assert.Throws<ArgumentNullException>(() => PInvoke.PowerUnregisterSuspendResumeNotification(null)).ParamName);
        Assert.Equal("hRecipient", Assert.Throws<ArgumentNullException>(() => { PInvoke.RegisterDeviceNotification(null, null, POWER_SETTING_REGISTER_NOTIFICATION_FLAGS.DEVICE_NOTIFY_WINDOW_HANDLE); }).ParamName);
    }
}
