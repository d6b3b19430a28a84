#pragma warning disable
using global::System;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
#nullable disable
namespace Windows.Win32
{
    /// <summary>
    /// A span of 6 bytes, which can be initialized from a source span.
    /// </summary>
    public struct __byte_6
    {
        private const int SpanLength = 6;

        /// <summary>
        /// The inline storage.
        /// </summary>
        public FixedBuffer Value;

        /// <summary>
        /// Gets the length of this value.
        /// </summary>
        public readonly int Length => SpanLength;

        /// <summary>
        /// Copies the inline data from this instance into the specified <see cref="Span{T}"/>.
        /// </summary>
        /// <param name="target">The span to copy the data to. Must be at least as large as the length provided.</param>
        /// <param name="length">The maximum length of the data to copy. This may be smaller to copy only a slice of the data.</param>
        public readonly unsafe void CopyTo(Span<byte> target, int length = SpanLength)
        {
            // The first element is pinned and treated as the start of six contiguous bytes. This
            // relies on the Size = 6 layout of the nested struct.
            fixed (byte* pThis = &this.Value.FixedElementField)
            {
                // Slice throws when length is above 6, and CopyTo throws when target is shorter
                // than length.
                new ReadOnlySpan<byte>(pThis, SpanLength).Slice(0, length).CopyTo(target);
            }
        }

        /// <summary>
        /// Allocates an array and then copies the inline data from this instance into the array.
        /// </summary>
        /// <param name="length">The maximum length of the data to copy. This may be smaller to copy only a slice of the data.</param>
        /// <returns>An array containing a copy of the per-element inline data.</returns>
        public readonly unsafe byte[] ToArray(int length = SpanLength)
        {
            fixed (byte* pThis = &this.Value.FixedElementField)
            {
                return new ReadOnlySpan<byte>(pThis, SpanLength).Slice(0, length).ToArray();
            }
        }

        /// <summary>
        /// Determines whether this instance's <see cref="Length"/> elements are equal to the respective data in the <paramref name="value"/> span.
        /// </summary>
        /// <param name="value">The data to compare to.</param>
        /// <returns><c>true</c> if both sequences are equal.</returns>
        public readonly unsafe bool Equals(ReadOnlySpan<byte> value)
        {
            fixed (byte* pThis = &this.Value.FixedElementField)
            {
                // SequenceEqual also compares lengths, so any input that is not exactly 6 bytes is
                // unequal.
                return new ReadOnlySpan<byte>(pThis, SpanLength).SequenceEqual(value);
            }
        }

        /// <summary>
        /// Initializes an instance of <see cref="__byte_6"/> with data from the supplied <paramref name="value"/> span.
        /// </summary>
        /// <param name="value">The source of data for this type.</param>
        /// <returns>An instance of this type containing the data from the <paramref name="value"/> parameter.</returns>
        public static unsafe implicit operator __byte_6(ReadOnlySpan<byte> value)
        {
            __byte_6 inlineArray;
            // Skipping initialization is safe here because every byte is written below, either
            // copied from the input or cleared.
            Unsafe.SkipInit(out inlineArray);
            Span<byte> span = new Span<byte>(&inlineArray.Value.FixedElementField, SpanLength);
            // CopyTo throws when the input is longer than 6 bytes, so oversized input never
            // truncates silently.
            value.CopyTo(span);
            // The bytes after the input are zeroed. For example, a 4-byte input leaves bytes 4 and
            // 5 as 0.
            span.Slice(value.Length, SpanLength - value.Length).Clear();
            return inlineArray;
        }

        /// <summary>
        /// The inline buffer to represent 6 contiguous <see cref="byte"/> elements.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = SpanLength)]
        [global::System.Runtime.CompilerServices.UnsafeValueType]
        public struct FixedBuffer
        {
            [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification = "Designed as implementation detail for this type itself.")]
            public byte FixedElementField;
        }
    }
}
