namespace OBBEBEX.One.Graphics.InMemory
{
    /// <summary>
    /// The geometry base class.
    /// Used for creating a single geometry object of points, lines or triangles.
    /// </summary>
    public abstract class Geometry2D : Implementor, IGeometry2DImplementor
    {
        /// <summary>
        /// Gets the vertices defining this primitive.
        /// </summary>
        public VertexCollection2D Vertices { get; set; }

        Graphics.VertexCollection2D IGeometry2DImplementor.Vertices
        {
            set
            {
                // Unlike the 3D base, this receives the abstract wrapper and unwraps its
                // Implementor. A null wrapper clears the vertices.
                this.Vertices = (VertexCollection2D)value?.Implementor;
            }
        }
    }
}
