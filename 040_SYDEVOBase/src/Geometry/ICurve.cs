/*
 * Curve contract: end points, plus the point a given length from a start point.
 */
using System.Linq;

namespace SYDEVO.Base.Geometry
{
    public interface ICurve
    {   

        Vector3d End { get; }
  
        Vector3d Start { get; }


        Vector3d GetPointAtLength(float length, Vector3d from);  
    }
}
