/*
 * Curve-conversion strategy for 2D NURBS segments of an OCX curve. Point and UV conversions go to
 * a segment converter built by a NurbsSegmentConverterFactory, which carries the item's additional
 * transformation. This class supplies the base strategy with control points, curvature and
 * direction reversal.
 */
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.NurbsConverters;
using OcxImport.OcxGeometryConverter.Tools;
using System.Linq;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using OBBEBEX.One.Geometry;

namespace OcxImport.OcxGeometryConverter.OcxCurveConverter;

public class Nurbs2DConversionStrategy(OcxCurve conceptCurve, IOcxConverterFactory factory, Vessel vessel, Transformations transformation)
    : OcxCurveConversionStrategyBase<Nurbs2D>(conceptCurve, factory, vessel, transformation)
{
    private NurbsSegmentConverterFactory NurbsSegmentConverterFactory { get; } = new(factory, transformation.ItemAdditionalTransformation);

    public override List<Point3D> ConvertToLocalCoords()
    {
        // Local points come from the global ones by applying the inverse of the item's
        // local-to-world transformation. Each point must be a PointObject, or the cast throws.
        return ConvertToGlobalCoords().Select(x => ItemLocalToWorldTransformation.Inverse().Transform(((PointObject)x).Point3D)).ToList();
    }

    protected override List<CurvePoint> ConvertToGlobalCoord(Nurbs2D segment)
    {
        return NurbsSegmentConverterFactory.Create<Nurbs2D, Nurbs2DConvertible>(segment).ConvertToGlobalCoord();
    }

    protected override bool IsSegmentCurved(Nurbs2D segment)
    {
        // Order 2 means linear pieces, so only order 3 or higher counts as curved.
        return segment.Order > 2;
    }

    protected override Point3D GetPointInLocalCoord(Nurbs2D segment, int pointIndex)
    {
        return segment.ControlPts[pointIndex].Point;
    }

    /// <summary>
    /// The count is the number of control points, which is the valid index range for
    /// GetPointInLocalCoord.
    /// </summary>
    protected override int GetSegmentCount(Nurbs2D segment)
    {
        return segment.ControlPts.Count;
    }

    protected override void ChangeDirection(Nurbs2D segment)
    {
        segment.ControlPts.Reverse();
        segment.KnotVector.Reverse();
        // Mirror the knots within their range so the reversed vector stays non-decreasing.
        if (segment.KnotVector.Count > 0)
        {
            // Example: knots [0,0,1,3,3] reversed are [3,3,1,0,0]; with sum 3, mirroring gives
            // [0,0,2,3,3].
            var knotSum = segment.KnotVector[0] + segment.KnotVector[^1];
            for (var i = 0; i < segment.KnotVector.Count; i++)
            {
                segment.KnotVector[i] = knotSum - segment.KnotVector[i];
            }
        }
    }

    protected override List<CurveUVConcept> ConvertToCurveUv(Nurbs2D segment)
    {
        var converter = NurbsSegmentConverterFactory.Create<Nurbs2D, Nurbs2DConvertible>(segment);

        return [converter.ConvertToCurveUv()];
    }

    protected override List<CurveUV> ConvertToGeometryCurveUv(Nurbs2D segment)
    {
        var converter = NurbsSegmentConverterFactory.Create<Nurbs2D, Nurbs2DConvertible>(segment);

        return [converter.ConvertToGeometryCurveUv()];
    }
}
