/*
 * Forwards the colour, geometry and thickness of a line annotation to the implementor created
 * through the factory; every property is write-only, so nothing is kept on this model.
 */
namespace OBBEBEX.One.Graphics
{
    public class AnnotationLineModel : Model<IAnnotationLineModelImplementor>
    {
        public AnnotationLineModel(IGraphicsFactory factory) : base(factory) { }

        #region Properties

        public Color Color { set { Implementor.Color = value; } }

        /// <summary>
        /// A null geometry is passed on as null rather than throwing, because of the conditional
        /// access.
        /// </summary>
        public LineGeometry Geometry { set { Implementor.Geometry = (ILineGeometryImplementor)value?.Implementor; } }

        public double Thickness { set { Implementor.Thickness = value; } }

        #endregion
    }
}
