namespace OBBEBEX.One.Graphics
{
    /// <summary>
    /// Describes a generated point geometry to be rendered by instances of <see cref="PointModel"/>
    /// </summary>
    public class PointGeometry2D : Geometry2D<IPointGeometry2DImplementor>
    {
        /// <inheritdoc/>
        public PointGeometry2D(IGraphicsFactory factory)
            : base(factory)
        {
        }
    }
}
