/*
 * Declares an internal class with no members; PlcfSedTable keeps an array of these.
 */
namespace Bytescout.Document.Word
{
    internal class SedEntry
    {
    }
}
