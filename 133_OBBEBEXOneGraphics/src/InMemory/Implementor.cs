namespace OBBEBEX.One.Graphics.InMemory
{
    /// <summary>
    /// Base class for in-memory implementor classes
    /// </summary>
    public abstract class Implementor : IImplementor
    {
        /// <inheritdoc />
        public abstract AbstractObject Create(IGraphicsFactory factory);
    }
}
