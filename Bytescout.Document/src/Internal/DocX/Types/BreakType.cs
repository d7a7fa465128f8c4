/*
 * Enumerates break kinds, with implicit values counting up from zero.
 */
namespace Bytescout.Document.Internal.DocX.Types
{
    internal enum BreakType
    {
        column,
        page,
        textWrapping,
    }
}
