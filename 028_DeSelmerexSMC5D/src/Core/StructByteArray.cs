using System;
using System.Runtime.InteropServices;

namespace De.Selmerex.SMC5D.Core
{
    /// <summary>
    /// Converter from a byte array to a struct and vice versa
    /// </summary>
    public static class StructByteArray
    {
        /// <summary>
        /// returns a copy of a struct
        /// </summary>
        public static object GetCopyOfStruct(object anything, Type anytype)
        {
            // The copy goes through marshalled bytes, so only marshalled fields are kept.
            byte[] lBytes = RawSerializeEx(anything);
            return RawDeserializeEx(lBytes, anytype);
        }

        /// <summary>
        /// Convert from bytes to a struct
        /// </summary>
        /// <param name="rawdatas">Byte array to convert</param>
        /// <param name="anytype">Struct type</param>
        /// <returns>the filled struct</returns>
        public static object RawDeserializeEx(byte[] rawdatas, Type anytype)
        {
            // A buffer shorter than the struct returns null instead of reading past it; longer
            // buffers use only the leading bytes.
            if (rawdatas.Length < Marshal.SizeOf(anytype))
            {
                return null;
            }
            // Pinning keeps the array from moving while its address is read.
            GCHandle handle = GCHandle.Alloc(rawdatas, GCHandleType.Pinned);
            object obj = Marshal.PtrToStructure(handle.AddrOfPinnedObject(), anytype);
            // Not in a finally block, so an exception in PtrToStructure leaves the handle pinned.
            handle.Free();

            return obj;
        }

        /// <summary>
        /// convert from struct to bytes
        /// </summary>
        /// <param name="anything">the struct</param>
        /// <returns>byte array</returns>
        public static byte[] RawSerializeEx(object anything)
        {
            int rawsize = Marshal.SizeOf(anything);
            byte[] rawdatas = new byte[rawsize];
            GCHandle handle = GCHandle.Alloc(rawdatas, GCHandleType.Pinned);
            IntPtr buffer = handle.AddrOfPinnedObject();
            // false: the new buffer holds no old structure to free first.
            Marshal.StructureToPtr(anything, buffer, false);
            handle.Free();
            return rawdatas;
        }

        public static byte[] CopyTo(byte[] aByteArray, int aLength)
        {
            // Shorter input is zero padded, longer input cut to aLength.
            if (aByteArray.Length < aLength)
            {
                byte[] buffer = new byte[aLength];
                Buffer.BlockCopy(aByteArray, 0, buffer, 0, aByteArray.Length);
                return buffer;
            }
            else if (aByteArray.Length > aLength)
            {
                byte[] buffer = new byte[aLength];
                Buffer.BlockCopy(aByteArray, 0, buffer, 0, buffer.Length);
                return buffer;
            }
            else
            {
                // Same length returns the same array, not a copy; callers changing it change the
                // source.
                return aByteArray;
            }
        }

        public static int GetStructLength(object anything)
        {
            return RawSerializeEx(anything).Length;
        }
    }
}
