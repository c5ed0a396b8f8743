/*
 * Wraps one or two 3D order-2 line segments from Nurbs3DSegmentProvider into an OcxCurve, using
 * OcxCreate as the 2D provider does.
 */
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxImport.Tools;

namespace OcxImport.OcxGeometryConverter.Tools
{
    public class Nurbs3DCurveProvider
    {
        public static OcxCurve GetOrder2Line(Point3D startPoint, Point3D endPoint)
        {
            return OcxCreate.GetOcxCurve(
                OcxCreate.GetList(
                    new[] {
                        Nurbs3DSegmentProvider.GetOrder2Line(startPoint, endPoint)
                    }
                )
            );
        }

        /// <summary>
        /// The segments run from start to middle and then from middle to end, so the path turns
        /// once, at middlePoint.
        /// </summary>
        public static OcxCurve GetOrder2Lines(Point3D startPoint, Point3D middlePoint, Point3D endPoint)
        {
            return OcxCreate.GetOcxCurve(
                OcxCreate.GetList(
                    new[]{
                        Nurbs3DSegmentProvider.GetOrder2Line(startPoint, middlePoint),
                        Nurbs3DSegmentProvider.GetOrder2Line(middlePoint, endPoint)
                    }
                )
            );
        }
    }
}
