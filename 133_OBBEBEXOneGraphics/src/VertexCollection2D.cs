using OBBEBEX.One.Geometry;
using System.Collections.Generic;

namespace OBBEBEX.One.Graphics
{
    /// <summary>
    /// Provides a collection of vertices.
    /// </summary>
    public class VertexCollection2D : AbstractObject
    {
        /// <inheritdoc/>
        public VertexCollection2D(IGraphicsFactory factory)
            : base(typeof(IVertexCollection2DImplementor), factory)
        {
        }

        /// <inheritdoc cref="AbstractObject.Implementor"/>
        protected new IVertexCollection2DImplementor Implementor => (IVertexCollection2DImplementor)base.Implementor;

        /// <summary>
        /// Collection of positions.
        /// </summary>
        public IList<Point> Positions { set => Implementor.Positions = value; }

        /// <summary>
        /// Collection of texture coordinates.
        /// </summary>
        public IList<Point> TextureCoordinates { set => Implementor.TextureCoordinates = value; }

        /// <summary>
        /// Sets the window height used for conversion to raster graphics.
        /// </summary>
        public int WindowHeight { set => Implementor.WindowHeight = value; }
    }
}
