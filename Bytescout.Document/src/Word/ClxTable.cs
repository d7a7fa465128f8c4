namespace Bytescout.Document.Word
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using Bytescout.Document.Internal;
    using Bytescout.Document.Internal.Util;
    using Types = Bytescout.Document.Internal.Doc.Types;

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

        static ClxTable()
        {
            // Code page 1252, the 8-bit text of a piece, comes from this provider.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        /// <summary>
        /// Reads the Clx from the table stream and splits the main text that its pieces hold into
        /// file.paragraphs.
        /// </summary>
        public void Read()
        {
            FibHeader fib = file.fib;
            BinaryReader reader = new BinaryReader(file.tableStream);
            file.tableStream.Position = fib.fcClx;
            List<Types.Prc> prcList = new List<Types.Prc>();
            byte clxt = reader.ReadByte();
            while (clxt == 0x01)
            {
                Types.Prc prc = new Types.Prc();
                prc.clxt = clxt;
                prc.data.cbGrpprl = reader.ReadInt16();
                prc.data.GrpPrl = ReadGrpPrl(reader.ReadBytes(prc.data.cbGrpprl));
                prcList.Add(prc);
                clxt = reader.ReadByte();
            }
            if (clxt != 0x02)
                throw new InvalidDataException(InvalidClxMessage);
            this.prcs = prcList.ToArray();

            // The Pcdt: n + 1 CPs, then the n Pcds of the pieces between them.
            int count = (int)((reader.ReadUInt32() - 4) / 12);
            uint[] cps = new uint[count + 1];
            for (int i = 0; i <= count; i++)
                cps[i] = reader.ReadUInt32();
            this.pieces = new ArrayList();
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < count; i++)
            {
                reader.Read(this.pcdBuffer, 0, this.pcdBuffer.Length);
                Types.Pcd pcd = StructConverter.ToStruct<Types.Pcd>(this.pcdBuffer);
                this.pieces.Add(pcd);
                // The main text is CPs 0 to ccpText.
                if (cps[i] < fib.ccpText)
                    text.Append(ReadPiece(pcd, (int)(Math.Min(cps[i + 1], fib.ccpText) - cps[i])));
            }
            file.paragraphs = SplitParagraphs(text.ToString());
        }

        private static Types.PropertyModifier[] ReadGrpPrl(byte[] grpprl)
        {
            List<Types.PropertyModifier> modifiers = new List<Types.PropertyModifier>();
            int offset = 0;
            while (offset + 2 <= grpprl.Length)
            {
                Sprm sprm = new Sprm(BitConverter.ToUInt16(grpprl, offset));
                offset += 2;
                byte[] operand = new byte[sprm.ReadOperandSize(grpprl, ref offset)];
                Array.Copy(grpprl, offset, operand, 0, operand.Length);
                offset += operand.Length;
                modifiers.Add(new Types.PropertyModifier(sprm, operand));
            }
            return modifiers.ToArray();
        }

        /// <summary>
        /// With bit 30 of fc set the piece is 8-bit text at fc / 2, else UTF-16 at fc.
        /// </summary>
        private string ReadPiece(Types.Pcd pcd, int length)
        {
            uint fc = pcd.fc & 0x3FFFFFFF;
            bool compressed = (pcd.fc & 0x40000000) != 0;
            byte[] bytes = new byte[compressed ? length : length * 2];
            file.wordDocumentStream.Position = compressed ? fc / 2 : fc;
            file.wordDocumentStream.ReadExactly(bytes);
            return compressed ? Encoding.GetEncoding(1252).GetString(bytes) : Encoding.Unicode.GetString(bytes);
        }

        /// <summary>
        /// Paragraphs end at 0x0D and at 0x07, the end of a cell or row. A field's instruction, from
        /// 0x13 to 0x14, and the field marks are left out; its result stays.
        /// </summary>
        private static List<IParagraph> SplitParagraphs(string text)
        {
            List<IParagraph> paragraphs = new List<IParagraph>();
            StringBuilder paragraph = new StringBuilder();
            // One entry for each open field: true while its instruction is being read.
            Stack<bool> fields = new Stack<bool>();
            foreach (char c in text)
            {
                switch (c)
                {
                    case '\x13':
                        fields.Push(true);
                        break;
                    case '\x14':
                        if (fields.Count > 0)
                            fields.Pop();
                        fields.Push(false);
                        break;
                    case '\x15':
                        if (fields.Count > 0)
                            fields.Pop();
                        break;
                    case '\r':
                    case '\x07':
                        paragraphs.Add(new TextParagraph(paragraph.ToString()));
                        paragraph.Length = 0;
                        break;
                    default:
                        if (!fields.Contains(true))
                            paragraph.Append(c);
                        break;
                }
            }
            return paragraphs;
        }
    }
}
