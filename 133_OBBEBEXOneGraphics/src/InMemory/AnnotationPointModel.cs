namespace OBBEBEX.One.Graphics.InMemory
{
    /// <summary>
    /// Represents an in-memory annotation point model.
    /// </summary>
    public class AnnotationPointModel : PointModel, IAnnotationPointModelImplementor
    {
    }
}
