using System;
using System.Runtime.InteropServices;

namespace Bytescout.Document.Internal.Doc.Types
{
    /// <summary>
    /// A section descriptor, 12 bytes with Pack = 1.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct Sed
    {
        public Int16 fn;
        public Int32 fcSepx;
        public Int16 fnMpr;
        public Int32 fcMpr;
    }
}
