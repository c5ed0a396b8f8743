/*
 * Base class for 2D meshes: it keeps the geometry and the material and mirrors each of them onto
 * the implementor. It also keeps the factory, so that subclasses can create geometry. Material
 * changes are excluded from the properties that count as affecting geometry.
 */
namespace OBBEBEX.One.Graphics
{
    public class MeshGeometryModel2D : Model<IMeshGeometryModel2DImplementor>
    {
        private Material material;
        private MeshGeometry2D geometry;

        public MeshGeometryModel2D(IGraphicsFactory factory) : base(factory)
        {
            Factory = factory;
        }

        #region Properties

        public MeshGeometry2D Geometry
        {
            get { return geometry; }
            set
            {
                // Uses the static Equals, so null on either side is handled. An equal value is not
                // forwarded again.
                if (Equals(geometry, value))
                {
                    return;
                }

                geometry = value;
                Implementor.Geometry = value;
            }
        }

        public Material Material
        {
            get { return material; }
            set
            {
                // The value is stored through SetValue, but it is forwarded to the implementor on
                // every set, even when it is unchanged.
                SetValue(ref material, value);
                Implementor.Material = value;
            }
        }
        
        protected IGraphicsFactory Factory { get; }
        #endregion

        /// <summary>
        /// A change of Material is reported as not affecting geometry. Every other property name is
        /// left to the base decision.
        /// </summary>
        protected override bool AffectsGeometry(string propertyName)
        {
            if (propertyName == "Material")
            {
                return false;
            }

            return base.AffectsGeometry(propertyName);
        }
    }
}
