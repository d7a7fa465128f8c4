using System;

namespace Bytescout.Document.Internal
{
    /// <summary>
    /// A loaded document, whatever its format, as the public Document reads it.
    /// </summary>
    internal interface IDocument : IDisposable
    {
        int ParagraphCount { get; }
        IParagraph GetParagraph(int index);
    }
}
