/*
 * Draws a point geometry as an annotation through a points markup part. Each position becomes one
 * point and replaces any earlier points, while colour and size pass straight to the part. Unlike
 * the line version, the geometry is not kept, so Geometry has only a setter. The implementor
 * always reports itself as not selectable and returns empty bounds.
 */
using OBBEBEX.One.Geometry;

using Mat4d = Ixrivex.SelvaVan.Mat4d;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class AnnotationPointModelImplementor : MarkupModelImplementor<PointsMarkupPart>, IAnnotationPointModelImplementor
    {
        public Color Color
        {
            set { Target.Color = value; }
        }

        public override bool IsSelectable
        {
            get => false;
            set { }
        }

        public IPointGeometryImplementor Geometry { set => ApplyGeometry(value); }

        public double Size
        {
            set { Target.PointSize = (float)value; }
        }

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

        private void ApplyGeometry(IPointGeometryImplementor value)
        {
            // A null value, another geometry type or a missing vertex collection leaves the
            // current points unchanged.
            if (value is PointGeometryImplementor implementor && implementor.vertexCollectionImplementor != null)
            {
                Target.RemoveAll();
                foreach (Point3D position in implementor.vertexCollectionImplementor.Positions)
                {
                    Target.Add(position.ToVec3d());
                }
            }
        }
    }
}
