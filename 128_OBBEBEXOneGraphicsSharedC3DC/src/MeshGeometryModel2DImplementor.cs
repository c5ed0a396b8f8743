/*
 * Draws 2D mesh geometry as a triangle part. Setting Geometry converts the 2D positions to 3D
 * points once, caches the triangle data on the geometry implementor and passes it to the part
 * together with the window height. Setting Material copies colour, texture or contour colours onto
 * the part. Transforms and selectability go to the part, and bounds come from the part unless
 * IncludeInBounds is false.
 */
using OBBEBEX.One.Geometry;
using Mat4d = Ixrivex.SelvaVan.Mat4d;
using System.Linq;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class MeshGeometryModel2DImplementor : ModelImplementor<TrianglePart>, IMeshGeometryModel2DImplementor
    {
        /// <summary>
        /// Geometry and Material are write-only and nothing is stored on this object. Each set
        /// applies the value again from scratch.
        /// </summary>
        public MeshGeometry2D Geometry { set => ApplyGeometry(value); }

        public Material Material { set => ApplyMaterial(value, false); }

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

        private void ApplyGeometry(Geometry2D value)
        {
            // Returns early when the geometry, its implementor, the vertices or the indices are
            // missing, and the part keeps its old data.
            if (!(value?.Implementor is MeshGeometry2DImplementor implementor) || implementor.vertexCollectionImplementor == null || implementor.triangleIndices == null)
                return;

            if (implementor.Data == null)
            {
                implementor.Data = new IndexedTriangleData()
                {
                    Vertices = implementor.vertexCollectionImplementor.Positions.ToPoint3Ds().ToList(),
                    TextureCoordinates = implementor.vertexCollectionImplementor.TextureCoordinates,
                    Indices = implementor.triangleIndices.Indices
                };
            }

            // This 2D data is passed with true and the window height, whereas the 3D implementors
            // pass false and 0.
            Target.SetData(implementor.Data, true, (int)implementor.vertexCollectionImplementor.WindowHeight);
        }
        
        /// <summary>
        /// In this class it is only called with back set to false, so only the front colour and
        /// alpha change.
        /// </summary>
        private void ApplyMaterial(Material mat, bool back)
        {
            if (mat == null)
                return;
            // The three checks are independent and each sets different part properties. Alpha is
            // the colour's A byte scaled to 0..1, so A 128 gives about 0.502.
            if (mat.Implementor is ColorMaterialImplementor colorMaterial)
            {
                if (back)
                {
                    Target.BackColor = colorMaterial.Color;
                    Target.BackAlpha = colorMaterial.Color.A / 255f;
                }
                else
                {
                    Target.Color = colorMaterial.Color;
                    Target.Alpha = colorMaterial.Color.A / 255f;
                }
            }
            if (mat.Implementor is ImageMaterialImplementor imageMaterial)
            {
                Target.Texture = imageMaterial.image;
            }
            if (mat.Implementor is ContourMaterialImplementor contourMaterial)
            {
                Target.Colors = contourMaterial.Colors;
            }
        }
    }
}
