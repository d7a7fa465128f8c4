/*
 * Gives a paragraph's text; TextParagraph implements it, and the public Paragraph wraps it.
 */
namespace Bytescout.Document.Internal
{
    internal interface IParagraph
    {
        string Text { get; }
    }
}
