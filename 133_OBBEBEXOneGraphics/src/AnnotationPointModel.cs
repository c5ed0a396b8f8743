/*
 * Forwards the colour, geometry and size of a point annotation to the implementor created through
 * the factory; every property is write-only, so nothing is kept on this model.
 */
namespace OBBEBEX.One.Graphics
{
    public class AnnotationPointModel : Model<IAnnotationPointModelImplementor>
    {
        public AnnotationPointModel(IGraphicsFactory factory) : base(factory) { }

        #region Properties

        public Color Color { set { Implementor.Color = value; } }

        /// <summary>
        /// A null geometry is passed on as null rather than throwing, because of the conditional
        /// access.
        /// </summary>
        public PointGeometry Geometry { set { Implementor.Geometry = (IPointGeometryImplementor)value?.Implementor; } }

        public double Size { set { Implementor.Size = value; } }

        #endregion
    }
}
