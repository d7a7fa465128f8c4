/*
 * Enumerates horizontal alignment kinds with explicit values, so declaration order does not set
 * the numbers.
 */
namespace Bytescout.Document.Internal.DocX.Types
{
    internal enum HorizontalAlignmentType
    {
        both = 3,
        center = 1,
        distribute = 4,
        end = 2,
        highKashida = 7,
        lowKashida = 8,
        mediumKashida = 5,
        numTab = 6,
        /// <summary>
        /// Start holds zero, so it is the enum's default value.
        /// </summary>
        start = 0,
        thaiDistribute = 9,
    }
}
