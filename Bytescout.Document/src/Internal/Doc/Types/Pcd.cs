using System;
using System.Runtime.InteropServices;

namespace Bytescout.Document.Internal.Doc.Types
{
    /// <summary>
    /// A piece descriptor: where one piece of the text lies in the WordDocument stream.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct Pcd
    {
        public UInt16 flags;
        /// <summary>
        /// FcCompressed: bits 0 to 29 hold the offset, bit 30 set means 8-bit text at offset / 2.
        /// </summary>
        public UInt32 fc;
        public UInt16 prm;
    }
}
