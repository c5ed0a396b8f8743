/*
 * Drives a PolylinePart from the settings of a 2D line model. The colour, thickness and
 * selectability setters pass straight through to the part. Setting Geometry turns the geometry's
 * 2D positions and indices into an IndexedPolylineData, caches it on the geometry implementor and
 * hands it to the part in window coordinates, together with the vertex collection's window height.
 */
using OBBEBEX.One.Geometry;

using System.Linq;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class LineModel2DImplementor : ModelImplementor<PolylinePart>, ILineModel2DImplementor
    {
        public Color Color
        {
            set
            {
                Target.Color = value;
            }
        }

        public override bool IsSelectable
        {
            get
            {
                return Target.Selectability;
            }
            set
            {
                Target.Selectability = value;
            }
        }

        public LineGeometry2D Geometry
        {
            set
            {
                ApplyGeometry(value);
            }
        }

        public double Thickness
        {
            set
            {
                // Narrowed to float here; PolylinePart then turns the width into whole pixels.
                Target.Width = (float)value;
            }
        }

        public override void ApplyTransform(Ixrivex.SelvaVan.Mat4d matrix)
        {
            ApplyTransformToPart(Target.Target, matrix);
        }

        public override Rect3D GetBounds()
        {
            // Excluded models return Rect3D.Empty instead of the part's bounding box.
            if (!IncludeInBounds)
            {
                return Rect3D.Empty;
            }
            return Target.GetBounds();
        }

        private void ApplyGeometry(LineGeometry2D value)
        {
            // Returns without any change when the geometry is null, is not backed by
            // LineGeometry2DImplementor, or lacks vertices or line indices.
            if (!(((AbstractObject)value)?.Implementor is LineGeometry2DImplementor lineGeometryImplementor
                && lineGeometryImplementor.vertexCollectionImplementor != null && lineGeometryImplementor.lineIndices != null))
            {
                return;
            }

            // Data is built only once for each geometry implementor, from a copied list of
            // positions. Later edits to Positions are not picked up while the cached Data exists.
            if (lineGeometryImplementor.Data == null)
            {
                lineGeometryImplementor.Data = new IndexedPolylineData
                {
                    Vertices = lineGeometryImplementor.vertexCollectionImplementor.Positions.ToPoint3Ds().ToList(),
                    Indices = lineGeometryImplementor.lineIndices.Indices,
                };
            }

            Target.SetData(lineGeometryImplementor.Data, true, lineGeometryImplementor.vertexCollectionImplementor.WindowHeight);
        }
    }
}
