using System;
using System.Runtime.InteropServices;

namespace Bytescout.Document.Internal.Doc.Types.Fib
{
    /// <summary>
    /// Thirteen reserved words plus lidFE make 14 UInt16 values, or 28 bytes, with no padding
    /// because of Pack = 1.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct FibRgW97
    {
        /// <summary>
        /// The count and order of the reserved fields must not change, or lidFE will no longer sit
        /// at byte offset 26.
        /// </summary>
        public UInt16 reserved1;
        public UInt16 reserved2;
        public UInt16 reserved3;
        public UInt16 reserved4;
        public UInt16 reserved5;
        public UInt16 reserved6;
        public UInt16 reserved7;
        public UInt16 reserved8;
        public UInt16 reserved9;
        public UInt16 reserved10;
        public UInt16 reserved11;
        public UInt16 reserved12;
        public UInt16 reserved13;
        
        /// <summary>
        /// Specifies an LID that defines the language code identifier associated with the text stream when the word processing application that created the document is configured for language support in East Asian documents.
        /// If the Language setting is None, then lidFE is the LID of the English (United States) option(0x0409).
        /// </summary>
        public UInt16 lidFE;
    }
}
