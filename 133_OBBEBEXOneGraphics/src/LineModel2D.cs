/*
 * Forwards the colour, geometry and thickness of a 2D line to its implementor. Only the colour is
 * also kept locally, so that it can be read back and unchanged values can be skipped.
 */
using OBBEBEX.One.Graphics;

namespace OBBEBEX.One.Graphics
{
    public class LineModel2D : Model<ILineModel2DImplementor>
    {
        private Color color;

        public LineModel2D(IGraphicsFactory factory) : base(factory) { }

        #region Properties

        public Color Color
        {
            get { return color; }
            set
            {
                // Setting the same colour again does nothing, and the implementor is not touched.
                if (color == value)
                {
                    return;
                }

                // The chained assignment stores the value in the implementor and in the field at
                // once.
                color = this.Implementor.Color = value;
            }
        }

        public LineGeometry2D Geometry { set { this.Implementor.Geometry = value; } }

        public double Thickness { set { this.Implementor.Thickness = value; } }

        #endregion
    }
}
