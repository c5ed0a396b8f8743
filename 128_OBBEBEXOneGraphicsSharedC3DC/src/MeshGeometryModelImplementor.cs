/*
 * Draws 3D mesh geometry as a triangle part with separate front and back materials. Geometry data
 * is built once per geometry implementor, cached on it and passed to the part. Setting either
 * material stores it and applies it with the parent model's transform. Setting the front material
 * also applies the current geometry again. When that transform has a negative determinant,
 * ApplyMaterial swaps faces, so a mirrored parent sends the front material to the part's back
 * colour. Bounds behave as in the line implementor.
 */
using OBBEBEX.One.Geometry;

using Mat4d = Ixrivex.SelvaVan.Mat4d;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class MeshGeometryModelImplementor : ModelImplementor<TrianglePart>, IMeshGeometryModelImplementor
    {
        /// <summary>
        /// With no parent model, the transformation is null and no face swap happens.
        /// </summary>
        public IMaterialImplementor BackMaterial { get => backMaterial; set { backMaterial = value; ApplyMaterial(true, Model.Parent?.Transform.ToMat4d()); } }

        public IMeshGeometryImplementor Geometry { get => geometry; set
            {
                geometry = value;
                ApplyGeometry(value);
            }
        }

        public IMaterialImplementor Material { get => material; set
            {
                material = value;
                ApplyMaterial(false, Model.Parent?.Transform.ToMat4d());
                // The current geometry is applied again after a front material change. With no
                // geometry set, ApplyGeometry returns at once.
                ApplyGeometry(geometry);
            }
        }

        public override bool IsSelectable
        {
            get => Target.Selectability;
            set => Target.Selectability = value;
        }

        public override bool IsEyeLiftSet { set => Target.IsEyeLiftSet = value; }


        public override Rect3D GetBounds()
        {
            var bb = Target.GetBounds();
            var invMat = Target.Target.Transformation.ToOne().Inverse();
            return IncludeInBounds ? invMat.Transform(bb) : Rect3D.Empty;
        }

        public override Rect3D GetBoundsWithTransformation()
        {
            return IncludeInBounds ? Target.GetBounds() : Rect3D.Empty;
        }

        public override void ApplyTransform(Mat4d matrix)
        {
            ApplyTransformToPart(Target.Target, matrix);
        }

        private void ApplyGeometry(IMeshGeometryImplementor value)
        {
            if (!(value is MeshGeometryImplementor implementor) || implementor.vertexCollectionImplementor == null || implementor.triangleIndices == null)
                return;

            // Built once per geometry implementor. Later calls reuse the cached data.
            if (implementor.Data == null)
            {
                implementor.Data = new IndexedTriangleData()
                {
                    Vertices = implementor.vertexCollectionImplementor.Positions,
                    TextureCoordinates = implementor.vertexCollectionImplementor.TextureCoordinates,
                    Indices = implementor.triangleIndices.Indices
                };
            }

            Target.SetData(implementor.Data, false, 0);
        }

        public override void ApplyMaterial(bool back, Mat4d transformation = null)
        {
            // The material is picked before the swap, so the swap changes only which face receives
            // the colour. Example: a parent scale of (-1,1,1) has determinant -1, so the front
            // material goes to BackColor and BackAlpha.
            var mat = back ? BackMaterial : Material;
            if (mat == null)
                return;
            if (transformation != null && transformation.ToOne().Determinant < 0)
                back = !back;
            if (mat is ColorMaterialImplementor color)
            {
                if (back)
                {
                    Target.BackColor = color.Color;
                    Target.BackAlpha = color.Color.A / 255f;
                }
                else
                {
                    Target.Color = color.Color;
                    Target.Alpha = color.Color.A / 255f;
                }
            }
            // Texture and contour settings do not depend on the face, so either side sets them the
            // same way.
            if (mat is ImageMaterialImplementor image)
            {
                Target.Texture = image.image;
            }
            if (mat is ContourMaterialImplementor contourMaterial)
            {
                // Here, lighting on texture follows the contour material, whereas
                // MeshModelImplementor always turns it on.
                Target.EnableLightingOnTextureMaterial = contourMaterial.LightingEnabled;
                Target.IsGradient = contourMaterial.IsGradient;
                Target.Colors = contourMaterial.Colors;
            }
        }

        private IMeshGeometryImplementor geometry;
        private IMaterialImplementor material;
        private IMaterialImplementor backMaterial;
    }
}
