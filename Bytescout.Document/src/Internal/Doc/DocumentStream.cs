using System.IO;

namespace Bytescout.Document.Internal.Doc
{
    /// <summary>
    /// One stream of a compound file, read into memory.
    /// </summary>
    internal class DocumentStream : MemoryStream
    {
        public DocumentStream(byte[] data) : base(data, false)
        {
        }
    }
}
