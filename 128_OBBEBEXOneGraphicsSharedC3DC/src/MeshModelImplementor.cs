/*
 * Base class for generated meshes drawn by a triangle part. A subclass supplies
 * UpdateGeometryOverride, and the mesh is rebuilt and passed to the part whenever Material is set
 * or a generating value changes through SetValue. Materials only set the front colour and alpha,
 * plus texture or contour settings.
 */
using OBBEBEX.One.Geometry;

using Mat4d = Ixrivex.SelvaVan.Mat4d;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public abstract class MeshModelImplementor : ModelImplementor<TrianglePart>
    {
        /// <summary>
        /// The material is not stored: it is applied at once and then the mesh is rebuilt.
        /// </summary>
        public IMaterialImplementor Material { set
            {
                ApplyMaterial(value);
                UpdateGeometry();
            }
        }

        public override void ApplyTransform(Mat4d matrix)
        {
            ApplyTransformToPart(Target.Target, matrix);
        }

        public override bool IsSelectable
        {
            get => Target.Selectability;
            set => Target.Selectability = value;
        }

        public override Rect3D GetBounds()
        {
            return IncludeInBounds ? Target.GetBounds() : Rect3D.Empty;
        }

        /// <summary>
        /// Uses object Equals, so for arrays and lists only the same reference counts as equal. A
        /// new list with the same contents still triggers a rebuild.
        /// </summary>
        protected void SetValue<T>(ref T field, T value)
        {
            if (Equals(field, value))
                return;
            field = value;
            UpdateGeometry();
        }

        private void UpdateGeometry()
        {
            // A null result, which subclasses return for incomplete inputs, is still passed to the
            // part.
            IndexedTriangleData data = UpdateGeometryOverride();
            Target.SetData(data, false, 0);
        }

        protected abstract IndexedTriangleData UpdateGeometryOverride();

        private void ApplyMaterial(IMaterialImplementor mat)
        {
            if (mat == null)
                return;
            if (mat is ColorMaterialImplementor color)
            {
                Target.Color = color.Color;
                Target.Alpha = color.Color.A / 255f;
            }
            if (mat is ImageMaterialImplementor image)
            {
                Target.Texture = image.image;
            }
            if (mat is ContourMaterialImplementor contourMaterial)
            {
                // Lighting on texture is always turned on for contour materials here.
                Target.EnableLightingOnTextureMaterial = true;
                Target.IsGradient = contourMaterial.IsGradient;
                Target.Colors = contourMaterial.Colors;
            }
        }

    }
}
