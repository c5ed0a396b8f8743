/*
 * Curve-conversion strategy for 3D NURBS segments. It parallels the 2D one but uses
 * ControlPoints3D and passes the curve's UV-space flag to the segment before UV conversion.
 * Segment converters come from a NurbsSegmentConverterFactory that holds the item's additional
 * transformation.
 */
using System.Linq;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.NurbsConverters;
using OcxImport.OcxGeometryConverter.Tools;
using OBBEBEX.One.Geometry;

namespace OcxImport.OcxGeometryConverter.OcxCurveConverter;

public class Nurbs3DConversionStrategy(OcxCurve conceptCurve, IOcxConverterFactory factory, Vessel vessel, Transformations transformation)
    : OcxCurveConversionStrategyBase<Nurbs3D>(conceptCurve, factory, vessel, transformation)
{
    private NurbsSegmentConverterFactory NurbsSegmentConverterFactory { get; } = new(factory, transformation.ItemAdditionalTransformation);

    public override List<Point3D> ConvertToLocalCoords()
    {
        // Global points are mapped back through the inverse local-to-world transformation; a point
        // that is not a PointObject makes the cast throw.
        return ConvertToGlobalCoords().Select(x => ItemLocalToWorldTransformation.Inverse().Transform(((PointObject)x).Point3D)).ToList();
    }

    protected override List<CurvePoint> ConvertToGlobalCoord(Nurbs3D segment)
    {
        return NurbsSegmentConverterFactory.Create<Nurbs3D, Nurbs3DConvertible>(segment).ConvertToGlobalCoord();
    }

    protected override bool IsSegmentCurved(Nurbs3D segment)
    {
        return segment.Order > 2;
    }

    protected override Point3D GetPointInLocalCoord(Nurbs3D segment, int pointIndex)
    {
        return segment.ControlPoints3D[pointIndex].Point;
    }

    protected override int GetSegmentCount(Nurbs3D segment)
    {
        return segment.ControlPoints3D.Count;
    }

    protected override void ChangeDirection(Nurbs3D segment)
    {
        segment.ControlPoints3D.Reverse();
        segment.KnotVector.Reverse();
        // FirstOrDefault and LastOrDefault give 0 on an empty knot vector, and the loop then does
        // nothing. Example: knots [0,0,2,5,5] reverse to [5,5,2,0,0], and with sum 5 they mirror
        // to [0,0,3,5,5].
        var knotSum = segment.KnotVector.FirstOrDefault() + segment.KnotVector.LastOrDefault();
        for (var i = 0; i < segment.KnotVector.Count; i++)
            segment.KnotVector[i] = knotSum - segment.KnotVector[i];
    }

    protected override List<CurveUVConcept> ConvertToCurveUv(Nurbs3D segment)
    {
        // The flag is set on the segment before the converter is created from it, here and in
        // ConvertToGeometryCurveUv, so the segment carries the curve's IsUvSpace value. This
        // changes the segment itself.
        segment.IsUvSpace = ConceptCurve.IsUvSpace;
        var converter = NurbsSegmentConverterFactory.Create<Nurbs3D, Nurbs3DConvertible>(segment);

        return [converter.ConvertToCurveUv()];
    }

    protected override List<CurveUV> ConvertToGeometryCurveUv(Nurbs3D segment)
    {
        segment.IsUvSpace = ConceptCurve.IsUvSpace;
        var converter = NurbsSegmentConverterFactory.Create<Nurbs3D, Nurbs3DConvertible>(segment);

        return [converter.ConvertToGeometryCurveUv()];
    }
}
