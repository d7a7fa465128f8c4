using System;
using System.Runtime.InteropServices;

namespace Bytescout.Document.Internal.Doc.Types.Fib
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct FibRgCswNewData2007
    {
        /// <summary>
        /// The 2000 fields come first, so the 2000 layout is a byte prefix of this one. With Pack =
        /// 1 the whole struct is 8 bytes.
        /// </summary>
        public FibRgCswNewData2000 m_RgCswNewData2000;

        /// <summary>
        /// Specifies an LID that defines the language code identifier for document types other than the Western, Asian and Complex Script document type.
        /// </summary>
        public UInt16 lidThemeOther;

        /// <summary>
        /// Specifies an LID that defines the language code identifier for the Asian document type.
        /// </summary>
        public UInt16 lidThemeFE;

        /// <summary>
        /// Specifies an LID that defines the language code identifier for the Complex Script document type.
        /// </summary>
        public UInt16 lidThemeCS;
    }
}
