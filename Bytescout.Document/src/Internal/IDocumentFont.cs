/*
 * Declares an internal interface with no members, so any class can implement it.
 */
namespace Bytescout.Document.Internal
{
    internal interface IDocumentFont
    {
    }
}
