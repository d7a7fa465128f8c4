/*
 * Selects whether a stream compresses or decompresses; Decompress is zero, the default.
 */
namespace Bytescout.Document.Internal.Zip
{
	internal enum CompressionMode
	{
		Decompress,
		Compress
	}
}
