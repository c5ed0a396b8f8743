/*
 * Curve-conversion strategy for 3D polylines, the internal counterpart of the 2D one. Global
 * points come from splitting the polyline into two-point Line3D segments, which a
 * Line3DConversionStrategy handles. UV outputs are built from the points after each is mapped
 * through ItemLocalToWorldTransformation. Direction reversal only reverses the point list, and
 * polylines never count as curved.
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

class PolyLine3DConversionStrategy(OcxCurve conceptCurve, IOcxConverterFactory factory, Vessel vessel, Transformations transformation)
    : OcxCurveConversionStrategyBase<PolyLine3D>(conceptCurve, factory, vessel, transformation)
{
    public override List<Point3D> ConvertToLocalCoords()
    {
        // Returns the global points as they are after the PointObject cast; no inverse
        // transformation is applied.
        return ConvertToGlobalCoords().Select(x => ((PointObject)x).Point3D).ToList();
    }

    protected override List<CurvePoint> ConvertToGlobalCoord(PolyLine3D segment)
    {
        var line3DConversionStrategy = new Line3DConversionStrategy(ConvertPolyLine3DToLine3DSegments(segment), ConverterFactory, Vessel,
            new Transformations(ItemLocalToWorldTransformation, null, null));

        return line3DConversionStrategy.ConvertToGlobalCoords();
    }

    private static OcxCurve ConvertPolyLine3DToLine3DSegments(PolyLine3D segment)
    {
        List<Line3D> lineSegments = new();

        // Four points give three lines that share end points. One or zero points give an empty
        // segment list, since Count - 1 is then 0 or -1.
        for (int i = 0; i < segment.Points3D.Count - 1; i++)
        {
            lineSegments.Add(new Line3D { Points3D = [segment.Points3D[i], segment.Points3D[i + 1]] });
        }

        return new OcxCurve { Segments = lineSegments };
    }

    protected override bool IsSegmentCurved(PolyLine3D segment)
    {
        return false;
    }

    protected override Point3D GetPointInLocalCoord(PolyLine3D segment, int pointIndex)
    {
        return segment.Points3D[pointIndex];
    }

    protected override int GetSegmentCount(PolyLine3D segment)
    {
        return segment.Points3D.Count;
    }

    protected override void ChangeDirection(PolyLine3D segment)
    {
        segment.Points3D.Reverse();
    }

    protected override List<CurveUVConcept> ConvertToCurveUv(PolyLine3D segment)
    {
        var curveUv = new CurveUVConcept
        {
            Is3D = true, //Has 3d points as it has lag and lat angle transformed to phi theta to be able to be transformed into world coordinates
            TrimType = EnumTrimType.Boundary
        };

        // Each point is transformed before the polyline is built, so the UV curve holds
        // transformed points rather than the raw segment values.
        curveUv.CreatePolyline(segment.Points3D.Select(x => ItemLocalToWorldTransformation.Transform(x)).ToArray());

        return [curveUv];
    }

    protected override List<CurveUV> ConvertToGeometryCurveUv(PolyLine3D segment)
    {
        var curveUv = new CurveUV
        {
            CurveType = EnumUVCurveType.UVLine,
            TrimType = EnumTrimType.Boundary
        };

        // The geometry curve uses the same transformed points, built as a NURBS polyline of type
        // UVLine.
        curveUv.CreateNurbsPolyline(segment.Points3D.Select(x => ItemLocalToWorldTransformation.Transform(x)).ToArray());

        return [curveUv];
    }
}
