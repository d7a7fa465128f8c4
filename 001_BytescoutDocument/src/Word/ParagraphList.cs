using System.Collections.Generic;
using Bytescout.Document.Internal;

namespace Bytescout.Document.Word
{
    /// <summary>
    /// The paragraphs of a document's main text, in order.
    /// </summary>
    internal class ParagraphList : List<IParagraph>
    {
        /// <summary>
        /// The paragraph count.
        /// </summary>
        public int bin
        {
            get { return Count; }
        }
    }
}
