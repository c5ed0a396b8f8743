/*
 * Forwards the colour, geometry and size of a 2D point set straight to its implementor. All
 * properties are write-only, and no values are kept on this model.
 */
using OBBEBEX.One.Graphics;

namespace OBBEBEX.One.Graphics
{
    public class PointModel2D : Model<IPointModel2DImplementor>
    {
        public PointModel2D(IGraphicsFactory factory) : base(factory) { }

        #region Properties

        public Color Color { set { this.Implementor.Color = value; } }

        public PointGeometry2D Geometry { set { this.Implementor.Geometry = value; } }

        public double Size { set { this.Implementor.Size = value; } }

        #endregion
    }
}
