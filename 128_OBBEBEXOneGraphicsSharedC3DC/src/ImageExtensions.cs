/*
 * Converts between library images and System.Drawing bitmaps through a packed 8-bit RGBA byte
 * buffer. ToBitmap reads that buffer and sets pixels one at a time, flipping the rows vertically.
 * ToC3DCImage locks the bitmap as 32-bit ARGB, copies its bytes and reorders each pixel before
 * handing the buffer over.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public static class ImageExtensions
    {
        public static Bitmap ToBitmap(this Ixrivex.SelvaVan.Image source)
        {
            var height = (int) source.Height;
            var width = (int) source.Width;
            // Four bytes per pixel, so a 3x2 image needs a 24-byte buffer.
            var rgbArray = new byte[width * height * 4];
            source.getAsRgba(rgbArray, (uint) rgbArray.Length);
            var bitmap = new Bitmap(width, height);
            for (var row = 0; row < height; row++)
            {
                for (var col = 0; col < width; col++)
                {
                    var dataIndex = 4 * (row * width + col);
                    var newPixel = System.Drawing.Color.FromArgb(rgbArray[dataIndex + 3], rgbArray[dataIndex + 0],
                        rgbArray[dataIndex + 1], rgbArray[dataIndex + 2]);
                    // Buffer row 0 becomes the bitmap's bottom row. With height 2, row 0 goes to
                    // y=1 and row 1 goes to y=0.
                    bitmap.SetPixel(col, height - row - 1, newPixel);
                }
            }

            return bitmap;
        }

        public static Ixrivex.SelvaVan.Image ToC3DCImage(this Bitmap source)
        {
            var height = source.Height;
            var width = source.Width;
            var bitmapLockBits = source.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly,
                PixelFormat.Format32bppArgb);
            // Stride times height gives the byte count of the locked copy.
            var numRgbaBytes = bitmapLockBits.Stride * bitmapLockBits.Height;
            var bgraValues = new byte[numRgbaBytes];
            Marshal.Copy(bitmapLockBits.Scan0, bgraValues, 0, numRgbaBytes);
            source.UnlockBits(bitmapLockBits);
            // In locked 32bpp ARGB memory each pixel is laid out B, G, R, A. Swapping bytes 0 and
            // 2 turns that into R, G, B, A.
            for (var i = 0; i < numRgbaBytes; i += 4)
            {
                byte alpha = bgraValues[i + 3];
                byte red = bgraValues[i + 2];
                byte green = bgraValues[i + 1];
                byte blue = bgraValues[i];
                bgraValues[i] = red;
                bgraValues[i + 1] = green;
                bgraValues[i + 2] = blue;
                bgraValues[i + 3] = alpha;
            }

            var c3DCImage = new Ixrivex.SelvaVan.Image();
            c3DCImage.setFromRgba(bgraValues, (uint) width, (uint) height);
            return c3DCImage;
        }
    }
}
