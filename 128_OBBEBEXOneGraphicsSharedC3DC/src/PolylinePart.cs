/*
 * A Part drawn as polylines. Colour and width become library effects, created on first use and
 * updated after that, while the eye lift flag adds or removes an EffectEyeLift. Each setter raises
 * its notification before it touches the effect. Dispose releases every effect this class created
 * before the base releases lighting and the library part.
 */
using Ixrivex.SelvaVan.Geometry;

using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class PolylinePart : Part
    {
        private EffectColor colorEffect;
        private EffectLineWidth lineWidthEffect;
        private EffectEyeLift eyeLiftEffect;

        public Color Color
        {
            set
            {
                RaisePropertyChanged("Color");
                ApplyColor(value);
            }
        }

        public double Width
        {
            set
            {
                RaisePropertyChanged("Width");
                ApplyWidth(value);
            }
        }

        public bool IsEyeLiftSet
        {
            set
            {
                RaisePropertyChanged("IsEyeLiftSet");
                ApplyEyeLiftFactor(value);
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
                lineWidthEffect?.Dispose();
                eyeLiftEffect?.Dispose();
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

        private void ApplyWidth(double width)
        {
            if (lineWidthEffect == null)
            {
                lineWidthEffect = new EffectLineWidth();
                AddEffect(lineWidthEffect);
            }

            // The width goes through Fonts.ConvertDipToPixel and is cast to uint, which drops any
            // fraction: a result of 1.5 gives 1.
            lineWidthEffect.Width = (uint)Fonts.ConvertDipToPixel(width);
        }

        private void ApplyEyeLiftFactor(bool set)
        {
            // Setting true twice keeps a single effect. Setting false removes, disposes and
            // forgets the effect, so a later true adds a new one.
            if (set)
            {
                if (eyeLiftEffect == null)
                {
                    eyeLiftEffect = new EffectEyeLift();
                    AddEffect(eyeLiftEffect);
                }
            }
            else
            {
                // The null check makes false do nothing on a part that never had eye lift.
                if (eyeLiftEffect != null)
                {
                    RemoveEffect(eyeLiftEffect);
                    eyeLiftEffect.Dispose();
                    eyeLiftEffect = null;
                }
            }
        }
    }
}
