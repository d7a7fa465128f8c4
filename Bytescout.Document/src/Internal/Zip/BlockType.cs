namespace Bytescout.Document.Internal.Zip
{
	/// <summary>
	/// This is the available BlockType type when dealing with Deflate streams.
	/// </summary>
	internal enum BlockType
	{
		/// <summary>
		/// Uncompressed = 0, Static = 1, Dynamic = 2 by declaration order.
		/// </summary>
		Uncompressed,
		Static,
		Dynamic
	};
}
