/*
 * Mirrors the 88-byte FibRgLw97 block of the FIB. FibHeader marshals it from cslw * 4 bytes
 * through StructConverter, which leaves as zeros any fields a shorter block omits, and reads only
 * ccpText from it.
 */
using System;
using System.Runtime.InteropServices;

namespace Bytescout.Document.Internal.Doc.Types.Fib
{
    /// <summary>
    /// 22 UInt32 values, 88 bytes with Pack = 1.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct FibRgLw97
    {
        /// <summary>
        /// The field order fixes the offsets: each field sits at four times its index, so ccpText
        /// lands at byte 12, and removing any field would shift every field after it.
        /// </summary>
        public UInt32 cbMac;
        public UInt32 reserved1;
        public UInt32 reserved2;
        /// <summary>
        /// The count of characters in the main text.
        /// </summary>
        public UInt32 ccpText;
        public UInt32 ccpFtn;
        public UInt32 ccpHdd;
        public UInt32 reserved3;
        public UInt32 ccpAtn;
        public UInt32 ccpEdn;
        public UInt32 ccpTxbx;
        public UInt32 ccpHdrTxbx;
        public UInt32 reserved4;
        public UInt32 reserved5;
        public UInt32 reserved6;
        public UInt32 reserved7;
        public UInt32 reserved8;
        public UInt32 reserved9;
        public UInt32 reserved10;
        public UInt32 reserved11;
        public UInt32 reserved12;
        public UInt32 reserved13;
        public UInt32 reserved14;
    }
}
