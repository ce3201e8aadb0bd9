/*
 * Copies unmanaged camera pixel rows into a 24 bpp bitmap one row at a time. The caller's bitmap
 * is reused when its size and format match. Each source row is read whole into a managed buffer,
 * widened to three bytes per pixel, and written at the bitmap's own stride.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace norraRia.easyMarker.Utils
{
    public static class ImageUtils
    {
        /// <summary>
        /// Copies raw 1- or 3-channel pixel data into a 24 bit bitmap; the given bitmap is reused when
        /// its size matches, otherwise a new one is made. Returns null for an empty image.
        /// </summary>
        public static Bitmap ConvertToBitmap(RawImageInfo info, Bitmap bitmapToUpdate)
        {
            if (info.data == IntPtr.Zero || info.width <= 0 || info.height <= 0)
                return null;
            Bitmap bitmap = bitmapToUpdate;
            if (bitmap == null || bitmap.Width != info.width || bitmap.Height != info.height || bitmap.PixelFormat != PixelFormat.Format24bppRgb)
                bitmap = new Bitmap(info.width, info.height, PixelFormat.Format24bppRgb);

            BitmapData bits = bitmap.LockBits(new Rectangle(0, 0, info.width, info.height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            try
            {
                // A source row is read as stride bytes, padding included. A bitmap row is written
                // as exactly width*3 bytes, because bits.Stride may be larger.
                var src = new byte[info.stride];
                var dst = new byte[info.width * 3];
                for (int y = 0; y < info.height; y++)
                {
                    Marshal.Copy(info.data + y * info.stride, src, 0, info.stride);
                    // Three channels are copied byte for byte. Any other channel count spreads the
                    // first byte of each pixel over all three bytes. For example, a 640-wide
                    // 1-channel row reads src[0..639] and writes 1920 bytes of gray.
                    if (info.channels == 3)
                        Buffer.BlockCopy(src, 0, dst, 0, dst.Length);
                    else
                        for (int x = 0; x < info.width; x++)
                            dst[3 * x] = dst[3 * x + 1] = dst[3 * x + 2] = src[x * info.channels];
                    Marshal.Copy(dst, 0, bits.Scan0 + y * bits.Stride, dst.Length);
                }
            }
            finally
            {
                // Unlocking in finally releases the bitmap's lock even when a copy throws.
                bitmap.UnlockBits(bits);
            }
            return bitmap;
        }
    }
}
