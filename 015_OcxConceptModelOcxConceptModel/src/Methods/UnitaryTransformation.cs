/*
 * Returns a new transformation placed at (0, 0, 0), with the X and Y unit vectors as primary and
 * secondary axes.
 */
using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel.Methods
{
    public class UnitaryTransformation
    {
        public static Transformation Get()
        {
            return new Transformation
                   {
                       Origin        = new Point3D(0, 0, 0),
                       PrimaryAxis   = Vector3D.UnitX,
                       SecondaryAxis = Vector3D.UnitY
                   };
        }
    }
}
