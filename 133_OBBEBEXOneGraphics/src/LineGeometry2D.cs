namespace OBBEBEX.One.Graphics
{
    /// <summary>
    /// Describes a generated line geometry to be rendered by instances of <see cref="LineModel"/>
    /// </summary>
    public class LineGeometry2D : Geometry2D<ILineGeometry2DImplementor>
    {
        /// <summary>
        /// Kept alongside the implementor so the getter returns what was last set.
        /// </summary>
        private IndexCollection lineIndices;

        /// <inheritdoc/>
        public LineGeometry2D(IGraphicsFactory factory)
        : base(factory)
        {
        }

        /// <summary>
        /// Defines the start and end points of lines.
        /// Line indices are read in pairs: e.g. 0-1, 2-3, etc.
        /// </summary>
        public IndexCollection LineIndices
        {
            get => lineIndices;
            // The implementor and the field receive the same instance. No pair-count validation is
            // done here.
            set => Implementor.LineIndices = this.lineIndices = value;
        }
    }
}
