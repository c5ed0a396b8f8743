/*
 * Draws 2D point geometry through a point part. Setting Geometry converts the positions to 3D
 * points once, caches them as point data on the geometry implementor and passes them to the part
 * together with the window height. Colour, size and selectability go straight to the part, and
 * bounds come from it unless IncludeInBounds is false.
 */
using System.Linq;
using OBBEBEX.One.Geometry;

using Mat4d = Ixrivex.SelvaVan.Mat4d;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class PointModel2DImplementor : ModelImplementor<PointPart>, IPointModel2DImplementor
    {
        public Color Color { set => Target.Color = value; }

        public override bool IsSelectable
        {
            get => Target.Selectability;
            set => Target.Selectability = value;
        }

        public PointGeometry2D Geometry { set => ApplyGeometry(value); }

        public double Size { set => Target.Size = (float)value; }

        public override void ApplyTransform(Mat4d matrix)
        {
            ApplyTransformToPart(Target.Target, matrix);
        }

        public override Rect3D GetBounds()
        {
            return IncludeInBounds ? Target.GetBounds() : Rect3D.Empty;
        }

        private void ApplyGeometry(PointGeometry2D value)
        {
            // A null geometry, another implementor type or missing vertices leave the part's
            // current data in place.
            if (!(value?.Implementor is PointGeometry2DImplementor implementor) || implementor.vertexCollectionImplementor == null)
                return;

            // Built once per geometry implementor. Later calls reuse the cached data.
            if (implementor.Data == null)
            {
                implementor.Data = new PointData()
                {
                    Vertices = implementor.vertexCollectionImplementor.Positions.ToPoint3Ds().ToList(),
                };
            }

            Target.SetData(implementor.Data, true, (int)implementor.vertexCollectionImplementor.WindowHeight);
        }
    }
}
