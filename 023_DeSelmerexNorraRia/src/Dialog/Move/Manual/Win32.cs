namespace De.Selmerex.NorraRia.Dialog.Move.Manual
{
    /// <summary>
    /// The Windows pointer (touch and pen) messages and structures that the touch buttons read.
    /// </summary>
    public static class Win32
    {
        public enum WM
        {
            POINTERUPDATE = 0x0245,
            POINTERDOWN = 0x0246,
            POINTERUP = 0x0247
        }

        /// <summary>The pointer id is the low word of the message's wParam.</summary>
        public static uint GET_POINTER_ID(System.IntPtr wParam)
        {
            return (uint)((ulong)wParam.ToInt64() & 0xFFFF);
        }

        public struct POINT
        {
            public int X;
            public int Y;

            public System.Drawing.Point ToPoint()
            {
                return new System.Drawing.Point(X, Y);
            }
        }

        /// <summary>Pointer data; the buttons read its location on the screen.</summary>
        public struct POINTER_INFO
        {
            public POINT PtPixelLocation;
        }
    }
}
