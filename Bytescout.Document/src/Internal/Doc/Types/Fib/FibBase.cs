/*
 * Packed layout of the fixed leading block of a binary document's file information block. With
 * Pack = 1 its fields total 14+4+1+1+2+2+4+4 = 32 bytes, in declared order.
 */
using System.Runtime.InteropServices;

namespace Bytescout.Document.Internal.Doc.Types.Fib
{
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct FibBase
  {
    public ushort wIdent;
    public ushort nFib;
    public ushort unused;
    public ushort lid;
    public ushort pnNext;
    public ushort ABCDEFGHIJKLM;
    public ushort nFibBack;
    public uint lKey;
    public byte envr;
    public byte NOPQRS;
    public ushort reserved3;
    public ushort reserved4;
    public uint reserved5_fcMin;
    public uint reserved6_fcMac;
  }
}
