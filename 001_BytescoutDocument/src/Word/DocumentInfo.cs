namespace Bytescout.Document.Word
{
    /// <summary>
    /// The stylesheet information of a document.
    /// </summary>
    internal class DocumentInfo
    {
        public StyleSheetInformation bjr;

        public DocumentInfo()
        {
            // The least style count that [MS-DOC] allows.
            bjr.cstd = 0x000F;
        }
    }

    internal struct StyleSheetInformation
    {
        /// <summary>
        /// The count of styles.
        /// </summary>
        public ushort cstd;
    }
}
