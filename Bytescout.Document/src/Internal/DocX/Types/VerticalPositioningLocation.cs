/*
 * Enumerates vertical text positions with explicit values; baseline is zero, the default.
 */
namespace Bytescout.Document.Internal.DocX.Types
{
    internal enum VerticalPositioningLocation
    {
        baseline = 0,
        subscript = 2,
        superscript = 1,
    }
}
