namespace Bytescout.Document.Word
{
    /// <summary>
    /// One entry of an ItemListRecord, kept as its stored bytes.
    /// </summary>
    internal class ItemEntry
    {
        private byte[] data;

        public ItemEntry(byte[] data)
        {
            this.data = data;
        }

        /// <summary>
        /// The entry's bytes.
        /// </summary>
        public byte[] GetData()
        {
            return data;
        }
    }
}
