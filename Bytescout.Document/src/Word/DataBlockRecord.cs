/*
 * Builds a Word record that can start with a default of eighteen empty data entries and no extra
 * bytes, and saves it through the base record.
 */
namespace Bytescout.Document.Word
{
	internal class DataBlockRecord : Record
	{
		public DataBlockRecord( DocumentFile file) : this(file, false) {}
		
		public DataBlockRecord( DocumentFile file, bool createDefault) : base(file) 
		{
			if (createDefault) 
			{
				m_fExtend = 0xFFFF;
				m_cData = 18;
				m_cbExtra = 0;
				// Each data entry gets an empty array below, but the extra-data slots are left
				// null.
				m_Data = new byte[m_cData][];
				m_ExtraData = new byte[m_cData][];
				
				for (int i=0; i<m_Data.Length; ++i) 
				{
					m_Data[i] = new byte[0];
				}
			
			}
		}
		
		public override void Save( System.IO.BinaryWriter stream)
		{
			// A record that never got data calls CreateEmpty() before the base write.
			if (m_Data == null)
			{
				CreateEmpty();
			}
			
			base.Save(stream);
		}
	}
	
}
