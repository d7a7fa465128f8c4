/*
 * Enumerates document grid modes numbered from zero, so Default is zero.
 */
namespace Bytescout.Document.Internal.DocX.Types
{
    internal enum DocumentGridType
    {
        Default,
        lines,
        linesAndChars,
        snapTOCars,
    }
}
