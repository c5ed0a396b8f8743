/*
 * Turns an Ellipse3D segment into vessel-coordinate geometry: either a dense closed polyline of
 * sampled points, or eight three-point circular arcs for the UV curve builders. Every path first
 * samples the ellipse in its own plane from the major and minor diameters. It then places the
 * samples with GetEllipseTransformation and the item's local-to-world transform. ChangeDirection
 * writes a flipped normal back into the segment, so any later sampling or arc building follows the
 * reversed sense.
 */
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Model;
using OcxConceptModel.OcxConceptModel;
using OcxImport.ExtensionMethods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.Tools;

namespace OcxImport.OcxGeometryConverter.OcxCurveConverter;

public class Ellipse3DConversionStrategy : OcxCurveConversionStrategyBase<Ellipse3D>
{
    /// <summary>
    /// Two reported points, matching the 0–1 index range that GetPointInLocalCoord accepts, and
    /// both resolve to the same start point.
    /// </summary>
    private const int Ellipse3DSegmentCount = 2;
    /// <summary>
    /// This sets the density of the polyline path; after closing, the list holds one point more
    /// than the helper returns.
    /// </summary>
    private const int NumberOfPointsOnCircumference = 500;
    /// <summary>
    /// Each arc takes three consecutive samples and shares its end with the next, so 8 arcs need 17
    /// points.
    /// </summary>
    private const int NumberOfArcs = 8;

    public Ellipse3DConversionStrategy(OcxCurve conceptCurve, IOcxConverterFactory factory, Vessel vessel, Transformations transformation) : 
        base(conceptCurve, factory, vessel, transformation)
    {
    }


    /// <summary>
    /// Returns the same points as ConvertToGlobalCoords with no inverse transform, so the result is
    /// in vessel coordinates.
    /// </summary>
    public override List<Point3D> ConvertToLocalCoords()
    {
        var pointsLocal = ConvertToGlobalCoords()
            .Select(x => x.Point3D)
            .ToList();

        return pointsLocal;
    }

    protected override List<CurvePoint> ConvertToGlobalCoord(Ellipse3D segment)
    {
        var pointsOnEllipseCircumference = GetPointsOnEllipseCircumference(segment);

        var transformationToLocalCoordSystem = GetEllipseTransformation(segment);

        // Combines the ellipse placement with the item's local-to-world transform, so each sample
        // is placed by a single Transform call.
        var transformationToVesselCoordSystem = Matrix3D.Multiply(transformationToLocalCoordSystem, ItemLocalToWorldTransformation);

        return pointsOnEllipseCircumference.Select(x => new CurvePoint(transformationToVesselCoordSystem.Transform(x))).ToList();
    }

    private Matrix3D GetEllipseTransformation(Ellipse3D segment)
    {
        // With no normal given, MinorAxis × MajorAxis is used; ChangeDirection uses the same
        // fallback, so the two agree.
        var normalVector = Vector3D.IsUndefined(segment.Normal) ? Vector3D.CrossProduct(segment.MinorAxis, segment.MajorAxis) : segment.Normal;

        var firstTransformation = VectorHelper.GetTransformationFromVectorToVector(Vector3D.UnitZ, normalVector, Vessel.DistanceToleranceInMeter);

        // The first rotation has already moved X somewhere in the new plane; this second rotation
        // turns that image onto the major axis, which fixes the in-plane orientation of the
        // samples.
        var secondTransformation = VectorHelper.GetTransformationFromVectorToVector(firstTransformation.Transform(Vector3D.UnitX), segment.MajorAxis, Vessel.DistanceToleranceInMeter);

        var transformationToLocalCoordSystem = firstTransformation * secondTransformation;

        // The offsets are overwritten rather than added, so the translation equals the origin
        // exactly.
        TransformDueToOrigin(segment.Origin, ref transformationToLocalCoordSystem);

        return new Matrix3D(transformationToLocalCoordSystem.ToArray(true));
    }

    private static IEnumerable<Point3D> GetPointsOnEllipseCircumference(Ellipse3D segment)
    {
        var points = EllipseHelper.GetPointsOnCircumference(segment.MajorDiameter, segment.MinorDiameter, NumberOfPointsOnCircumference)
            .Select(x => x.ToPoint3D()).ToList();

        // Add the same point first and last
        points.Add(new Point3D(points[0].X, points[0].Y, points[0].Z));

        return points;
    }


    private static void TransformDueToOrigin(Point3DS origin, ref Matrix3DS transformationMatrix)
    {
        transformationMatrix.OffsetX = origin.X;
        transformationMatrix.OffsetY = origin.Y;
        transformationMatrix.OffsetZ = origin.Z;
    }

    protected override bool IsSegmentCurved(Ellipse3D segment)
    {
        // Reported as curved for every ellipse, whatever its diameters.
        return true;
    }

    /// <summary>
    /// Both indices give the first point of the closed ellipse, which is also its last.
    /// </summary>
    protected override Point3D GetPointInLocalCoord(Ellipse3D segment, int pointIndex)
    {
        if (pointIndex == 0 || pointIndex == 1)
        {
            // Only the ellipse placement is applied here, not ItemLocalToWorldTransformation, so
            // the point stays in the item's local frame.
            return GetEllipseTransformation(segment).Transform(GetPointsOnEllipseCircumference(segment).First());
        }

        throw new ArgumentException("GetPoint method expects index range of 0 - 1 for Ellipse3D type.");
    }

    /// <summary>
    /// An ellipse runs the other way round when its normal is turned over.
    /// </summary>
    protected override void ChangeDirection(Ellipse3D segment)
    {
        var normal = Vector3D.IsUndefined(segment.Normal) ? Vector3D.CrossProduct(segment.MinorAxis, segment.MajorAxis) : segment.Normal;
        // Writing the negated value back makes an undefined normal defined, and a second call
        // restores the original sense.
        segment.Normal = -normal;
    }

    protected override int GetSegmentCount(Ellipse3D segment)
    {
        return Ellipse3DSegmentCount;
    }

    protected override List<CurveUVConcept> ConvertToCurveUv(Ellipse3D segment)
    {
        var arcPoints = GetEllipseArcPoints(segment, NumberOfArcs);
        
        var curveArcs = new List<CurveUVConcept>();

        // With 17 points, i runs 0, 2, …, 14, giving arcs (0,1,2), (2,3,4) … (14,15,16), eight in
        // all; stopping at Count - 2 keeps i + 2 in range.
        for (var i = 0; i < arcPoints.Count - 2; i += 2)
        {
            var curveUvConcept = new CurveUVConcept {Is3D = true, TrimType = EnumTrimType.Iso};
            curveUvConcept.CreateCircumArc(arcPoints[i], arcPoints[i + 1], arcPoints[i + 2]);
            curveArcs.Add(curveUvConcept);
        }

        return curveArcs;
    }

    protected override List<CurveUV> ConvertToGeometryCurveUv(Ellipse3D segment)
    {
        var arcPoints = GetEllipseArcPoints(segment, NumberOfArcs);

        var curveArcs = new List<CurveUV>();

        // Same arc walk as ConvertToCurveUv, but it builds NURBS arcs.
        for (var i = 0; i < arcPoints.Count - 2; i += 2)
        {
            var curveUvConcept = new CurveUV { CurveType = EnumUVCurveType.Nurb, TrimType = EnumTrimType.Iso};
            curveUvConcept.CreateNurbsCircumArc(arcPoints[i], arcPoints[i + 1], arcPoints[i + 2]);
            curveArcs.Add(curveUvConcept);
        }

        return curveArcs;
    }

    private List<Point3D> GetEllipseArcPoints(Ellipse3D segment, int numberOfArcs)
    {
        // The number of points in an arc is 2 + number of inserted points
        // An additional point is required to get the start and end point at the same coordinates
        var numberOfPoints = 2 * numberOfArcs + 1;

        var points = EllipseHelper.GetPointsOnCircumference(segment.MajorDiameter, segment.MinorDiameter, numberOfPoints)
            .Select(x => x.ToPoint3D()).ToList();

        // Uses the same placement chain as ConvertToGlobalCoord, so the arc points lie on the same
        // placed ellipse as the polyline.
        var transformationToLocalCoordSystem = GetEllipseTransformation(segment);

        var transformationToVesselCoordSystem = Matrix3D.Multiply(transformationToLocalCoordSystem, ItemLocalToWorldTransformation);

        var transformedPoints = points.Select(p => transformationToVesselCoordSystem.Transform(p)).ToList();

        return transformedPoints;
    }
}
