namespace OBBEBEX.One.Graphics
{
    /// <inheritdoc/>
    public abstract class Geometry2D<T> : Geometry2D
    where T : IGeometry2DImplementor
    {
        /// <summary>
        /// Initializes a new <see cref="Geometry2D"/>.
        /// </summary>
        /// <param name="factory">Backend specific graphics implementor factory used for creating child objects</param>
        protected Geometry2D(IGraphicsFactory factory)
            : base(typeof(T), factory)
        {
        }

        /// <inheritdoc cref="AbstractObject.Implementor"/>
        protected new T Implementor => (T)base.Implementor;
    }
}
