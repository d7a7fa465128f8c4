namespace Bytescout.Document.Internal
{
    /// <summary>
    /// A paragraph's text as a reader found it; both the .doc and the .docx reader make these.
    /// </summary>
    internal class TextParagraph : IParagraph
    {
        private string text;

        public TextParagraph(string text)
        {
            this.text = text;
        }

        public string Text
        {
            get { return text; }
        }
    }
}
