/*
 * Packs one unsigned 16-bit field with no padding, two bytes in total.
 */
using System;
using System.Runtime.InteropServices;

namespace Bytescout.Document.Internal.Doc.Types.Fib
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct FibRgCswNewData2000
    {
        public UInt16 cQuickSavesNew;
    }
}
