/*
 * Declares an internal interface with no members; the Word DocumentProperties class implements it.
 */
namespace Bytescout.Document.Internal
{
    internal interface IDocumentProperties
    {
    }
}
