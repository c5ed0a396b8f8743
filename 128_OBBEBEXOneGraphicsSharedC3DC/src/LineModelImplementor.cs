/*
 * Draws a line geometry as a polyline part. Setting Geometry stores it and hands its indexed data
 * to the part. That data is built once and cached on the geometry implementor, so later calls
 * reuse it. Colour, thickness, selectability and eye lift pass straight to the part. GetBounds
 * maps the part's bounds back through the inverse of the part's transformation, while
 * GetBoundsWithTransformation returns them unchanged. Both give empty bounds when IncludeInBounds
 * is false.
 */
using OBBEBEX.One.Geometry;

using Mat4d = Ixrivex.SelvaVan.Mat4d;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class LineModelImplementor : ModelImplementor<PolylinePart>, ILineModelImplementor
    {
        public LineModelImplementor()
        {
            // Eye lift starts off, and the IsEyeLiftSet setter can turn it on.
            Target.IsEyeLiftSet = false;
        }

        public Color Color { set => Target.Color = value; }

        public override bool IsSelectable
        {
            get => Target.Selectability;
            set => Target.Selectability = value;
        }

        public override bool IsEyeLiftSet { set => Target.IsEyeLiftSet = value; }

        public ILineGeometryImplementor Geometry
        {
            get => geometry;
            set
            {
                geometry = value;
                ApplyGeometry(value);
            }
        }

        public double Thickness { set => Target.Width = (float)value; }

        public override void ApplyTransform(Mat4d matrix)
        {
            ApplyTransformToPart(Target.Target, matrix);
        }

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

        private void ApplyGeometry(ILineGeometryImplementor value)
        {
            // A direct cast, so a line geometry of another type throws InvalidCastException. Null
            // passes the cast and returns at the check below.
            var implementor = (LineGeometryImplementor)value;
            if (implementor?.vertexCollectionImplementor == null || implementor.lineIndicesImplementor == null)
                return;

            // Data is built only once per geometry implementor. Later calls, from this or any
            // other model, reuse the cached object.
            if (implementor.Data == null)
            {
                implementor.Data = new IndexedPolylineData()
                {
                    Vertices = implementor.vertexCollectionImplementor.Positions,
                    Indices = implementor.lineIndicesImplementor.Indices
                };
            }

            Target.SetData(implementor.Data, false, 0);
        }

        private ILineGeometryImplementor geometry;
    }
}
