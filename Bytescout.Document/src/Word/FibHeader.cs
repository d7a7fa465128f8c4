using System;
using System.IO;
using System.Runtime.InteropServices;
using Bytescout.Document.Internal.Doc;
using Bytescout.Document.Internal.Util;
using Types = Bytescout.Document.Internal.Doc.Types;

namespace Bytescout.Document.Word
{
    internal class FibHeader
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
        private Types.Fib.FibRgFcLcb2007 fibRgFcLcb;
        private Types.Fib.FibRgCswNewData2007 fibRgCswNew;

        public FibHeader(DocumentStream stream) : this(stream, false)
        {
        }

        public FibHeader(DocumentStream stream, bool createDefault)
        {
            this.stream = stream;
            // Allocated before either branch below runs, sized to one marshalled FibRgFcLcb2007
            // block.
            this.fibRgFcLcbBuffer = new byte[Marshal.SizeOf(this.fibRgFcLcb)];
            if (createDefault)
                this.CreateDefault();
            else
                this.Read();
        }

        public uint ccpText
        {
            get { return fibRgLw.ccpText; }
        }

        public uint fcClx
        {
            get { return fibRgFcLcb.fcClx; }
        }

        public uint lcbClx
        {
            get { return fibRgFcLcb.lcbClx; }
        }

        /// <summary>
        /// Bit G of the FibBase flags: the table stream is "1Table" when set, else "0Table".
        /// </summary>
        public bool fWhichTblStm
        {
            get { return (fibBase.ABCDEFGHIJKLM & 0x0200) != 0; }
        }

        /// <summary>
        /// Reads the FIB from the start of the WordDocument stream.
        /// </summary>
        private void Read()
        {
            BinaryReader reader = new BinaryReader(stream);
            fibBase = StructConverter.ToStruct<Types.Fib.FibBase>(reader.ReadBytes(32));
            if (fibBase.wIdent != 0xA5EC)
                throw new InvalidDataException(InvalidFibMessage);
            csw = reader.ReadUInt16();
            fibRgW = StructConverter.ToStruct<Types.Fib.FibRgW97>(reader.ReadBytes(csw * 2));
            cslw = reader.ReadUInt16();
            fibRgLw = StructConverter.ToStruct<Types.Fib.FibRgLw97>(reader.ReadBytes(cslw * 4));
            cbRgFcLcb = reader.ReadUInt16();
            // Older files carry fewer pairs than the block holds: the rest stays zero.
            byte[] pairs = reader.ReadBytes(cbRgFcLcb * 8);
            Array.Copy(pairs, fibRgFcLcbBuffer, Math.Min(pairs.Length, fibRgFcLcbBuffer.Length));
            fibRgFcLcb = StructConverter.ToStruct<Types.Fib.FibRgFcLcb2007>(fibRgFcLcbBuffer);
            cswNew = reader.ReadUInt16();
            if (cswNew != 0)
            {
                reader.ReadUInt16(); // nFibNew
                cswNewDataCount = (ushort)(cswNew - 1);
                fibRgCswNew = StructConverter.ToStruct<Types.Fib.FibRgCswNewData2007>(reader.ReadBytes(cswNewDataCount * 2));
            }
        }

        /// <summary>
        /// Fills a FIB of the 2007 layout for a new document.
        /// </summary>
        private void CreateDefault()
        {
            fibBase.wIdent = 0xA5EC;
            fibBase.nFib = 0x00C1;
            csw = 0x000E;
            cslw = 0x0016;
            cbRgFcLcb = 0x00A4;
            cswNew = 0x0005;
            cswNewDataCount = 4;
        }
    }
}
