namespace Bytescout.Document.Word
{
    using System.Collections;
    using System.Runtime.InteropServices;
    using Bytescout.Document.Internal.Doc;

    internal class ClxTable
    {
        private static string InvalidClxMessage = "Invalid Clx";
        private DocumentFile file;
        private byte[] pcdBuffer;
        private Types.Prc[] prcs;
        private ArrayList pieces;

        public ClxTable(DocumentFile file) : this(file, false)
        {
        }

        public ClxTable(DocumentFile file, bool createDefault)
        {
            this.file = file;
            // Sized to exactly one marshalled Pcd.
            this.pcdBuffer = new byte[Marshal.SizeOf(typeof(Types.Pcd))];
            // Without createDefault, prcs and pieces stay null in this constructor.
            if (createDefault)
            {
                this.prcs = new Types.Prc[0];
                this.pieces = new ArrayList();
            }
        }
    }

    internal partial class FibHeader
    {
        private static string InvalidFibMessage = "Invalid Fib";
        private DocumentStream stream;
        private ushort csw;
        private ushort cslw;
        private ushort cbRgFcLcb;
        private ushort cswNew;
        public ushort cswNewDataCount;
        private byte[] fibRgFcLcbBuffer;
        private Types.Fib.FibBase fibBase;
        private Types.Fib.FibRgW97 fibRgW;
        private Types.Fib.FibRgLw97 fibRgLw;
        private Types.Fib.FibRbFcLcb2007 fibRgFcLcb;
        private Types.Fib.FibRgCswNewData2007 fibRgCswNew;

        public FibHeader(DocumentStream stream) : this(stream, false)
        {
        }

        public FibHeader(DocumentStream stream, bool createDefault)
        {
            this.stream = stream;
            // Allocated before either branch below runs, sized to one marshalled FibRbFcLcb2007
            // block.
            int cbFibRgFcLcb = Marshal.SizeOf(this.fibRgFcLcb);
            this.fibRgFcLcbBuffer = new byte[cbFibRgFcLcb];
            if (createDefault)
                this.bqt();
            else
                this.aad();
        }
    }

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
            // Without createDefault, all three arrays stay null in this constructor.
            if (createDefault)
            {
                // Boundaries always outnumber entries by one, so an empty table still holds a
                // single boundary alongside zero seds and zero entries.
                this.cpBoundaries = new uint[1];
                this.seds = new Types.Sed[0];
                this.sedEntries = new SedEntry[0];
            }
        }
    }
}
