namespace OBBEBEX.One.Graphics.InMemory
{
    /// <summary>
    /// Represents an in-memory annotation line model.
    /// </summary>
    public class AnnotationLineModel : LineModel, IAnnotationLineModelImplementor
    {
    }
}
