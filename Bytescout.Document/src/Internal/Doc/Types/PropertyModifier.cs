using Bytescout.Document.Internal.Util;

namespace Bytescout.Document.Internal.Doc.Types
{
	/// <summary>
    /// Represents a single property modifier: a sprm together with its operand.
    /// </summary>	
	internal struct PropertyModifier
	{
		
		public Sprm sprm;		
		public byte[] operand;

		/// <summary>
		/// Stores the operand reference as given; copies of this struct share that array.
		/// </summary>
		public PropertyModifier(Sprm sprm, byte[] operand)
		{
			this.sprm = sprm;
			this.operand = operand;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}
	}
}
