#pragma warning disable
using global::System;
#nullable disable
namespace Windows.Win32
{
    /// <summary>
    /// Extension methods for several InlineArray structs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    public static class InlineArrayIndexerExtensions
    {
        /// <summary>
        /// Slices a string (give by a <see cref="ReadOnlySpan{T}"/>) at the first <c>NULL</c>, if any.
        /// </summary>
        /// <param name="value">The <see cref="ReadOnlySpan{T}"/> to slice.</param>
        /// <returns>A <see cref="ReadOnlySpan{T}"/> with the sliced NULL.</returns>
        public static ReadOnlySpan<char> SliceAtNull(this ReadOnlySpan<char> value)
        {
            // When there is no null character, the whole span is returned unchanged. An empty span
            // also comes back empty.
            int nullIndex = value.IndexOf('\0');
            return nullIndex < 0 ? value : value.Slice(0, nullIndex);
        }
    }
}
