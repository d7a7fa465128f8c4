/*
 * Defines the numeric opcodes of single property modifiers in the binary document format, plus
 * small packed records used alongside them. Each opcode carries its own decoding rules. The top
 * three bits give the operand size code and bits 10 to 12 the target group listed in Sgc. Bit 9
 * flags special handling, and the low nine bits hold an index. A reader can find a modifier's
 * operand length and group from the opcode alone, before matching it to a named member.
 */
using System;
using System.Runtime.InteropServices;

namespace Bytescout.Document.Internal.Doc.Types
{
  /// <summary>
  /// Matches bits 10 to 12 of an opcode, (op &gt;&gt; 10) &amp; 7. For sprmPJc = 0x2461 that is
  /// 0x2461 &gt;&gt; 10 = 9, and 9 &amp; 7 = 1, Paragraph. Values 6 and 7 have no member.
  /// </summary>
  internal enum Sgc
  {
    Unknown = 0x00,
    Paragraph = 0x01,
    Character = 0x02,
    Picture = 0x03,
    Section = 0x04,
    Table = 0x05
  }

  /// <summary>
  /// Keeps the default int base, which holds every 16-bit opcode as a positive value. The size code
  /// (op &gt;&gt; 13) maps 0 and 1 to a one-byte operand, 2, 4 and 5 to two bytes, 3 to four, 7 to
  /// three, and 6 to a length given by the data.
  /// </summary>
  internal enum SprmType
  {
    /// <summary>
    /// Zero is the default of any SprmType, so an unset field reads as Invalid; it also decodes to
    /// group 0, Sgc.Unknown.
    /// </summary>
    Invalid = 0x0000,
    /// <summary>
    /// Worked decode of 0x4600: size code 2 gives a two-byte operand, the group is 1 (Paragraph),
    /// the special bit is 1 and the index is 0.
    /// </summary>
    sprmPIstd = 0x4600,
    /// <summary>
    /// 0xC601 &gt;&gt; 13 = 6, so this operand's length comes from the data rather than the opcode.
    /// </summary>
    sprmPIstdPermute = 0xC601,
    sprmPIncLvl = 0x2602,
    sprmPJc80 = 0x2403,
    sprmPFKeep = 0x2405,
    sprmPFKeepFollow = 0x2406,
    sprmPFPageBreakBefore = 0x2407,
    sprmPIlvl = 0x260A,
    sprmPIlfo = 0x460B,
    sprmPFNoLineNumb = 0x240C,
    sprmPChgTabsPapx = 0xC60D,
    sprmPDxaRight80 = 0x840E,
    sprmPDxaLeft80 = 0x840F,
    sprmPNest80 = 0x4610,
    sprmPDxaLeft180 = 0x8411,
    /// <summary>
    /// 0x6412 &gt;&gt; 13 = 3, so the operand is four bytes.
    /// </summary>
    sprmPDyaLine = 0x6412,
    sprmPDyaBefore = 0xA413,
    sprmPDyaAfter = 0xA414,
    sprmPChgTabs = 0xC615,
    sprmPFInTable = 0x2416,
    sprmPFTtp = 0x2417,
    /// <summary>
    /// 0x8418 &gt;&gt; 13 = 4, a two-byte operand.
    /// </summary>
    sprmPDxaAbs = 0x8418,
    sprmPDyaAbs = 0x8419,
    sprmPDxaWidth = 0x841A,
    sprmPPc = 0x261B,
    sprmPWr = 0x2423,
    sprmPBrcTop80 = 0x6424,
    sprmPBrcLeft80 = 0x6425,
    sprmPBrcBottom80 = 0x6426,
    sprmPBrcRight80 = 0x6427,
    sprmPBrcBetween80 = 0x6428,
    sprmPBrcBar80 = 0x6629,
    sprmPFNoAutoHyph = 0x242A,
    sprmPWHeightAbs = 0x442B,
    sprmPDcs = 0x442C,
    sprmPShd80 = 0x442D,
    sprmPDyaFromText = 0x842E,
    sprmPDxaFromText = 0x842F,
    sprmPFLocked = 0x2430,
    sprmPFWidowControl = 0x2431,
    sprmPFKinsoku = 0x2433,
    sprmPFWordWrap = 0x2434,
    sprmPFOverflowPunct = 0x2435,
    sprmPFTopLinePunct = 0x2436,
    sprmPFAutoSpaceDE = 0x2437,
    sprmPFAutoSpaceDN = 0x2438,
    sprmPWAlignFont = 0x4439,
    sprmPFrameTextFlow = 0x443A,
    sprmPOutLvl = 0x2640,
    sprmPFBiDi = 0x2441,
    sprmPFNumRMIns = 0x2443,
    sprmPNumRM = 0xC645,
    sprmPHugePapx = 0x6646,
    sprmPFUsePgsuSettings = 0x2447,
    sprmPFAdjustRight = 0x2448,
    sprmPItap = 0x6649,
    sprmPDtap = 0x664A,
    sprmPFInnerTableCell = 0x244B,
    sprmPFInnerTtp = 0x244C,
    sprmPShd = 0xC64D,
    sprmPBrcTop = 0xC64E,
    sprmPBrcLeft = 0xC64F,
    sprmPBrcBottom = 0xC650,
    sprmPBrcRight = 0xC651,
    sprmPBrcBetween = 0xC652,
    sprmPBrcBar = 0xC653,
    sprmPDxcRight = 0x4455,
    sprmPDxcLeft = 0x4456,
    sprmPDxcLeft1 = 0x4457,
    sprmPDylBefore = 0x4458,
    sprmPDylAfter = 0x4459,
    sprmPFOpenTch = 0x245A,
    sprmPFDyaBeforeAuto = 0x245B,
    sprmPFDyaAfterAuto = 0x245C,
    sprmPDxaRight = 0x845D,
    sprmPDxaLeft = 0x845E,
    sprmPNest = 0x465F,
    sprmPDxaLeft1 = 0x8460,
    sprmPJc = 0x2461,
    sprmPFNoAllowOverlap = 0x2462,
    sprmPWall = 0x2664,
    sprmPIpgp = 0x6465,
    sprmPCnf = 0xC666,
    sprmPRsid = 0x6467,
    sprmPIstdListPermute = 0xC669,
    sprmPTableProps = 0x646B,
    sprmPTIstdInfo = 0xC66C,
    sprmPFContextualSpacing = 0x246D,
    sprmPPropRMark = 0xC66F,
    sprmPFMirrorIndents = 0x2470,
    sprmPTtwo = 0x2471,
    /// <summary>
    /// The character group starts here: 0x0800 &gt;&gt; 10 = 2, and the size code is 0.
    /// </summary>
    sprmCFRMarkDel = 0x0800,
    sprmCFRMarkIns = 0x0801,
    sprmCFFldVanish = 0x0802,
    sprmCPicLocation = 0x6A03,
    sprmCIbstRMark = 0x4804,
    sprmCDttmRMark = 0x6805,
    sprmCFData = 0x0806,
    sprmCIdslRMark = 0x4807,
    sprmCSymbol = 0x6A09,
    sprmCFOle2 = 0x080A,
    sprmCHighlight = 0x2A0C,
    sprmCFWebHidden = 0x0811,
    sprmCRsidProp = 0x6815,
    sprmCRsidText = 0x6816,
    sprmCRsidRMDel = 0x6817,
    sprmCFSpecVanish = 0x0818,
    sprmCFMathPr = 0xC81A,
    sprmCIstd = 0x4A30,
    sprmCIstdPermute = 0xCA31,
    sprmCPlain = 0x2A33,
    sprmCKcd = 0x2A34,
    /// <summary>
    /// Index 0x35, size code 0, so the operand is one byte.
    /// </summary>
    sprmCFBold = 0x0835,
    sprmCFItalic = 0x0836,
    sprmCFStrike = 0x0837,
    sprmCFOutline = 0x0838,
    sprmCFShadow = 0x0839,
    sprmCFSmallCaps = 0x083A,
    sprmCFCaps = 0x083B,
    sprmCFVanish = 0x083C,
    sprmCKul = 0x2A3E,
    sprmCDxaSpace = 0x8840,
    sprmCIco = 0x2A42,
    sprmCHps = 0x4A43,
    sprmCHpsPos = 0x4845,
    sprmCMajority = 0xCA47,
    sprmCIss = 0x2A48,
    sprmCHpsKern = 0x484B,
    sprmCHresi = 0x484E,
    sprmCRgFtc0 = 0x4A4F,
    sprmCRgFtc1 = 0x4A50,
    sprmCRgFtc2 = 0x4A51,
    sprmCCharScale = 0x4852,
    sprmCFDStrike = 0x2A53,
    sprmCFImprint = 0x0854,
    sprmCFSpec = 0x0855,
    sprmCFObj = 0x0856,
    sprmCPropRMark90 = 0xCA57,
    sprmCFEmboss = 0x0858,
    sprmCSfxText = 0x2859,
    sprmCFBiDi = 0x085A,
    sprmCFBoldBi = 0x085C,
    sprmCFItalicBi = 0x085D,
    sprmCFtcBi = 0x4A5E,
    sprmCLidBi = 0x485F,
    sprmCIcoBi = 0x4A60,
    sprmCHpsBi = 0x4A61,
    sprmCDispFldRMark = 0xCA62,
    sprmCIbstRMarkDel = 0x4863,
    sprmCDttmRMarkDel = 0x6864,
    sprmCBrc80 = 0x6865,
    sprmCShd80 = 0x4866,
    sprmCIdslRMarkDel = 0x4867,
    sprmCFUsePgsuSettings = 0x0868,
    sprmCRgLid0_80 = 0x486D,
    sprmCRgLid1_80 = 0x486E,
    sprmCIdctHint = 0x286F,
    sprmCCv = 0x6870,
    sprmCShd = 0xCA71,
    sprmCBrc = 0xCA72,
    sprmCRgLid0 = 0x4873,
    sprmCRgLid1 = 0x4874,
    sprmCFNoProof = 0x0875,
    sprmCFitText = 0xCA76,
    sprmCCvUl = 0x6877,
    sprmCFELayout = 0xCA78,
    sprmCLbcCRJ = 0x2879,
    sprmCFComplexScripts = 0x0882,
    sprmCWall = 0x2A83,
    sprmCCnf = 0xCA85,
    sprmCNeedFontFixup = 0x2A86,
    sprmCPbiIBullet = 0x6887,
    sprmCPbiGrf = 0x4888,
    sprmCPropRMark = 0xCA89,
    sprmCFSdtVanish = 0x2A90,
    /// <summary>
    /// Picture group: 0x6C02 &gt;&gt; 10 = 27, and 27 &amp; 7 = 3. It shares index 2 with
    /// sprmPIncLvl 0x2602 and sprmCFFldVanish 0x0802, so the low nine bits alone do not identify a
    /// modifier.
    /// </summary>
    sprmPicBrcTop80 = 0x6C02,
    sprmPicBrcLeft80 = 0x6C03,
    sprmPicBrcBottom80 = 0x6C04,
    sprmPicBrcRight80 = 0x6C05,
    sprmPicBrcTop = 0xCE08,
    sprmPicBrcLeft = 0xCE09,
    sprmPicBrcBottom = 0xCE0A,
    sprmPicBrcRight = 0xCE0B,
    /// <summary>
    /// Section group: 0x3000 &gt;&gt; 10 = 12, and 12 &amp; 7 = 4.
    /// </summary>
    sprmScnsPgn = 0x3000,
    sprmSiHeadingPgn = 0x3001,
    /// <summary>
    /// 0xF203 &gt;&gt; 13 = 7, a three-byte operand.
    /// </summary>
    sprmSDxaColWidth = 0xF203,
    sprmSDxaColSpacing = 0xF204,
    sprmSFEvenlySpaced = 0x3005,
    sprmSFProtected = 0x3006,
    sprmSDmBinFirst = 0x5007,
    sprmSDmBinOther = 0x5008,
    sprmSBkc = 0x3009,
    sprmSFTitlePage = 0x300A,
    sprmSCcolumns = 0x500B,
    sprmSDxaColumns = 0x900C,
    sprmSNfcPgn = 0x300E,
    sprmSFPgnRestart = 0x3011,
    sprmSFEndnote = 0x3012,
    sprmSLnc = 0x3013,
    sprmSNLnnMod = 0x5015,
    sprmSDxaLnn = 0x9016,
    sprmSDyaHdrTop = 0xB017,
    sprmSDyaHdrBottom = 0xB018,
    sprmSLBetween = 0x3019,
    sprmSVjc = 0x301A,
    sprmSLnnMin = 0x501B,
    sprmSPgnStart97 = 0x501C,
    sprmSBOrientation = 0x301D,
    sprmSXaPage = 0xB01F,
    sprmSYaPage = 0xB020,
    sprmSDxaLeft = 0xB021,
    sprmSDxaRight = 0xB022,
    sprmSDyaTop = 0x9023,
    sprmSDyaBottom = 0x9024,
    sprmSDzaGutter = 0xB025,
    sprmSDmPaperReq = 0x5026,
    sprmSFBiDi = 0x3228,
    sprmSFRTLGutter = 0x322A,
    sprmSBrcTop80 = 0x702B,
    sprmSBrcLeft80 = 0x702C,
    sprmSBrcBottom80 = 0x702D,
    sprmSBrcRight80 = 0x702E,
    sprmSPgbProp = 0x522F,
    sprmSDxtCharSpace = 0x7030,
    sprmSDyaLinePitch = 0x9031,
    sprmSClm = 0x5032,
    sprmSTextFlow = 0x5033,
    sprmSBrcTop = 0xD234,
    sprmSBrcLeft = 0xD235,
    sprmSBrcBottom = 0xD236,
    sprmSBrcRight = 0xD237,
    sprmSWall = 0x3239,
    sprmSRsid = 0x703A,
    sprmSFpc = 0x303B,
    sprmSRncFtn = 0x303C,
    sprmSRncEdn = 0x303E,
    sprmSNFtn = 0x503F,
    sprmSNfcFtnRef = 0x5040,
    sprmSNEdn = 0x5041,
    sprmSNfcEdnRef = 0x5042,
    sprmSPropRMark = 0xD243,
    sprmSPgnStart = 0x7044,
    /// <summary>
    /// Table group: 0x5400 &gt;&gt; 10 = 21, and 21 &amp; 7 = 5.
    /// </summary>
    sprmTJc90 = 0x5400,
    sprmTDxaLeft = 0x9601,
    sprmTDxaGapHalf = 0x9602,
    sprmTFCantSplit90 = 0x3403,
    sprmTTableHeader = 0x3404,
    sprmTTableBorders80 = 0xD605,
    sprmTDyaRowHeight = 0x9407,
    /// <summary>
    /// 0xD608 &gt;&gt; 13 = 6, so the length of this table definition is read from the data, not
    /// fixed by the opcode.
    /// </summary>
    sprmTDefTable = 0xD608,
    sprmTDefTableShd80 = 0xD609,
    sprmTTlp = 0x740A,
    sprmTFBiDi = 0x560B,
    sprmTDefTableShd3rd = 0xD60C,
    sprmTPc = 0x360D,
    sprmTDxaAbs = 0x940E,
    sprmTDyaAbs = 0x940F,
    sprmTDxaFromText = 0x9410,
    sprmTDyaFromText = 0x9411,
    sprmTDefTableShd = 0xD612,
    sprmTTableBorders = 0xD613,
    sprmTTableWidth = 0xF614,
    sprmTFAutofit = 0x3615,
    sprmTDefTableShd2nd = 0xD616,
    sprmTWidthBefore = 0xF617,
    sprmTWidthAfter = 0xF618,
    sprmTFKeepFollow = 0x3619,
    sprmTBrcTopCv = 0xD61A,
    sprmTBrcLeftCv = 0xD61B,
    sprmTBrcBottomCv = 0xD61C,
    sprmTBrcRightCv = 0xD61D,
    sprmTDxaFromTextRight = 0x941E,
    sprmTDyaFromTextBottom = 0x941F,
    sprmTSetBrc80 = 0xD620,
    sprmTInsert = 0x7621,
    sprmTDelete = 0x5622,
    sprmTDxaCol = 0x7623,
    sprmTMerge = 0x5624,
    sprmTSplit = 0x5625,
    sprmTTextFlow = 0x7629,
    sprmTVertMerge = 0xD62B,
    sprmTVertAlign = 0xD62C,
    sprmTSetShd = 0xD62D,
    sprmTSetShdOdd = 0xD62E,
    sprmTSetBrc = 0xD62F,
    sprmTCellPadding = 0xD632,
    sprmTCellSpacingDefault = 0xD633,
    sprmTCellPaddingDefault = 0xD634,
    sprmTCellWidth = 0xD635,
    sprmTFitText = 0xF636,
    sprmTFCellNoWrap = 0xD639,
    sprmTIstd = 0x563A,
    sprmTCellPaddingStyle = 0xD63E,
    sprmTCellFHideMark = 0xD642,
    sprmTSetShdTable = 0xD660,
    sprmTWidthIndent = 0xF661,
    sprmTCellBrcType = 0xD662,
    sprmTFBiDi90 = 0x5664,
    sprmTFNoAllowOverlap = 0x3465,
    sprmTFCantSplit = 0x3466,
    sprmTPropRMark = 0xD667,
    sprmTWall = 0x3668,
    sprmTIpgp = 0x7469,
    sprmTCnf = 0xD66A,
    sprmTDefTableShdRaw = 0xD670,
    sprmTDefTableShdRaw2nd = 0xD671,
    sprmTDefTableShdRaw3rd = 0xD672,
    sprmTRsid = 0x7479,
    sprmTCellVertAlignStyle = 0x347C,
    sprmTCellNoWrapStyle = 0x347D,
    sprmTCellBrcTopStyle = 0xD47F,
    sprmTCellBrcBottomStyle = 0xD680,
    sprmTCellBrcLeftStyle = 0xD681,
    sprmTCellBrcRightStyle = 0xD682,
    sprmTCellBrcInsideHStyle = 0xD683,
    sprmTCellBrcInsideVStyle = 0xD684,
    sprmTCellBrcTL2BRStyle = 0xD685,
    sprmTCellBrcTR2BLStyle = 0xD686,
    sprmTCellShdStyle = 0xD687,
    sprmTCHorzBands = 0x3488,
    sprmTCVertBands = 0x3489,
    sprmTJc = 0x548A
  }

  #region STRUCTS

  /// <summary>
  /// Pack = 1 gives 13 bytes: one offset byte followed by the 12-byte reserved array.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct BxPap
  {
    public byte m_offset;
    #region reserved
    /// <summary>
    /// This member is reserved for future use.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    byte[] m_reserved;
    #endregion
  }

  /// <summary>
  /// Has no layout attribute, since PrcData holds an array of varying length and the record is not
  /// a fixed-size block.
  /// </summary>
  internal struct Prc
  {
    public byte clxt;	//  This MUST be 0x01
    public PrcData data;
  }
  internal struct FFID
  {
    public byte value;
  }

  internal struct PrcData
  {
    /// <summary>
    /// Counts bytes of the encoded list. It need not equal GrpPrl.Length, because the operand size
    /// varies per modifier.
    /// </summary>
    public short cbGrpprl;	//variable GRPPRL
    public PropertyModifier[] GrpPrl;
  }

  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct GRFSTD
  {
    public byte ABCDEFGH;
    public byte IJKLMN;
  }

  /// <summary>
  /// Four packed bytes made of two 16-bit fields.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct LSD
  {
    public UInt16 ABCDiPriority;
    public UInt16 fReserved;
  }

  /// <summary>
  /// Pack = 1 places rsid at offset 2 for 8 bytes in all. Default sequential layout would align it
  /// to offset 4 and pad the total to 12.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct StdfPost2000
  {
    public UInt16 istdLinkAB;
    public UInt32 rsid;
    public UInt16 CDiPriority;
  }

  /// <summary>
  /// Pack = 1 puts ibstAuthor directly after date with no padding.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct UpxRm
  {
    public DTTM date;
    public Int16 ibstAuthor;
  }

  #endregion
}
