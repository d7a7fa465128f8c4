using Bytescout.Document.Internal;

namespace Bytescout.Document
{
    /// <summary>
    /// One paragraph of a document, whatever format it was read from.
    /// </summary>
    public class Paragraph
    {
        private IParagraph paragraph;

        internal Paragraph(IParagraph paragraph)
        {
            this.paragraph = paragraph;
        }

        public string Text
        {
            get { return paragraph.Text; }
        }
    }
}
