/*
 * Enumerates underline patterns with explicit, non-consecutive values; none is zero, so a default
 * value means no underline.
 */
namespace Bytescout.Document.Internal.DocX.Types
{
    internal enum UnderlinePatterns
    {
        dash = 7,
        dashDotDotHeavy = 26,
        dashDotHeavy = 25,
        dashedHeavy = 23,
        dashLong = 39,
        dashLongHeavy = 55,
        dotDash = 9,
        dotDotDash = 10,
        dotted = 4,
        dottedHeavy = 20,
        /// <summary>
        /// The @ prefix lets the C# keyword double serve as a member name.
        /// </summary>
        @double = 3,
        none = 0,
        single = 1,
        thick = 6,
        wave = 11,
        wavyDouble = 43,
        wavyHeavy = 27,
        words = 2,
    }
}
