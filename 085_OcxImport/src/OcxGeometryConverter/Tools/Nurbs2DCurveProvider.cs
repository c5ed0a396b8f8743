/*
 * Wraps one or two 2D order-2 line segments from Nurbs2DSegmentProvider into an OcxCurve, through
 * OcxCreate.
 */
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxImport.Tools;

namespace OcxImport.OcxGeometryConverter.Tools
{
    public class Nurbs2DCurveProvider
    {
        public static OcxCurve GetOrder2Line(PointUV startPoint, PointUV endPoint)
        {
            return OcxCreate.GetOcxCurve(
                OcxCreate.GetList(
                    new[] {
                        Nurbs2DSegmentProvider.GetOrder2Line(startPoint, endPoint)
                }
                )
            );
        }

        /// <summary>
        /// Both segments meet at middlePoint. With reverseLastSegmentDirection the second segment
        /// runs from endPoint to middlePoint, so both segments end at middlePoint instead of
        /// forming one continuous path.
        /// </summary>
        public static OcxCurve GetOrder2Lines(PointUV startPoint, PointUV middlePoint, PointUV endPoint, bool reverseLastSegmentDirection = false)
        {

            var first = Nurbs2DSegmentProvider.GetOrder2Line(startPoint, middlePoint);
            var last = reverseLastSegmentDirection 
                ?  Nurbs2DSegmentProvider.GetOrder2Line(endPoint, middlePoint) 
                : Nurbs2DSegmentProvider.GetOrder2Line(middlePoint, endPoint);
            return OcxCreate.GetOcxCurve(OcxCreate.GetList(
                    new[]{
                        first,
                        last
                })
            );
        }
    }
}
