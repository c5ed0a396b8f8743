/*
 * Passes pipe set settings straight to the implementor that the factory supplies. Every property
 * here is write-only, so values flow one way into the implementor and can't be read back through
 * this model.
 */
namespace OBBEBEX.One.Graphics
{
    using System.Collections.Generic;

    using OBBEBEX.One.Geometry;

    public class PipeSetModel : Model<IPipeSetModelImplementor>
    {
        public PipeSetModel (IGraphicsFactory factory) : base(factory)
        {
        }

        public int Divisions
        {
            set => this.Implementor.Divisions = value;
        }

        public IList<Point3D> Positions
        {
            set => this.Implementor.Positions = value;
        }

        public IList<double> TextureCoordinates
        {
            set => this.Implementor.TextureCoordinates = value;
        }

        public IList<double> InnerDiameters 
        {
            set => this.Implementor.InnerDiameters = value;
        }

        public IList<double> OuterDiameters
        {
            set => this.Implementor.OuterDiameters = value;
        }

        public Material Material
        {
            // A null material passes null to the implementor. Otherwise the material's own
            // implementor is cast to IMaterialImplementor before it is handed on.
            set => this.Implementor.Material = (IMaterialImplementor) value?.Implementor;
        }
    }
}
