/*
 * Declares an internal enum with no members, so it names no values.
 */
namespace Bytescout.Document.Internal
{
    internal enum HighlightColor
    {
    }
}
