/*
 * Proxy factory that wraps another factory, registers five monitored implementor types and reports
 * timed property writes through its ModelChanged event. Monitored setters call LogSetter with the
 * real implementor, the property name, the item count and the elapsed time.
 */
namespace OBBEBEX.One.Graphics.Implementations.Proxy.Monitoring;

public class GraphicsFactory : Proxy.GraphicsFactory
{
    public GraphicsFactory(IGraphicsFactory factory) : base(factory)
    {
        this.Register<IColorMaterialImplementor, ColorMaterialImplementor>();
        this.Register<IMeshGeometryModelImplementor, MeshGeometryModelImplementor>();
        this.Register<IIndexCollectionImplementor, IndexCollectionImplementor>();
        this.Register<IVertexCollectionImplementor, VertexCollectionImplementor>();
        this.Register<IMeshGeometryImplementor, MeshGeometryImplementor>();
    }

    public event EventHandler<ModelChangedEventArgs> ModelChanged;

    internal void LogSetter(object source, string property, int size, TimeSpan time)
    {
        // With no subscribers, the null-conditional call skips creating the event arguments.
        this.ModelChanged?.Invoke(this, new ModelChangedEventArgs
        {
            Source = source,
            Property = property,
            Size = size,
            Time = time
        });
    }

    public class ModelChangedEventArgs : EventArgs
    {
        public object Source { get; set; }

        public string Property { get; set; }

        public int Size { get; set; }

        public TimeSpan Time { get; set; }
    }
}
