using Bytescout.Document.Internal;

namespace Bytescout.Document.Word
{
    /// <summary>
    /// The properties of a Word binary document, bound to the file they belong to.
    /// </summary>
    internal class DocumentProperties : IDocumentProperties
    {
        private DocumentFile file;

        public DocumentProperties(DocumentFile file)
        {
            this.file = file;
        }
    }
}
