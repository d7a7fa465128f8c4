using System;
using System.Runtime.InteropServices;

namespace Bytescout.Document.Internal.Util
{
    /// <summary>
    /// Turns stored bytes into the Pack = 1 structs that mirror them.
    /// </summary>
    internal static class StructConverter
    {
        /// <summary>
        /// Bytes past the struct's size are ignored; a struct longer than the bytes keeps zeros in
        /// the rest, as an older file carries fewer fields.
        /// </summary>
        public static T ToStruct<T>(byte[] bytes) where T : struct
        {
            byte[] buffer = new byte[Marshal.SizeOf<T>()];
            Array.Copy(bytes, buffer, Math.Min(bytes.Length, buffer.Length));
            GCHandle handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            try
            {
                return Marshal.PtrToStructure<T>(handle.AddrOfPinnedObject());
            }
            finally
            {
                handle.Free();
            }
        }
    }
}
