/*
 * Parses a compound file held in memory and hands out its streams by name. The constructor checks
 * the signature and reads the sector size and the mini stream cutoff from the header. It then
 * gathers the FAT from the sector lists in the header and in the DIFAT, and loads the directory,
 * the mini FAT and the mini stream once. After that, GetStream only walks the directory and
 * follows one of two chains: the FAT over the whole file, or the mini FAT over the mini stream.
 * Every one of these reads goes through ReadChain.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Bytescout.Document.Internal.Doc.CompoundFile
{
    /// <summary>
    /// Reads the streams of a compound file ([MS-CFB], versions 3 and 4) held in memory.
    /// </summary>
    internal class CompoundFileReader
    {
        private static readonly byte[] Signature = { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 };
        private const int HeaderFatSectorCount = 109;
        private const int DirectoryEntrySize = 128;
        private const int MiniSectorSize = 64;
        private const uint NoEntry = 0xFFFFFFFF;

        private byte[] data;
        private int sectorSize;
        private uint miniStreamCutoff;
        private uint[] fat;
        private uint[] miniFat;
        private byte[] directory;
        private byte[] miniStream;

        public CompoundFileReader(byte[] data)
        {
            this.data = data;
            for (int i = 0; i < Signature.Length; i++)
            {
                if (data.Length <= i || data[i] != Signature[i])
                    throw new InvalidDataException("Not a compound file");
            }
            // The header stores the sector shift, not the size: a shift of 9 gives 512-byte
            // sectors, and a shift of 12 gives 4096-byte sectors.
            sectorSize = 1 << BitConverter.ToUInt16(data, 0x1E);
            // GetStream compares each stream's size with this cutoff to choose between the mini
            // stream and regular sectors.
            miniStreamCutoff = BitConverter.ToUInt32(data, 0x38);

            // The first FAT sector numbers stand in the header, the rest in the DIFAT chain, whose
            // sectors end with the number of the next one.
            List<uint> fatSectors = new List<uint>();
            for (int i = 0; i < HeaderFatSectorCount; i++)
                fatSectors.Add(BitConverter.ToUInt32(data, 0x4C + 4 * i));
            uint difatSector = BitConverter.ToUInt32(data, 0x44);
            // Each DIFAT sector adds sectorSize / 4 - 1 FAT sector numbers, and its last four
            // bytes name the next DIFAT sector; the count at 0x48 decides how many DIFAT sectors
            // are followed.
            for (uint n = BitConverter.ToUInt32(data, 0x48); n > 0; n--)
            {
                // Sector n begins at (n + 1) * sectorSize because the header fills the first
                // sector-sized block, so with 512-byte sectors, sector 3 starts at byte 2048.
                int at = (int)(difatSector + 1) * sectorSize;
                for (int i = 0; i < sectorSize / 4 - 1; i++)
                    fatSectors.Add(BitConverter.ToUInt32(data, at + 4 * i));
                difatSector = BitConverter.ToUInt32(data, at + sectorSize - 4);
            }
            MemoryStream fatBytes = new MemoryStream();
            // Only the first entries of fatSectors, as many as the count at 0x2C, are read, even
            // when the list holds more.
            for (int i = 0; i < BitConverter.ToUInt32(data, 0x2C); i++)
                fatBytes.Write(data, (int)(fatSectors[i] + 1) * sectorSize, sectorSize);
            fat = ToTable(fatBytes.ToArray());

            // Neither the directory chain nor the mini FAT chain has a length read here, so
            // long.MaxValue makes ReadChain follow each one to ENDOFCHAIN.
            directory = ReadChain(data, fat, BitConverter.ToUInt32(data, 0x30), sectorSize, 1, long.MaxValue);
            miniFat = ToTable(ReadChain(data, fat, BitConverter.ToUInt32(data, 0x3C), sectorSize, 1, long.MaxValue));
            // The root entry's chain is the mini stream.
            miniStream = ReadChain(data, fat, BitConverter.ToUInt32(directory, 0x74), sectorSize, 1,
                BitConverter.ToUInt32(directory, 0x78));
        }

        /// <summary>
        /// Finds a stream among the root's children by name; a stream inside a storage never
        /// answers.
        /// </summary>
        public DocumentStream GetStream(string name)
        {
            // The walk starts at the child of entry 0 and pushes only the left and right siblings
            // of each entry it tries.
            Stack<uint> entries = new Stack<uint>();
            entries.Push(BitConverter.ToUInt32(directory, 0x4C));
            while (entries.Count > 0)
            {
                uint entry = entries.Pop();
                if (entry == NoEntry)
                    continue;
                int at = (int)entry * DirectoryEntrySize;
                // The stored length counts bytes, including a two-byte terminator: "WordDocument"
                // stores 26, so 24 bytes are decoded. Math.Max stops a zero length from going
                // negative.
                int nameLength = Math.Max(BitConverter.ToUInt16(directory, at + 0x40) - 2, 0);
                if (directory[at + 0x42] == (byte)DirectoryEntryType.Stream &&
                    string.Equals(Encoding.Unicode.GetString(directory, at, nameLength), name, StringComparison.OrdinalIgnoreCase))
                {
                    uint start = BitConverter.ToUInt32(directory, at + 0x74);
                    uint size = BitConverter.ToUInt32(directory, at + 0x78);
                    // With a cutoff of 4096, a 4095-byte stream is read from the mini stream and a
                    // 4096-byte stream from regular sectors. Mini sectors are 64 bytes and start
                    // at offset 0, since the mini stream has no header.
                    if (size < miniStreamCutoff)
                        return new DocumentStream(ReadChain(miniStream, miniFat, start, MiniSectorSize, 0, size));
                    return new DocumentStream(ReadChain(data, fat, start, sectorSize, 1, size));
                }
                entries.Push(BitConverter.ToUInt32(directory, at + 0x44));
                entries.Push(BitConverter.ToUInt32(directory, at + 0x48));
            }
            throw new InvalidDataException("No " + name + " stream");
        }

        /// <summary>
        /// Joins the sectors of a chain, sector n starting at (n + firstSector) * sectorSize, and
        /// keeps the first size bytes.
        /// </summary>
        private static byte[] ReadChain(byte[] source, uint[] table, uint sector, int sectorSize, int firstSector, long size)
        {
            MemoryStream chain = new MemoryStream();
            // The loop stops at ENDOFCHAIN or once size bytes are gathered, so a 1000-byte stream
            // with 512-byte sectors reads two sectors even if its chain goes on.
            while (sector != (uint)SectorNumber.ENDOFCHAIN && chain.Length < size)
            {
                chain.Write(source, (int)(sector + firstSector) * sectorSize, sectorSize);
                sector = table[sector];
            }
            // This trims the last sector's padding: those two sectors give 1024 bytes and 1000 are
            // kept, while a chain shorter than size is kept whole.
            chain.SetLength(Math.Min(chain.Length, size));
            return chain.ToArray();
        }

        private static uint[] ToTable(byte[] bytes)
        {
            // Each four bytes become one entry indexed by sector number, so table[n] gives the
            // sector that follows sector n.
            uint[] table = new uint[bytes.Length / 4];
            Buffer.BlockCopy(bytes, 0, table, 0, table.Length * 4);
            return table;
        }
    }
}
