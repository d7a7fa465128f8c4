/*
 * Bit flags for document protection that combine, so PASSWORD | LOCKED is 0x09.
 */
using System;

namespace Bytescout.Document.Internal.Doc
{
  [Flags]
  internal enum Security
  {
    NONE = 0,
    PASSWORD = 0x01,
    READONLYRECOMMEND = 0x02,
    READONLYENFORCED = 0x04,
    LOCKED = 0x08,
  }
}
