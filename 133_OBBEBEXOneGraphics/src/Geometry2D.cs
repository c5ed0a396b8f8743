namespace OBBEBEX.One.Graphics
{
    /// <summary>
    /// Provides a base class for 2D graphic geometry objects.
    /// </summary>
    public abstract class Geometry2D : AbstractObject
    {
        /// <summary>
        /// Holds the same instance last passed to the implementor, because the implementor is
        /// set-only from this side.
        /// </summary>
        private VertexCollection2D vertices;

        /// <summary>
        /// Initializes a new <see cref="Geometry2D"/>.
        /// </summary>
        /// <param name="implementorType">Type of implementor to create</param>
        /// <param name="factory">Backend specific graphics implementor factory used for creating child objects</param>
        protected Geometry2D(System.Type implementorType, IGraphicsFactory factory)
            : base(implementorType, factory)
        {
        }

        /// <inheritdoc cref="AbstractObject.Implementor"/>
        protected new IGeometry2DImplementor Implementor => (IGeometry2DImplementor)base.Implementor;

        /// <summary>
        /// Specifies vertex positions and other attributes to the geometry.
        /// </summary>
        public VertexCollection2D Vertices
        {
            get => this.vertices;
            // The implementor is assigned before the field is read back, so both always hold the
            // same value, including null.
            set => Implementor.Vertices = this.vertices = value;
        }
    }
}
