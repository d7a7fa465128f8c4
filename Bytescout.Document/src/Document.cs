using System;
using System.IO;
using Bytescout.Document.Internal;
using Bytescout.Document.Internal.DocX;
using Bytescout.Document.Word;

namespace Bytescout.Document
{
    /// <summary>
    /// A Word document: a new blank one, or one read from a .doc or .docx file.
    /// </summary>
    public class Document : IDisposable
    {
        private IDocument document;

        public Document()
        {
            document = new WordDocument();
        }

        /// <summary>
        /// Reads the file and holds it in place of the document held before.
        /// </summary>
        public void Open(string fileName)
        {
            IDocument opened;
            using (FileStream stream = File.OpenRead(fileName))
            {
                if (string.Equals(Path.GetExtension(fileName), ".docx", StringComparison.OrdinalIgnoreCase))
                    opened = new DocXDocument(stream);
                else
                    opened = new WordDocument(stream);
            }
            document.Dispose();
            document = opened;
        }

        public int ParagraphCount
        {
            get { return document.ParagraphCount; }
        }

        public Paragraph GetParagraph(int index)
        {
            return new Paragraph(document.GetParagraph(index));
        }

        public void Dispose()
        {
            document.Dispose();
        }
    }
}
