/*
 * Draws a line geometry as an annotation through a lines markup part. Setting Geometry stores the
 * value and rebuilds the part's segment list from it, while colour and thickness pass straight to
 * the part. The implementor always reports itself as not selectable and returns empty bounds from
 * both bound methods. Transforms go to the part's inner target through the base helper.
 */
using OBBEBEX.One.Geometry;
using Mat4d = Ixrivex.SelvaVan.Mat4d;
using System.Collections.Generic;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class AnnotationLineModelImplementor : MarkupModelImplementor<LinesMarkupPart>, IAnnotationLineModelImplementor
    {
        public Color Color { set => Target.Color = value; }

        public override bool IsSelectable
        {
            get => false;
            // Writes are ignored, so the value stays false.
            set { }
        }

        public ILineGeometryImplementor Geometry
        {
            get => geometry;
            set
            {
                geometry = value;
                ApplyGeometry(value);
            }
        }

        public double Thickness { set => Target.LineWidth = (float)value; }

        public override void ApplyTransform(Mat4d matrix)
        {
            ApplyTransformToMarkupPart(Target.Target, matrix);
        }

        public override Rect3D GetBounds()
        {
            return Rect3D.Empty;
        }
        
        public override Rect3D GetBoundsWithTransformation()
        {
            return Rect3D.Empty;
        }

        private void ApplyGeometry(ILineGeometryImplementor value)
        {
            // Only a LineGeometryImplementor that has both vertices and indices is used. Null or
            // any other value leaves the existing segments in place.
            if (value is LineGeometryImplementor implementor && implementor.vertexCollectionImplementor != null && implementor.lineIndicesImplementor != null)
            {
                Target.RemoveAll();
                IList<Point3D> positions = implementor.vertexCollectionImplementor.Positions;
                IList<int> indices = implementor.lineIndicesImplementor.Indices;
                // Indices are read in pairs, and each pair becomes one segment. A trailing odd
                // index is skipped: indices [0,1,1,2,5] give segments 0-1 and 1-2.
                for (int i = 0; i + 1 < indices.Count; i += 2)
                {
                    Target.Add(positions[indices[i]].ToVec3d(), positions[indices[i + 1]].ToVec3d());
                }
            }
        }

        private ILineGeometryImplementor geometry;
    }
}
