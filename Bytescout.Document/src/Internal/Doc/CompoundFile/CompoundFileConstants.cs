/*
 * Supplies the fixed numbers and byte layouts for reading a compound-file container and its
 * property set streams. It covers directory entry kinds, the reserved sector markers in the
 * allocation chain, and the property identifiers of the summary and document summary sets. The
 * packed structs mirror on-disk records field for field, so their declared order and fixed array
 * sizes decide where each value sits in the bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace Bytescout.Document.Internal.Doc.CompoundFile
{
  /// <summary>
  /// The byte base type lets a raw directory entry byte be cast straight to this enum. A byte with
  /// no listed value still casts, as an unnamed value.
  /// </summary>
  internal enum DirectoryEntryType : byte
  {
    Unknown = 0,
    Storage = 0x01,
    Stream = 0x02,
    RootStorage = 0x05
  }

  /// <summary>
  /// No member has 0x12 or 0x19, so those identifiers cast to unnamed values rather than failing.
  /// </summary>
  internal enum PIDDSI : uint
  {
    CODEPAGE = 0x00000001,
    CATEGORY = 0x00000002,
    PRESFORMAT = 0x00000003,
    BYTECOUNT = 0x00000004,
    LINECOUNT = 0x00000005,
    PARACOUNT = 0x00000006,
    SLIDECOUNT = 0x00000007,
    NOTECOUNT = 0x00000008,
    HIDDENCOUNT = 0x00000009,
    MMCLIPCOUNT = 0x0000000A,
    SCALE = 0x0000000B,
    HEADINGPAIR = 0x0000000C,
    DOCPARTS = 0x0000000D,
    MANAGER = 0x0000000E,
    COMPANY = 0x0000000F,
    LINKSDIRTY = 0x00000010,
    CCHWITHSPACES = 0x00000011,
    SHAREDDOC = 0x00000013,
    LINKBASE = 0x00000014,
    HLINKS = 0x00000015,
    HYPERLINKSCHANGED = 0x00000016,
    VERSION = 0x00000017,
    DIGSIG = 0x00000018,
    CONTENTTYPE = 0x0000001A,
    CONTENTSTATUS = 0x0000001B,
    LANGUAGE = 0x0000001C,
    DOCVERSION = 0x0000001D,
  }

  /// <summary>
  /// CODEPAGE equals PIDDSI.CODEPAGE, so an identifier only makes sense together with the set it
  /// was read from.
  /// </summary>
  internal enum PIDSI : uint
  {
    CODEPAGE = 0x00000001,
    TITLE = 0x00000002,
    SUBJECT = 0x00000003,
    AUTHOR = 0x00000004,
    KEYWORDS = 0x00000005,
    COMMENTS = 0x00000006,
    TEMPLATE = 0x00000007,
    LASTAUTHOR = 0x00000008,
    REVNUMBER = 0x00000009,
    EDITTIME = 0x0000000A,
    LASTPRINTED = 0x0000000B,
    CREATE_DTM = 0x0000000C,
    LASTSAVE_DTM = 0x0000000D,
    PAGECOUNT = 0x0000000E,
    WORDCOUNT = 0x0000000F,
    CHARCOUNT = 0x00000010,
    THUMBNAIL = 0x00000011,
    APPNAME = 0x00000012,
    DOC_SECURITY = 0x00000013,
  }

  /// <summary>
  /// Numbers up to MAXREGSECT address real sectors and the values above it are markers; 0xFFFFFFFB
  /// has no member.
  /// </summary>
  internal enum SectorNumber : uint
  {
    MAXREGSECT = 0xFFFFFFFA,// Maximum SECT.
    DIFSECT = 0xFFFFFFFC,   // Denotes a DIFAT sector in a FAT.
    FATSECT = 0xFFFFFFFD,   // Denotes a FAT sector in a FAT.
    ENDOFCHAIN = 0xFFFFFFFE,// End of a linked chain of sectors.
    FREESECT = 0xFFFFFFFF,  // Unallocated sector.
  }

  /// <summary>
  /// With Pack = 1 the marshalled size is 2+2+4+16+4+16+4+16+4 = 68 bytes, and each SizeConst must
  /// stay 16 or every later field shifts.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct PropertySetStreamHeader
  {
    public ushort ByteOrder;
    public ushort Version;
    public uint SystemIdentifier;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
    public byte[] CLSID;
    public uint NumPropertySets;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
    public byte[] FMTID0;
    public uint Offset0;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
    public byte[] FMTID1;
    public uint Offset1;
  }

  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct PropertyIdentifierAndOffset
  {
    public uint PropertyIdentifier;
    public uint Offset;
  }

  /// <summary>
  /// Pairs a heading string with an int part count; unlike the structs above it carries no packed
  /// layout.
  /// </summary>
  internal struct VtHeadingPair
  {
    public string headingString;
    public int headerParts;
  }
}
