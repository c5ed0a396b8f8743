/*
 * Curve-conversion strategy for 2D polylines, which never count as curved. For global points it
 * splits the polyline into two-point Line2D segments and runs them through a
 * Line2DConversionStrategy. For UV output it builds a boundary polyline directly from the
 * untransformed points.
 */
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.Tools;
using OBBEBEX.One.Geometry;

namespace OcxImport.OcxGeometryConverter.OcxCurveConverter;

public class PolyLine2DConversionStrategy(OcxCurve conceptCurve, IOcxConverterFactory factory, Vessel vessel, Transformations transformation)
    : OcxCurveConversionStrategyBase<PolyLine2D>(conceptCurve, factory, vessel, transformation)
{
    public override List<Point3D> ConvertToLocalCoords()
    {
        // Unlike the NURBS strategies, this applies no inverse transformation; the global points
        // are only cast to PointObject.
        return ConvertToGlobalCoords().Select(x => ((PointObject)x).Point3D).ToList();
    }

    protected override List<CurvePoint> ConvertToGlobalCoord(PolyLine2D segment)
    {
        var line2DConversionStrategy = new Line2DConversionStrategy(ConvertPolyLine2DToLine2DSegments(segment), ConverterFactory, Vessel,
            new Transformations(ItemLocalToWorldTransformation, null, null));

        return line2DConversionStrategy.ConvertToGlobalCoords();
    }

    private static OcxCurve ConvertPolyLine2DToLine2DSegments(PolyLine2D segment)
    {
        List<Line2D> lineSegments = new();

        // Points p0 to p3 give three lines: p0-p1, p1-p2 and p2-p3. Fewer than two points give a
        // curve with no segments.
        for (int i = 0; i < segment.Points2D.Count - 1; i++)
        {
            lineSegments.Add(new Line2D { Points2D = [segment.Points2D[i], segment.Points2D[i + 1]] });
        }

        return new OcxCurve { Segments = lineSegments };
    }

    protected override bool IsSegmentCurved(PolyLine2D segment)
    {
        return false;
    }

    protected override Point3D GetPointInLocalCoord(PolyLine2D segment, int pointIndex)
    {
        return segment.Points2D[pointIndex];
    }

    protected override int GetSegmentCount(PolyLine2D segment)
    {
        return segment.Points2D.Count;
    }

    protected override void ChangeDirection(PolyLine2D segment)
    {
        segment.Points2D.Reverse();
    }

    protected override List<CurveUVConcept> ConvertToCurveUv(PolyLine2D segment)
    {
        var curveUv = new CurveUVConcept
        {
            Is3D = true, //Has 3d points as it has lag and lat angle transformed to phi theta to be able to be transformed into world coordinates
            TrimType = EnumTrimType.Boundary
        };

        // The points go in untransformed, unlike in the 3D polyline strategy, which maps them
        // through ItemLocalToWorldTransformation first.
        curveUv.CreatePolyline(segment.Points2D.ToArray());

        return [curveUv];
    }

    protected override List<CurveUV> ConvertToGeometryCurveUv(PolyLine2D segment)
    {
        var curveUv = new CurveUV
        {
            CurveType = EnumUVCurveType.UVLine,
            TrimType = EnumTrimType.Boundary
        };

        // The geometry curve is built as a NURBS polyline of type UVLine from the same
        // untransformed points.
        curveUv.CreateNurbsPolyline(segment.Points2D.ToArray());

        return [curveUv];
    }
}
