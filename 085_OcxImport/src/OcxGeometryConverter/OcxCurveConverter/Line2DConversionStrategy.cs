/*
 * Handles Line2D segments whose points are stored as Point3D values. Polylines are built by moving
 * each stored point with the item's local-to-world transform. The local point lookup and both UV
 * builders use the stored points as they are, and only the first two points of a segment feed the
 * UV curves.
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

public class Line2DConversionStrategy : OcxCurveConversionStrategyBase<Line2D>
{
    private const int Line2DSegmentCount = 2;

    public Line2DConversionStrategy(OcxCurve conceptCurve, IOcxConverterFactory factory, Vessel vessel, Transformations transformation) : 
        base(conceptCurve, factory, vessel, transformation)
    {
    }

    public override List<Point3D> ConvertToLocalCoords()
    {
        // Cast throws InvalidCastException if any segment of the curve is not a Line2D; points of
        // all segments are joined in segment order.
        var pointsLocal = ConceptCurve.Segments.Cast<Line2D>().SelectMany(x => x.Points2D).ToList();
        return pointsLocal;
    }

    protected override List<CurvePoint> ConvertToGlobalCoord(Line2D segment)
    {
        var pointsOnItemWorldCoordSystem = segment.Points2D.Select(x => ItemLocalToWorldTransformation.Transform(x)).ToList();

        var pointsOnLocalCoordSystem = pointsOnItemWorldCoordSystem.Select(y=>new CurvePoint(y)).ToList();

        return pointsOnLocalCoordSystem;
    }

    protected override bool IsSegmentCurved(Line2D segment)
    {
        return false;
    }

    /// <summary>
    /// Index 0 is the start and index 1 the end, matching the segment count of two; the point is
    /// returned untransformed.
    /// </summary>
    protected override Point3D GetPointInLocalCoord(Line2D segment, int pointIndex)
    {
        return segment.Points2D[pointIndex];
    }

    protected override int GetSegmentCount(Line2D segment)
    {
        return Line2DSegmentCount;
    }

    protected override void ChangeDirection(Line2D segment)
    {
        segment.Points2D.Reverse();
    }

    protected override List<CurveUVConcept> ConvertToCurveUv(Line2D segment)
    {
        var lineLocalPoints = segment.Points2D.ToArray();

        var curveUvConcept = new CurveUVConcept { Is3D = true, TrimType = EnumTrimType.Iso};
        // The array must hold at least two points, or indexing throws IndexOutOfRangeException;
        // any further points are ignored.
        curveUvConcept.CreateLine(lineLocalPoints[0], lineLocalPoints[1]);
        return new List<CurveUVConcept> { curveUvConcept };
    }

    protected override List<CurveUV> ConvertToGeometryCurveUv(Line2D segment)
    {
        var lineLocalPoints = segment.Points2D.ToArray();
        var stratumUvCurve = new CurveUV{CurveType = EnumUVCurveType.Nurb, TrimType = EnumTrimType.Iso};
        stratumUvCurve.CreateNurbsLine(lineLocalPoints[0], lineLocalPoints[1]);
        return new List<CurveUV> { stratumUvCurve };
    }
}
