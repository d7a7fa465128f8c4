using System;
using System.Runtime.InteropServices;

namespace Bytescout.Document.Internal.Doc.Types
{
    /// <summary>
    /// A date and time packed into one 32-bit value; read the fields with masks and shifts.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct DTTM
    {
        public UInt32 mintHrDomMonYrWdy;
    }
}
