namespace Bytescout.Document.Internal.Zip
{
	/// <summary>
	/// These values act as bit flags: HasSymbolAndMatch (3) equals HasSymbol | HasMatch.
	/// </summary>
	internal enum MatchState
	{
		HasSymbol = 1,		// Just a symbol, no match
		HasMatch = 2,		// Just a match, no symbol
		HasSymbolAndMatch = 3 // See both
	}
}
