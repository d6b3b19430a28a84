#pragma warning disable
using global::System;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
#nullable disable
namespace Windows.Win32
{
    /// <summary>
    /// A span of 96 bytes, which can be initialized from a source span.
    /// </summary>
    public struct __byte_96
    {
        private const int SpanLength = 96;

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
            fixed (byte* pThis = &this.Value.FixedElementField)
            {
                // Slice throws when length is above 96, and CopyTo throws when target is shorter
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
                // SequenceEqual also compares lengths, so only an input of exactly 96 bytes can be
                // equal.
                return new ReadOnlySpan<byte>(pThis, SpanLength).SequenceEqual(value);
            }
        }

        /// <summary>
        /// Initializes an instance of <see cref="__byte_96"/> with data from the supplied <paramref name="value"/> span.
        /// </summary>
        /// <param name="value">The source of data for this type.</param>
        /// <returns>An instance of this type containing the data from the <paramref name="value"/> parameter.</returns>
        public static unsafe implicit operator __byte_96(ReadOnlySpan<byte> value)
        {
            __byte_96 inlineArray;
            // The bytes are not zeroed up front because the copy and Clear below together cover
            // all 96 of them.
            Unsafe.SkipInit(out inlineArray);
            Span<byte> span = new Span<byte>(&inlineArray.Value.FixedElementField, SpanLength);
            value.CopyTo(span);
            // The tail after the input is cleared. For example, a 90-byte input leaves bytes 90 to
            // 95 as 0. Input longer than 96 bytes throws in the copy above.
            span.Slice(value.Length, SpanLength - value.Length).Clear();
            return inlineArray;
        }

        /// <summary>
        /// The inline buffer to represent 96 contiguous <see cref="byte"/> elements.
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
