/*
 * Enumerates page orientations; landscape is zero, so it is the default.
 */
namespace Bytescout.Document.Internal.DocX.Types
{
    internal enum PageOrientation
    {
        landscape,
        portrait,
    }
}
