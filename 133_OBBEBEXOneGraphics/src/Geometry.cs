using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

/// <summary>
/// For point geometry, <see cref="PointGeometry"/>.
/// </summary>
public class PointGeometryBuilder
{
    /// <summary>
    /// Collected in order of adding; the same list is handed to the vertex collection when the
    /// geometry is built, not a snapshot of it.
    /// </summary>
    private readonly List<Point3D> positions = new List<Point3D>();

    /// <summary>
    /// Adds a new point.
    /// </summary>
    /// <param name="p">Point to add.</param>
    public void Add(Point3D p)
    {
        // Duplicates are kept; each call adds one more vertex.
        this.positions.Add(p);
    }

    /// <summary>
    /// Adds new points.
    /// </summary>
    /// <param name="points">Points to add.</param>
    public void Add(params Point3D[] points)
    {
        this.positions.AddRange(points);
    }

    /// <summary>
    /// Adds new points.
    /// </summary>
    /// <param name="points">Points to add.</param>
    public void AddRange(IEnumerable<Point3D> points)
    {
        this.positions.AddRange(points);
    }

    /// <summary>
    /// Creates the <see cref="PointGeometry"/>.
    /// </summary>
    /// <param name="factory">The graphics system.</param>
    public PointGeometry ToPointGeometry(IGraphicsFactory factory)
    {
        // Every call builds a new geometry and vertex collection from the current positions, so a
        // builder can be used for several geometries.
        return new PointGeometry(factory) {
            Vertices = new VertexCollection(factory) { Positions = this.positions },
        };
    }
}

/// <summary>
/// Represents a geometry.
/// </summary>
public abstract class Geometry : AbstractObject
{
    /// <summary>
    /// Holds the wrapper so the getter returns the object that was set, while the renderer only
    /// receives its implementor.
    /// </summary>
    private VertexCollection vertices;

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="implementorType">Implementation type - <see cref="AbstractObject.ImplementorType"/>.</param>
    /// <param name="factory">The graphics system.</param>
    protected Geometry(Type implementorType, IGraphicsFactory factory)
        : base(implementorType, factory)
    {
    }

    /// <summary>
    /// The implementation for the <see cref="IGraphicsFactory"/> used at construction.
    /// </summary>
    /// <remarks>
    /// Rendering layer code.
    /// </remarks>
    protected IGeometryImplementor Implementor
    {
        get
        {
            return (IGeometryImplementor)base.Implementor;
        }
    }

    /// <summary>
    /// Gets or sets the complete collection of vertices.
    /// </summary>
    public VertexCollection Vertices
    {
        get { return this.vertices; }
        set
        {
            // The implementor is assigned before the field, so if the cast throws, the getter
            // keeps returning the previous collection; a null value throws here, unlike the index
            // setters which pass null on.
            this.Implementor.Vertices = (IVertexCollectionImplementor)value.Implementor;
            this.vertices = value;
        }
    }
}

/// <summary>
/// Typed version of geometry.
/// </summary>
/// <typeparam name="T">The type of implementation.</typeparam>
public abstract class Geometry<T> : Geometry where T : IGeometryImplementor
{
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="factory">The graphics system.</param>
    protected Geometry(IGraphicsFactory factory)
        : base(typeof(T), factory)
    {
    }

    /// <summary>
    /// The implementation for the <see cref="IGraphicsFactory"/> used at construction.
    /// </summary>
    /// <remarks>
    /// Rendering layer code.
    /// </remarks>
    protected new T Implementor
    {
        get
        {
            return (T)base.Implementor;
        }
    }
}

/// <summary>
/// Represents a collection of indices.
/// </summary>
public class IndexCollection : AbstractObject
{
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="factory">The graphics system</param>
    public IndexCollection(IGraphicsFactory factory)
        : base(typeof(IIndexCollectionImplementor), factory)
    {
    }

    /// <summary>
    /// The implementation for the <see cref="IGraphicsFactory"/> used at construction.
    /// </summary>
    /// <remarks>
    /// Graphics layer code, provided by the rendering layer.
    /// </remarks>
    protected IIndexCollectionImplementor Implementor
    {
        get
        {
            return (IIndexCollectionImplementor)base.Implementor;
        }
    }

    /// <summary>
    /// Sets the indices.
    /// </summary>
    public IList<int> Indices
    {
        set
        {
            Implementor.Indices = value;
        }
    }
}

/// <summary>
/// Represents a line geometry.
/// </summary>
public class LineGeometry : Geometry<ILineGeometryImplementor>
{
    /// <summary>
    /// Kept alongside the implementor so the getter can return the wrapper that was set.
    /// </summary>
    private IndexCollection lineIndices;

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="factory">The graphics system</param>
    public LineGeometry(IGraphicsFactory factory)
        : base(factory)
    {
    }

    /// <summary>
    /// Gets or sets the line indices.
    /// </summary>
    public IndexCollection LineIndices
    {
        get { return this.lineIndices; }
        set
        {
            // Null is passed on to the implementor as null, which clears the line indices instead
            // of throwing.
            this.Implementor.LineIndices = (IIndexCollectionImplementor)value?.Implementor;
            this.lineIndices = value;
        }
    }
}

/// <summary>
/// Represents a triangle mesh.
/// </summary>
public class MeshGeometry : Geometry<IMeshGeometryImplementor>
{
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="factory">The graphics system.</param>
    public MeshGeometry(IGraphicsFactory factory)
        : base(factory)
    {
    }

    /// <summary>
    /// Sets the triangle indices.
    /// </summary>
    public IndexCollection TriangleIndices
    {
        // Write-only: the wrapper is not kept, so only the implementor holds the triangle indices;
        // null passes through as null.
        set { this.Implementor.TriangleIndices = (IIndexCollectionImplementor)value?.Implementor; }
    }
}

/// <summary>
/// Represents a point geometry.
/// </summary>
public class PointGeometry : Geometry<IPointGeometryImplementor>
{
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="factory">The graphics system.</param>
    public PointGeometry(IGraphicsFactory factory)
        : base(factory)
    {
    }
}

/// <summary>
/// Represents a collection of vertices.
/// </summary>
public class VertexCollection : AbstractObject
{
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="factory">The graphics system.</param>
    public VertexCollection(IGraphicsFactory factory)
        : base(typeof(IVertexCollectionImplementor), factory)
    {
    }

    /// <summary>
    /// The implementation for the <see cref="IGraphicsFactory"/> used at construction.
    /// </summary>
    /// <remarks>Rendering layer code.</remarks>
    protected IVertexCollectionImplementor Implementor
    {
        get
        {
            return (IVertexCollectionImplementor)base.Implementor;
        }
    }

    /// <summary>
    /// Sets the normals.
    /// </summary>
    public IList<Vector3D> Normals
    {
        set
        {
            this.Implementor.Normals = value;
        }
    }

    /// <summary>
    /// Sets the positions.
    /// </summary>
    public IList<Point3D> Positions
    {
        set
        {
            this.Implementor.Positions = value;
        }
    }

    /// <summary>
    /// Sets the texture coordinates.
    /// </summary>
    public IList<Point> TextureCoordinates
    {
        set
        {
            this.Implementor.TextureCoordinates = value;
        }
    }
}
