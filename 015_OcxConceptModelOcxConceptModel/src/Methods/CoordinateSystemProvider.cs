/*
 * Builds a new coordinate system whose transformation uses the X unit vector as primary axis and
 * the Y unit vector as secondary axis.
 */
using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel.Methods
{
    public class CoordinateSystemProvider
    {
        public static CoordinateSystem GetUnitary()
        {
            return new CoordinateSystem
            {
                Transformation = new Transformation
                {
                    PrimaryAxis   = Vector3D.UnitX,
                    SecondaryAxis = Vector3D.UnitY
                }
            };
        }
    }
}
