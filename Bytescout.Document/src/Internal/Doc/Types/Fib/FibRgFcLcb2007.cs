using System;
using System.Runtime.InteropServices;

namespace Bytescout.Document.Internal.Doc.Types.Fib
{
    /// <summary>
    /// The fc/lcb block: 164 pairs of UInt32, 1312 bytes with Pack = 1. Only the pair that the
    /// reader uses is named.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct FibRgFcLcb2007
    {
        #region reserved
        /// <summary>
        /// Pairs 0 to 32.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 66)]
        UInt32[] m_reserved1;
        #endregion

        /// <summary>
        /// Offset and size of the Clx in the table stream.
        /// </summary>
        public UInt32 fcClx;
        public UInt32 lcbClx;

        #region reserved
        /// <summary>
        /// Pairs 34 to 163.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        UInt32[] m_reserved2;
        #endregion
    }
}
