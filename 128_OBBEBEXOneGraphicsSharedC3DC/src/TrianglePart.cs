/*
 * A Part drawn as triangles, whose look is a stack of library effects: front and back colour,
 * front and back opacity, texture, eye lift and lighting. Each setter stores its value, raises a
 * notification and applies one effect. That effect is then moved by BringEffectToTop and may
 * switch lighting. Colors feeds a scalar mapper that writes into the texture image. SetData then
 * uses the data's texture coordinates directly, or, once a mapper exists, maps each coordinate
 * through it. UsingWindowsCoordinates comes from the last SetData, so effects applied before it
 * see the earlier value.
 */
using Ixrivex.SelvaVan;
using Ixrivex.SelvaVan.Geometry;
using Ixrivex.SelvaVan.Visualization;

using OBBEBEX.One.Geometry;

using System.Collections.Generic;
using System.Linq;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class TrianglePart : Part
    {
        private float alpha;
        private float backAlpha;
        /// <summary>
        /// Once BackAlpha has been set, the front and back opacities are applied separately; until
        /// then alpha is used for both. Nothing resets this flag.
        /// </summary>
        private bool backAlphaIsSet;
        private Color backColor;
        /// <summary>
        /// The same holds for BackColor: until it is set, the front colour is mirrored to the back.
        /// </summary>
        private bool backColorIsSet;
        private Color color;
        private EffectFrontAndBackColor colorEffect;
        private EffectEyeLift eyeLiftEffect;
        private Dictionary<double, Color> colors;
        private Image image;
        /// <summary>
        /// A continuous mapper for gradients and filled contours otherwise; null until Colors is
        /// first set.
        /// </summary>
        private ScalarMapper mapper;
        private EffectFrontAndBackOpacity opacityEffect;
        private EffectTexture textureEffect;

        public TrianglePart()
        {
            alpha = default(Color).A;
            backAlpha = default(Color).A;
        }

        public bool IsGradient { get; set; }

        /// <summary>
        /// When false, bringing a texture-type effect to the top turns lighting off.
        /// </summary>
        public bool EnableLightingOnTextureMaterial { get; set; }

        public float Alpha
        {
            get
            {
                return alpha;
            }
            set
            {
                alpha = value;
                RaisePropertyChanged("Alpha");
                ApplyOpacity();
            }
        }

        public float BackAlpha
        {
            get
            {
                return backAlpha;
            }
            set
            {
                backAlpha = value;
                RaisePropertyChanged("BackAlpha");
                backAlphaIsSet = true;
                ApplyOpacity();
            }
        }

        public Color Color
        {
            get
            {
                return color;
            }
            set
            {
                color = value;
                RaisePropertyChanged("Color");
                ApplyColor();
            }
        }

        public Color BackColor
        {
            get
            {
                return backColor;
            }
            set
            {
                backColor = value;
                RaisePropertyChanged("BackColor");
                backColorIsSet = true;
                ApplyColor();
            }
        }

        public Dictionary<double, Color> Colors
        {
            get
            {
                return colors;
            }
            set
            {
                colors = value;
                RaisePropertyChanged("Colors");
                // Setting Colors rebuilds the map at once. The mapper kind follows IsGradient
                // at each map, so set IsGradient before Colors.
                ApplyColorMap();
            }
        }

        public Image Texture
        {
            // Readable only inside the class, where ApplyColorMap checks the image and passes it
            // on.
            private get
            {
                return image;
            }
            set
            {
                image = value;
                RaisePropertyChanged("Texture");
                // Runs ApplyTexture even for a null image, so setting Texture always leaves a
                // texture effect on the part.
                ApplyTexture();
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

        private void ApplyEyeLiftFactor(bool set)
        {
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
                // RemoveEffect ignores null, so false without an earlier true does nothing.
                RemoveEffect(eyeLiftEffect);
                eyeLiftEffect?.Dispose();
                eyeLiftEffect = null;
            }
        }

        public override void SetData(IData data, bool usingWindowsCoordinates, int windowHeight)
        {
            // The base attaches the data first, which also sets UsingWindowsCoordinates for later
            // lighting checks.
            base.SetData(data, usingWindowsCoordinates, windowHeight);

            IndexedTriangleData cmData = data as IndexedTriangleData;

            // Texture coordinates go straight to the library part only while no colour map exists.
            // Once a mapper exists, they are treated as scalar values to map.
            if (cmData?.TextureCoordinates != null && mapper == null)
            {
                Target.setTextureCoordinates(new TextureCoordinates(cmData.TextureCoordinates.ToVec2fArr()));
            }
            else
            {
                List<Point> texturePoints = new List<Point>();

                // With an empty coordinate list, the loop is skipped and an empty set of texture
                // coordinates is still applied below.
                if (cmData?.TextureCoordinates != null && cmData.TextureCoordinates.Count > 0)
                {
                    Vec2fArr points = cmData.TextureCoordinates.ToVec2fArr();

                    for (int i = 0; i < cmData.TextureCoordinates.Count; i++)
                    {
                        double temp1 = points[i].X;
                        double temp2 = points[i].Y;

                        // Here mapper is never null, because non-null coordinates with no mapper
                        // took the first branch. Each component is mapped separately: for a
                        // coordinate (0.3, 0.7), the new point takes the X of the mapping of 0.3
                        // and the Y of the mapping of 0.7.
                        texturePoints.Add(new Point(mapper?.mapToTextureCoordinate(temp1).X ?? 0, mapper?.mapToTextureCoordinate(temp2).Y ?? 0));
                    }
                }

                // If the data has no texture coordinates, or is not IndexedTriangleData, the part
                // keeps the texture coordinates it had.
                if (cmData?.TextureCoordinates != null)
                {
                    Target.setTextureCoordinates(new TextureCoordinates(texturePoints.ToVec2fArr()));
                }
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
                mapper?.Dispose();
                textureEffect?.Dispose();
                opacityEffect?.Dispose();
                colorEffect?.Dispose();
                eyeLiftEffect?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ApplyColor()
        {
            if (colorEffect == null)
            {
                // Created once with fixed ambient and specular intensities; later calls only
                // change the colours.
                colorEffect = new EffectFrontAndBackColor
                {
                    AmbientIntensity = 0.3f,
                    SpecularIntensity = 0.15f,
                };
                AddEffect(colorEffect);
            }

            if (backColorIsSet)
            {
                colorEffect.setColor(color.ToColor3f(), backColor.ToColor3f());
            }
            else
            {
                colorEffect.setColor(color.ToColor3f(), color.ToColor3f());
            }

            BringEffectToTopAndCheckLighting(colorEffect);
        }

        private void ApplyOpacity()
        {
            if (opacityEffect == null)
            {
                opacityEffect = new EffectFrontAndBackOpacity();
                AddEffect(opacityEffect);
            }

            if (backAlphaIsSet)
            {
                opacityEffect.setOpacity(alpha, backAlpha);
            }
            else
            {
                opacityEffect.setOpacity(alpha, alpha);
            }

            BringEffectToTopAndCheckLighting(opacityEffect);
        }

        private void ApplyTexture()
        {
            if (textureEffect == null)
            {
                textureEffect = new EffectTexture
                {
                    WrapMode = EffectTexture.SamplerWrapMode.CLAMP_TO_BORDER,
                    MinifyingFilter = EffectTexture.SamplerFilter.LINEAR,
                    MagnificationFilter = EffectTexture.SamplerFilter.LINEAR,
                    AmbientIntensity = 0.6f,
                    SpecularIntensity = 0.25f,
                };
                AddEffect(textureEffect);
            }

            // The effect holds the same Image object that ApplyColorMap later passes to the
            // mapper's updateTexture.
            textureEffect.Image = image;
            textureEffect.BorderColor = new Color4f(0.5f, 0.5f, 0.5f, 1.0f);
            BringEffectToTopAndCheckLighting(textureEffect);
        }

        private void ApplyColorMap()
        {
            // Colors needs at least one entry: a null map throws NullReferenceException, and an
            // empty one makes Min throw InvalidOperationException.
            Color3fArr colorArray = new Color3fArr(Colors.Count);

            double minValue = colors.Min(kvp => kvp.Key);
            double maxValue = colors.Max(kvp => kvp.Key);
            // Colours are added in the order the dictionary enumerates them, not sorted by key,
            // and only the smallest and largest keys reach the mapper. For example, with keys 0,
            // 10 and 5 the range is 0 to 10, and the colours follow the dictionary's order.
            foreach (KeyValuePair<double, Color> kvp in Colors)
            {
                colorArray.Add(kvp.Value.ToColor3f());
            }

            if (IsGradient)
            {
                // A new mapper is made only when the kind has to change, and the old one is
                // disposed first. If no texture image exists at that point, one is created; going
                // through the Texture setter also adds the texture effect.
                if (!(mapper is ScalarMapperContinuous))
                {
                    mapper?.Dispose();
                    mapper = new ScalarMapperContinuous();

                    if (Texture == null)
                    {
                        Texture = new Image();
                    }
                }

                ((ScalarMapperContinuous)mapper).setColors(colorArray);
                ((ScalarMapperContinuous)mapper).setRange(minValue, maxValue);
                ((ScalarMapperContinuous)mapper).updateTexture(Texture);
            }
            else
            {
                if (!(mapper is ScalarMapperFilledContoursUniform))
                {
                    mapper?.Dispose();
                    mapper = new ScalarMapperFilledContoursUniform();

                    if (Texture == null)
                    {
                        Texture = new Image();
                    }
                }

                ((ScalarMapperFilledContoursUniform)mapper).setColors(colorArray);
                ((ScalarMapperFilledContoursUniform)mapper).setRange(minValue, maxValue);
                ((ScalarMapperFilledContoursUniform)mapper).updateTexture(Texture);
            }

            // textureEffect is not null here, because every assignment of the image goes through
            // the Texture setter, which creates the effect.
            BringEffectToTopAndCheckLighting(textureEffect);
        }

        private void BringEffectToTopAndCheckLighting(Effect effect)
        {
            // && binds before ||, so lighting goes off for a texture effect when
            // EnableLightingOnTextureMaterial is false, or for any effect once the part uses
            // window coordinates.
            if (effect.EffectType == Effect.Type.TEXTURE && !EnableLightingOnTextureMaterial || UsingWindowsCoordinates)
            {
                LightingEnabled = false;
            }
            else if (!LightingEnabled)
            {
                LightingEnabled = true;
            }

            BringEffectToTop(effect);
        }
    }
}
