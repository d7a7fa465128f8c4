namespace Bytescout.Document.Word
{
	internal class ItemListRecord : Record 
	{
		private ItemEntry[] items = null;
		
		public ItemListRecord( DocumentFile file) : this(file, false) {}

		public ItemListRecord( DocumentFile file, bool createDefault) : base(file)
		{
			if (createDefault) 
			{
				// An empty list makes Save write a record with zero entries.
				items = new ItemEntry[0];
			}
		}
		
		public override void Save( System.IO.BinaryWriter stream)
		{
			if (items == null)
			{
				CreateItems();
			}
			
			for (int i=0; i<items.Length; ++i) 
			{
				items[i] = GetItem(i);
			}
			
			// Entry count always equals items.Length; each entry is the bytes from
			// GetItem(i).GetData(), with no extra data.
			m_fExtend = 0;
			m_cData = (uint)items.Length;
			m_cbExtra = 0;
			m_Data = new byte[m_cData][];
			
			for (int i=0; i<items.Length; ++i) 
			{
				m_Data[i] = GetItem(i).GetData();
			}
			
			m_ExtraData = new byte[m_cData][];
			
			base.Save(stream);
		}
		
		// One item for each stored entry, each made when GetItem first asks for it.
		private void CreateItems()
		{
			items = new ItemEntry[m_cData];
		}
		
		private ItemEntry GetItem(int i)
		{
			if (items[i] == null)
			{
				items[i] = new ItemEntry(m_Data[i]);
			}
			
			return items[i];
		}
	}
}
