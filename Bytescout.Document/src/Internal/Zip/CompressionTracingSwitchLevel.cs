namespace Bytescout.Document.Internal.Zip
{
	/// <summary>
	/// This indicates the desired level of tracing information from the CompressionSwitch.
	/// </summary>
	internal enum CompressionTracingSwitchLevel
	{
		/// <summary>
		/// The values rise with the amount of detail, from Off = 0 to Verbose = 2.
		/// </summary>
		Off,
		Informational,
		Verbose
	}
}
