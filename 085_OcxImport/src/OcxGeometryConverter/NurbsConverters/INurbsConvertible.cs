/*
 * Contract for taking the control points, knots and weights out of a NURBS definition of type T,
 * and for validating that definition.
 */
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;

namespace OcxImport.OcxGeometryConverter.NurbsConverters
{
    public interface INurbsConvertible<T> where T : Nurbs
    {
        List<Point3D> ConvertControlPoints(T nurbs);
        double[] ConvertKnots(T nurbs);
        double[] ConvertWeights(T nurbs);
        void Validate(T nurbs);
    }
}
