/*
 * A Part drawn as points. Its colour and size become library effects, which are added to the part
 * on first use and updated in place after that. Each setter raises its change notification before
 * the effect changes, so listeners run while the old value is still applied.
 */
using Ixrivex.SelvaVan.Geometry;

using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class PointPart : Part
    {
        private EffectColor colorEffect;
        private EffectPointSize pointSizeEffect;

        public Color Color
        {
            set
            {
                RaisePropertyChanged("Color");
                ApplyColor(value);
            }
        }

        public double Size
        {
            set
            {
                RaisePropertyChanged("Size");
                ApplySize(value);
            }
        }

        public Rect3D GetBounds()
        {
            return Target.BoundingBox.ToOne();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Free managed resources
                colorEffect?.Dispose();
                // Both effects are released here; base.Dispose then releases the lighting effect
                // and the library part.
                pointSizeEffect?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ApplyColor(Color color)
        {
            if (colorEffect == null)
            {
                colorEffect = new EffectColor();
                AddEffect(colorEffect);
            }

            colorEffect.Color = color.ToColor3f();
        }

        private void ApplySize(double size)
        {
            if (pointSizeEffect == null)
            {
                pointSizeEffect = new EffectPointSize();
                AddEffect(pointSizeEffect);
            }

            // The size goes through Fonts.ConvertDipToPixel and is cast to uint, which drops any
            // fraction: a result of 2.7 gives 2.
            pointSizeEffect.Size = (uint)Fonts.ConvertDipToPixel(size);
        }
    }
}
