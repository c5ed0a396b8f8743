/*
 * Decodes an image stream with System.Drawing into a bitmap, converts it to a library image and
 * then disposes the bitmap.
 */
using System.Drawing;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public static class ImageConverter
    {
        public static Ixrivex.SelvaVan.Image ConvertToC3DCImageFromStream(System.IO.Stream stream)
        {
            using (var bitmap = (Bitmap) Image.FromStream(stream))
            {
                return bitmap.ToC3DCImage();
            }
        }
    }
}
