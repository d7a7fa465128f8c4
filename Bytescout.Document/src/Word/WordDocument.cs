/*
 * Exposes a Word binary document through IDocument, backed by one DocumentFile. The stream
 * constructor loads the file and then reads its clxTable. The parameterless constructor and Clear
 * instead load an embedded template the same way. Paragraph access reads the file's paragraph
 * list, and properties are built lazily over the current file.
 */
using System;
using System.IO;
using Bytescout.Document.Internal;
using Bytescout.Document.Internal.Doc;

namespace Bytescout.Document.Word
{
    internal partial class WordDocument: IDocument
    {
        DocumentFile wordDoc = null;
		DocumentProperties documentProperties = null;

        public WordDocument()
		{
			Clear();
        }

        public WordDocument(Stream stream)
		{
			wordDoc = new DocumentFile (stream);
			wordDoc.Load();
			wordDoc.clxTable.Read();
        }

        /// <summary>
        /// Loads an embedded template as a file is loaded.
        /// </summary>
        private void LoadTemplate(string name)
        {
            using (Stream stream = typeof(WordDocument).Assembly.GetManifestResourceStream(name))
            {
                // Goes through the stream constructor so the template gets the same Load and
                // clxTable read, keeps only its DocumentFile, and disposes the resource stream
                // afterwards.
                wordDoc = new WordDocument(stream).wordDoc;
            }
        }

        #region IDocument Members

        public void Dispose()
        {           
        }

        public Bytescout.Document.DocumentFormat Format
        {
            get { return Bytescout.Document.DocumentFormat.Doc; }
        }

        public void Save(Stream stream)
        {
            wordDoc.Save(stream);
        }

        public void Clear()
        {
            LoadTemplate ("Bytescout.Document.Internal.Doc.Templates.en-Normal-1997.dot");
		}


		public int ParagraphCount {
			get { return wordDoc.paragraphs.Count; }
		}

		public IParagraph GetParagraph(int index)
		{
			// The index goes straight to the paragraph list, so its range is whatever that list
			// accepts.
			return wordDoc.paragraphs[index];
		}

		public int FindParagraph(IParagraph para)
		{
			throw new NotImplementedException();
		}

		public Bytescout.Document.Internal.IParagraph AddParagraph()
		{
			throw new NotImplementedException();
		}

		public Bytescout.Document.Internal.IParagraph InsertParagraph(int index)
		{
			throw new NotImplementedException();
		}

		public void RemoveParagraph(int index)
		{
			throw new NotImplementedException();
		}

		public Bytescout.Document.Internal.IDocumentProperties Properties {
			get { 
				// Built on first access and then cached for later calls.
				if (documentProperties == null) {
					documentProperties = new DocumentProperties (wordDoc);
				}
				return documentProperties; 
			}
		}

        #endregion
    }
}
