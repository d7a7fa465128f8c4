/*
 * Declares an internal class with no fields or methods.
 */
namespace Bytescout.Document.Word
{
    internal class SectionEntry
    {
    }
}
