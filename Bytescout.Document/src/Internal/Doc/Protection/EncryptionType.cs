/*
 * Lists three encryption kinds: XOR is 0, RC4 is 1 and RC4Compatible is 2.
 */
namespace Bytescout.Document.Internal.Doc.Protection
{
  internal enum EncryptionType
  {
    XOR,
    RC4,
    RC4Compatible,
  }
}
