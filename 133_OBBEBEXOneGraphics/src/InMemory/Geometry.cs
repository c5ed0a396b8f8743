namespace OBBEBEX.One.Graphics.InMemory
{
    /// <summary>
    /// The geometry base class.
    /// </summary>
    public abstract class Geometry : Implementor, IGeometryImplementor
    {
        /// <summary>
        /// Gets the vertices defining this primitive.
        /// </summary>
        public VertexCollection Vertices { get; set; }

        IVertexCollectionImplementor IGeometryImplementor.Vertices
        {
            set
            {
                // Only the in-memory collection type is accepted; any other implementor fails the
                // cast.
                this.Vertices = (VertexCollection)value;
            }
        }
    }
}
