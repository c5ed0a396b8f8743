/*
 * Material that holds an image converted from a stream, plus a tile flag. It owns that image until
 * the image is replaced or the material is disposed.
 */
using Ixrivex.SelvaVan;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class ImageMaterialImplementor : MaterialImplementor, IImageMaterialImplementor
    {
        internal Image image;

        public System.IO.Stream Source
        {
            set
            {
                // The old image is released before the new one is converted, and a null stream
                // only clears it.
                image?.Dispose();
                if (value == null)
                {
                    image = null;
                    return;
                }
                image = ImageConverter.ConvertToC3DCImageFromStream(value);
            }
        }

        public bool Tile { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                image?.Dispose();
                image = null;
            }
            base.Dispose(disposing);
        }
    }
}
