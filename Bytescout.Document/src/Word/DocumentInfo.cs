namespace Bytescout.Document.Word
{
    /// <summary>
    /// The stylesheet information of a document.
    /// </summary>
    internal class DocumentInfo
    {
        public StyleSheetInformation styleSheetInformation;

        public DocumentInfo()
        {
            // The least style count that [MS-DOC] allows.
            styleSheetInformation.cstd = 0x000F;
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
