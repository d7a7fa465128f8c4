using System.Collections.Generic;
using System.IO;
using Bytescout.Document.Internal;
using Bytescout.Document.Internal.Doc;
using Bytescout.Document.Internal.Doc.CompoundFile;

namespace Bytescout.Document.Word
{
    /// <summary>
    /// A Word binary file: the compound file and the streams that the reader takes from it.
    /// </summary>
    internal class DocumentFile
    {
        private byte[] data;
        private CompoundFileReader compoundFile;
        public DocumentStream wordDocumentStream;
        public DocumentStream tableStream;
        public FibHeader fib;
        public ClxTable clxTable;
        /// <summary>
        /// The paragraphs of the main text, made by clxTable.Read().
        /// </summary>
        public List<IParagraph> paragraphs;

        /// <summary>
        /// Keeps the bytes it reads, so that Save can write them again.
        /// </summary>
        public DocumentFile(Stream stream)
        {
            MemoryStream bytes = new MemoryStream();
            stream.CopyTo(bytes);
            data = bytes.ToArray();
            compoundFile = new CompoundFileReader(data);
        }

        /// <summary>
        /// Reads the FIB and the table stream that it names, and makes the Clx table.
        /// </summary>
        public void Load()
        {
            wordDocumentStream = compoundFile.GetStream("WordDocument");
            fib = new FibHeader(wordDocumentStream);
            tableStream = compoundFile.GetStream(fib.fWhichTblStm ? "1Table" : "0Table");
            clxTable = new ClxTable(this);
        }

        /// <summary>
        /// No member changes a loaded document, so the bytes it was loaded from are the document.
        /// </summary>
        public void Save(Stream stream)
        {
            stream.Write(data, 0, data.Length);
        }
    }
}
