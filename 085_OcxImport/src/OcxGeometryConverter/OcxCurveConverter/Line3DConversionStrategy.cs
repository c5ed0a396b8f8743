/*
 * Handles Line3D segments. Polylines come from moving every stored point through the item's
 * local-to-world transform, and UV lines run from the first to the last stored point after the
 * same transform. The local point lookup and ConvertToLocalCoords return stored points unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.Tools;

namespace OcxImport.OcxGeometryConverter.OcxCurveConverter;

public class Line3DConversionStrategy : OcxCurveConversionStrategyBase<Line3D>
{
    private const int Line3DSegmentCount = 2;

    public Line3DConversionStrategy(OcxCurve conceptCurve, IOcxConverterFactory factory, Vessel vessel, Transformations transformation) : 
        base(conceptCurve, factory, vessel, transformation)
    {
    }

    public override List<Point3D> ConvertToLocalCoords()
    {
        // Cast throws InvalidCastException when any segment is not a Line3D.
        var pointsLocal = ConceptCurve.Segments.Cast<Line3D>().SelectMany(x => x.Points3D).ToList();
        return pointsLocal;
    }

    protected override List<CurvePoint> ConvertToGlobalCoord(Line3D segment)
    {
        var pointsOnItemWorldCoordSystem = segment.Points3D.Select(x => ItemLocalToWorldTransformation.Transform(x)).ToList();

        var pointsOnVesselCoordSystem = pointsOnItemWorldCoordSystem.Select(y => new CurvePoint(y)).ToList();

        return pointsOnVesselCoordSystem;
    }

    protected override bool IsSegmentCurved(Line3D segment)
    {
        return false;
    }

    protected override Point3D GetPointInLocalCoord(Line3D segment, int pointIndex)
    {
        // Index 0 is the first stored point; with exactly two points, index 1 is the last,
        // matching the segment count of two.
        return segment.Points3D[pointIndex];
    }

    protected override int GetSegmentCount(Line3D segment)
    {
        return Line3DSegmentCount;
    }

    protected override void ChangeDirection(Line3D segment)
    {
        segment.Points3D.Reverse();
    }

    protected override List<CurveUVConcept> ConvertToCurveUv(Line3D segment)
    {
        // Only the endpoints are used, so intermediate points are dropped; one point gives a
        // zero-length line, and an empty list makes First throw InvalidOperationException.
        var lineLocalPoints = new[] { segment.Points3D.First(), segment.Points3D.Last() }.Select(x => ItemLocalToWorldTransformation.Transform(x)).ToArray();

        var curveUvConcept = new CurveUVConcept { Is3D = true, TrimType = EnumTrimType.Iso};
        curveUvConcept.CreateLine(lineLocalPoints.First(), lineLocalPoints.Last());
        return new List<CurveUVConcept> { curveUvConcept };
    }

    protected override List<CurveUV> ConvertToGeometryCurveUv(Line3D segment)
    {
        // Same endpoint rule as ConvertToCurveUv, but it builds a NURBS line.
        var lineLocalPoints = new[] { segment.Points3D.First(), segment.Points3D.Last() }.Select(x => ItemLocalToWorldTransformation.Transform(x)).ToArray();

        var stratumUvCurve = new CurveUV {CurveType = EnumUVCurveType.Nurb, TrimType = EnumTrimType.Iso};
        stratumUvCurve.CreateNurbsLine(lineLocalPoints.First(), lineLocalPoints.Last());
        return new List<CurveUV> { stratumUvCurve };
    }
}
