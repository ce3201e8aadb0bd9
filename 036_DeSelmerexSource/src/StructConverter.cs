/*
 * Turns raw record bytes into Position values and back. StructAutoConverter copies bytes to and
 * from the marshalled layout of Position through a pinned buffer. StructConverter instead decodes
 * through Position.Set and fills absent coordinates from fixed start values, then shifts Z by two
 * stored offsets.
 */
using System;
using System.Runtime.InteropServices;

namespace De.Selmerex.Source
{
    public static class StructAutoConverter
    {
        /// <summary>
        /// The array is pinned so the collector cannot move it while PtrToStructure reads from its
        /// address, and it must hold at least the marshalled size of Position.
        /// </summary>
        public static Position GetStruct(byte[] aBytes)
        {
            GCHandle handle = GCHandle.Alloc(aBytes, GCHandleType.Pinned);
            IntPtr addr = handle.AddrOfPinnedObject();
            Position pos =
            (Position)Marshal.PtrToStructure(addr, typeof(Position));
            handle.Free();
            return pos;
        }
        /// <summary>
        /// The result has exactly the marshalled size of Position, and passing false skips freeing
        /// old contents, which a fresh buffer does not have.
        /// </summary>
        public static byte[] GetBytes(Position aStruct)
        {
            int rawsize = Marshal.SizeOf(aStruct);
            byte[] rawdata = new byte[rawsize];
            GCHandle handle = GCHandle.Alloc(rawdata, GCHandleType.Pinned);
            IntPtr buffer = handle.AddrOfPinnedObject();
            Marshal.StructureToPtr(aStruct, buffer, false);
            handle.Free();
            return rawdata;
        }
    }
    public class StructConverter
    {
        #region Einzelfarbe
        public StructConverter(float aStartX, float aStartY, float aStartZ, float aZMatSize, float aZMatPos)
        {
            myX = aStartX; myY = aStartY; myZ = aStartZ; myZMatSize = aZMatSize; myZMatPos = aZMatPos;
        }

        private float myX;
        private float myY;
        private float myZ;
        private float myZMatSize;
        private float myZMatPos;

        /// <summary>
        /// Reused across calls: each GetStruct overwrites it through Set.
        /// </summary>
        Position myPosition = new Position();
        /// <summary>
        /// Absent X and Y take the start values. Example: start Z 0, ZMatPos 2 and ZMatSize 5 give
        /// Z 7 when the record has no Z and 8 when it holds 1.
        /// </summary>
        public Position GetStruct(byte[] aBytes)
        {
            myPosition.Set(aBytes);
            Position P = myPosition;
            if (P.X == null)
            {
                P.X = myX;
            }
            if (P.Y == null)
            {
                P.Y = myY;
            }
            if (P.Z == null)
            {
                P.Z = myZ + myZMatPos + myZMatSize;
            }
            else
            {
                P.Z = P.Z + myZMatPos + myZMatSize;
            }
            return P;
        }
        #endregion
    }
}
