using System.IO;

namespace Bytescout.Document.Word
{
    /// <summary>
    /// A string table (STTB) of a Word binary file: cData entries, each with cbExtra bytes of extra
    /// data.
    /// </summary>
    internal class Record
    {
        protected DocumentFile m_File;
        /// <summary>
        /// 0xFFFF when the entries are UTF-16 strings, whose lengths count characters.
        /// </summary>
        protected ushort m_fExtend;
        protected uint m_cData;
        protected ushort m_cbExtra;
        protected byte[][] m_Data;
        protected byte[][] m_ExtraData;

        public Record(DocumentFile file)
        {
            m_File = file;
        }

        /// <summary>
        /// Gives a record with no data an empty table.
        /// </summary>
        protected void CreateEmpty()
        {
            m_fExtend = 0xFFFF;
            m_cData = 0;
            m_cbExtra = 0;
            m_Data = new byte[0][];
            m_ExtraData = new byte[0][];
        }

        public virtual void Save(BinaryWriter stream)
        {
            stream.Write(m_fExtend);
            stream.Write((ushort)m_cData);
            stream.Write(m_cbExtra);
            for (int i = 0; i < m_cData; ++i)
            {
                if (m_fExtend == 0xFFFF)
                    stream.Write((ushort)(m_Data[i].Length / 2));
                else
                    stream.Write((byte)m_Data[i].Length);
                stream.Write(m_Data[i]);
                stream.Write(m_ExtraData[i] ?? new byte[m_cbExtra]);
            }
        }
    }
}
