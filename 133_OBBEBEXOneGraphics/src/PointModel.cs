/*
 * Passes point color, geometry and size straight to the factory-supplied implementor, as
 * write-only properties.
 */
namespace OBBEBEX.One.Graphics
{
    public class PointModel : Model<IPointModelImplementor>
    {
        public PointModel(IGraphicsFactory factory)
            : base(factory)
        {
        }

        public Color Color
        {
            set => this.Implementor.Color = value;
        }

        public PointGeometry Geometry
        {
            // A null geometry passes null through, since the cast of null succeeds.
            set => this.Implementor.Geometry = (IPointGeometryImplementor) value?.Implementor;
        }

        public double Size
        {
            set => this.Implementor.Size = value;
        }
    }
}
