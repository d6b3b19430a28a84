#pragma warning disable
using global::System;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
#nullable disable
namespace Windows.Win32
{
    /// <summary>
    /// A span of 6 ints, which can be initialized from a source span.
    /// </summary>
    public struct __int_6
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
        public readonly unsafe void CopyTo(Span<int> target, int length = SpanLength)
        {
            fixed (int* pThis = &this.Value.FixedElementField)
            {
                // Slice throws when length is above 6, and CopyTo throws when target is shorter
                // than length.
                new ReadOnlySpan<int>(pThis, SpanLength).Slice(0, length).CopyTo(target);
            }
        }

        /// <summary>
        /// Allocates an array and then copies the inline data from this instance into the array.
        /// </summary>
        /// <param name="length">The maximum length of the data to copy. This may be smaller to copy only a slice of the data.</param>
        /// <returns>An array containing a copy of the per-element inline data.</returns>
        public readonly unsafe int[] ToArray(int length = SpanLength)
        {
            fixed (int* pThis = &this.Value.FixedElementField)
            {
                return new ReadOnlySpan<int>(pThis, SpanLength).Slice(0, length).ToArray();
            }
        }

        /// <summary>
        /// Determines whether this instance's <see cref="Length"/> elements are equal to the respective data in the <paramref name="value"/> span.
        /// </summary>
        /// <param name="value">The data to compare to.</param>
        /// <returns><c>true</c> if both sequences are equal.</returns>
        public readonly unsafe bool Equals(ReadOnlySpan<int> value)
        {
            fixed (int* pThis = &this.Value.FixedElementField)
            {
                return new ReadOnlySpan<int>(pThis, SpanLength).SequenceEqual(value);
            }
        }

        /// <summary>
        /// Initializes an instance of <see cref="__int_6"/> with data from the supplied <paramref name="value"/> span.
        /// </summary>
        /// <param name="value">The source of data for this type.</param>
        /// <returns>An instance of this type containing the data from the <paramref name="value"/> parameter.</returns>
        public static unsafe implicit operator __int_6(ReadOnlySpan<int> value)
        {
            __int_6 inlineArray;
            // Skipping initialization is safe because all six ints are either copied from the
            // input or cleared below.
            Unsafe.SkipInit(out inlineArray);
            Span<int> span = new Span<int>(&inlineArray.Value.FixedElementField, SpanLength);
            value.CopyTo(span);
            // Unused ints are set to 0. For example, an input of 2 ints leaves elements 2 to 5 as
            // 0. Input longer than 6 throws in CopyTo.
            span.Slice(value.Length, SpanLength - value.Length).Clear();
            return inlineArray;
        }

        /// <summary>
        /// The size is 24 bytes because six 4-byte ints are laid out back to back from
        /// FixedElementField.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 24)]
        [global::System.Runtime.CompilerServices.UnsafeValueType]
        public struct FixedBuffer
        {
            [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification = "Designed as implementation detail for this type itself.")]
            public int FixedElementField;
        }
    }
}
