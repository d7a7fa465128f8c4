/*
 * Holds section data bound to a DocumentFile: cp boundaries, Sed descriptors and SedEntry objects.
 * Only the createDefault path fills these arrays.
 */
namespace Bytescout.Document.Word
{
    using Types = Bytescout.Document.Internal.Doc.Types;

    internal class PlcfSedTable
    {
        private static string InvalidPlcfSedMessage = "Invalid PlcfSed";
        private uint[] cpBoundaries;
        private Types.Sed[] seds;
        private SedEntry[] sedEntries;
        private DocumentFile file;

        public PlcfSedTable(DocumentFile file) : this(file, false)
        {
        }

        public PlcfSedTable(DocumentFile file, bool createDefault)
        {
            this.file = file;
            if (createDefault)
            {
                // The default has one cp boundary and no seds, which makes an empty table.
                this.cpBoundaries = new uint[1];
                this.seds = new Types.Sed[0];
                this.sedEntries = new SedEntry[0];
            }
        }
    }
}
