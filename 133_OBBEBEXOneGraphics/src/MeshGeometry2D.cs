namespace OBBEBEX.One.Graphics
{
    /// <summary>
    /// Describes a generated mesh geometry to be rendered by instances of <see cref="MeshGeometryModel"/>
    /// </summary>
    public class MeshGeometry2D : Geometry2D<IMeshGeometry2DImplementor>
    {
        /// <inheritdoc/>
        public MeshGeometry2D(IGraphicsFactory factory)
            : base(factory)
        {
        }

        /// <summary>
        /// Defines triangle vertices.
        /// Triangle indices are consumed in triples.
        /// </summary>
        public IndexCollection TriangleIndices { set => Implementor.TriangleIndices = value; }
    }
}
