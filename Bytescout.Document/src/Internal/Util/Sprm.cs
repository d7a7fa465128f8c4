using System;
using Bytescout.Document.Internal.Doc.Types;

namespace Bytescout.Document.Internal.Util
{
    /// <summary>
    /// A sprm code and what its bits tell of the operand that follows it.
    /// </summary>
    internal struct Sprm
    {
        public SprmType type;

        public Sprm(ushort code)
        {
            this.type = (SprmType)code;
        }

        /// <summary>
        /// The operand's size, from bits 13 to 15 of the code. A variable operand starts with its
        /// length, which offset is moved past: one byte, or for sprmTDefTable a UInt16 that counts
        /// one more than the bytes that follow.
        /// </summary>
        public int ReadOperandSize(byte[] grpprl, ref int offset)
        {
            switch ((int)type >> 13)
            {
                case 0:
                case 1:
                    return 1;
                case 2:
                case 4:
                case 5:
                    return 2;
                case 3:
                    return 4;
                case 7:
                    return 3;
            }
            if (type == SprmType.sprmTDefTable)
            {
                offset += 2;
                return BitConverter.ToUInt16(grpprl, offset - 2) - 1;
            }
            return grpprl[offset++];
        }
    }
}
