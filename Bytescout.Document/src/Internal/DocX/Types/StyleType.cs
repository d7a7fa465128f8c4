/*
 * Enumerates style kinds; character is zero and so the default value.
 */
namespace Bytescout.Document.Internal.DocX.Types
{
    internal enum StyleType
    {
        character,
        numbering,
        paragraph,
        table,
    }
}
