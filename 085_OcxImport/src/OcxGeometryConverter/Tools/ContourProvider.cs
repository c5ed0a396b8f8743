/*
 * Builds lists of NURBS curve segments for simple contours: a full circle, a three-quarter circle
 * closed or left open by straight lines, and an axis-aligned square. Each builder stores the
 * endpoints of its first and last straight segments in the public properties, overwriting values
 * from earlier calls. The 2D builders set the PointUV properties and the 3D builders set the
 * Point3D ones, so read the set that matches the method just called. Arc segments come from the
 * segment providers, and the order-2 line segments are added around them here.
 */
using GALDALOR.Commons.SurfaceGeometry;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;
using OcxImport.ExtensionMethods;
using System.Collections.Generic;
using System.Linq;

namespace OcxImport.OcxGeometryConverter.Tools;

public class ContourProvider
{
    /// <summary>
    /// Set by the builders, not by the caller. They are only meaningful right after a matching
    /// builder call.
    /// </summary>
    public PointUV FirstSegmentStartPoint { get; private set; }
    public PointUV FirstSegmentEndPoint { get; private set; }
    public PointUV LastSegmentEndPoint { get; private set; }
    public PointUV LastSegmentStartPoint { get; private set; }
    public Point3D FirstSegmentStartPoint3D { get; private set; }
    public Point3D FirstSegmentEndPoint3D { get; private set; }
    public Point3D LastSegmentEndPoint3D { get; private set; }
    public Point3D LastSegmentStartPoint3D { get; private set; }


    /// <summary>
    /// No endpoint properties are set here, since a full circle has no added line segments.
    /// </summary>
    public List<Nurbs2D> GetNurbsForCircularContour(double radius, double uTranslation = 0,
        double vTranslation = 0)
    {
        var returnValue = Nurbs2DSegmentProvider.GetOrder3FullCircleSegments(radius);

        TranslateNurbs(uTranslation, vTranslation, returnValue);

        return returnValue;
    }

    /// <summary>
    /// Result order is the entry line, the arc segments, then a closing line. The closing line ends
    /// where the entry line started, at (-2r, 0). For r = 1, the contour runs from (-2, 0) to the
    /// arc start and returns from the arc end to (-2, 0).
    /// </summary>
    public List<Nurbs2D> GetNurbs2DForClosedContour(double circleRadius, double uTranslation = 0,
        double vTranslation = 0, bool reverseSegmentDirections = false)
    {
        var returnValue = Nurbs2DSegmentProvider.GetOrder3ThreeQuarterCircleSegments(circleRadius);

        // The endpoints are recorded before translation. The stored properties therefore keep the
        // untranslated coordinates, while the returned segments are shifted.
        FirstSegmentStartPoint = new PointUV(-2 * circleRadius, 0);
        FirstSegmentEndPoint = returnValue.First().ControlPts.First().Point.ToPointUv();
        // This is assigned before any swap below. The closing line keeps ending at (-2r, 0) even
        // when the entry line is flipped.
        LastSegmentEndPoint = FirstSegmentStartPoint;
        LastSegmentStartPoint = returnValue.Last().ControlPts.Last().Point.ToPointUv();

        if (reverseSegmentDirections)
        {
            // This runs before the lines are inserted, so index 1 is still the second arc segment.
            ReverseDirectionOfSomeSegments(returnValue);

            (FirstSegmentStartPoint, FirstSegmentEndPoint) = (FirstSegmentEndPoint, FirstSegmentStartPoint);
        }

        // With reversal, this entry line runs from the arc start out to (-2r, 0) instead of
        // inward.
        returnValue.Insert(0, Nurbs2DSegmentProvider.GetOrder2Line(FirstSegmentStartPoint, FirstSegmentEndPoint));
        returnValue.Add(Nurbs2DSegmentProvider.GetOrder2Line(LastSegmentStartPoint, LastSegmentEndPoint));

        TranslateNurbs(uTranslation, vTranslation, returnValue);

        return returnValue;
    }

    public List<Nurbs3D> GetNurbs3DForClosedContour(double circleRadius, double uTranslation = 0,
        double vTranslation = 0, bool reverseSegmentDirections = false)
    {
        var returnValue = Nurbs3DSegmentProvider.GetOrder3ThreeQuarterCircleSegments(circleRadius);

        FirstSegmentStartPoint3D = new PointUV(-2 * circleRadius, 0).ToPoint3D();
        FirstSegmentEndPoint3D = returnValue.First().ControlPoints3D.First().Point;
        LastSegmentEndPoint3D = FirstSegmentStartPoint3D;
        LastSegmentStartPoint3D = returnValue.Last().ControlPoints3D.Last().Point;

        if (reverseSegmentDirections)
        {
            ReverseDirectionOfSomeSegments(returnValue);

            (FirstSegmentStartPoint3D, FirstSegmentEndPoint3D) = (FirstSegmentEndPoint3D, FirstSegmentStartPoint3D);
        }

        returnValue.Insert(0, Nurbs3DSegmentProvider.GetOrder2Line(FirstSegmentStartPoint3D, FirstSegmentEndPoint3D));
        returnValue.Add(Nurbs3DSegmentProvider.GetOrder2Line(LastSegmentStartPoint3D, LastSegmentEndPoint3D));

        TranslateNurbs(uTranslation, vTranslation, returnValue);

        return returnValue;
    }

    /// <summary>
    /// Does nothing when both offsets are zero. It replaces each control point's Point with a new
    /// point shifted by the offsets.
    /// </summary>
    private static void TranslateNurbs(double uTranslation, double vTranslation,
        IEnumerable<Nurbs2D> inputNurbsSegments)
    {
        if (uTranslation != 0 || vTranslation != 0)
        {
            var tempAllControlPoints = inputNurbsSegments.SelectMany(x => x.ControlPts);
            foreach (var controlPt2D in tempAllControlPoints)
            {
                // The new point is built from X and Y only.
                controlPt2D.Point = new Point3D(controlPt2D.Point.X + uTranslation, controlPt2D.Point.Y + vTranslation);
            }
        }
    }

    /// <summary>
    /// Only X and Y are shifted, and Z is kept as it was.
    /// </summary>
    private static void TranslateNurbs(double xTranslation, double yTranslation,
        IEnumerable<Nurbs3D> inputNurbsSegments)
    {
        if (xTranslation != 0 || yTranslation != 0)
        {
            var tempAllControlPoints = inputNurbsSegments.SelectMany(x => x.ControlPoints3D)
                .ToArray();
            for (int i = 0; i < tempAllControlPoints.Count(); i++)
            {
                tempAllControlPoints[i].Point = new Point3D(tempAllControlPoints[i].Point.X + xTranslation, tempAllControlPoints[i].Point.Y + yTranslation,
                    tempAllControlPoints[i].Point.Z);
            }
        }
    }


    /// <summary>
    /// The translation is built into the endpoints, so the properties hold shifted coordinates,
    /// unlike the circle contours. With side = 2, u = 1 and v = 0, the path is (1,0) to (1,2) to
    /// (3,2) to (3,0) and back to (1,0).
    /// </summary>
    public List<Nurbs2D> GetNurbsForClosedSquare(double side, double uTranslation = 0, double vTranslation = 0)
    {
        var returnValue = new List<Nurbs2D>();

        FirstSegmentStartPoint = new PointUV(0 + uTranslation, 0 + vTranslation);
        FirstSegmentEndPoint = new PointUV(0 + uTranslation, side + vTranslation);
        LastSegmentEndPoint = FirstSegmentStartPoint;
        LastSegmentStartPoint = new PointUV(side + uTranslation, 0 + vTranslation);

        returnValue.Add(Nurbs2DSegmentProvider.GetOrder2Line(FirstSegmentStartPoint, FirstSegmentEndPoint));
        returnValue.Add(Nurbs2DSegmentProvider.GetOrder2Line(FirstSegmentEndPoint,
            new PointUV(side + uTranslation, side + vTranslation)));
        returnValue.Add(Nurbs2DSegmentProvider.GetOrder2Line(new PointUV(side + uTranslation, side + vTranslation),
            LastSegmentStartPoint));
        // The fourth edge ends at the first start point, which closes the square.
        returnValue.Add(Nurbs2DSegmentProvider.GetOrder2Line(LastSegmentStartPoint, LastSegmentEndPoint));

        return returnValue;
    }

    /// <summary>
    /// This has no translation parameters. It works like the closed contour, but the last line
    /// stops short of the start point.
    /// </summary>
    public List<Nurbs2D> GetNurbs2DForOpenContour(double circleRadius, bool reverseSegmentDirections = false)
    {
        List<Nurbs2D> returnValue = Nurbs2DSegmentProvider.GetOrder3ThreeQuarterCircleSegments(circleRadius);

        FirstSegmentStartPoint = new PointUV(-2 * circleRadius, 0);
        FirstSegmentEndPoint = returnValue.First().ControlPts.First().Point.ToPointUv();
        // For r = 2, the contour starts at (-4, 0) and the last line ends at (-2, -1), so the
        // shape stays open.
        LastSegmentEndPoint = new PointUV(-1 * circleRadius, -0.5 * circleRadius);
        LastSegmentStartPoint = returnValue.Last().ControlPts.Last().Point.ToPointUv();

        if (reverseSegmentDirections)
        {
            ReverseDirectionOfSomeSegments(returnValue);

            (FirstSegmentStartPoint, FirstSegmentEndPoint) = (FirstSegmentEndPoint, FirstSegmentStartPoint);
        }

        returnValue.Insert(0, Nurbs2DSegmentProvider.GetOrder2Line(FirstSegmentStartPoint, FirstSegmentEndPoint));
        returnValue.Add(Nurbs2DSegmentProvider.GetOrder2Line(LastSegmentStartPoint, LastSegmentEndPoint));

        return returnValue;
    }

    /// <summary>
    /// Touches only the segment at index 1, so the provider list must hold at least two segments.
    /// Control points and knot vector are reversed as a pair so that they stay matched.
    /// </summary>
    private static void ReverseDirectionOfSomeSegments(IReadOnlyList<Nurbs2D> inputNurbsSegments)
    {
        inputNurbsSegments[1].ControlPts.Reverse();
        inputNurbsSegments[1].KnotVector.Reverse();
    }

    private static void ReverseDirectionOfSomeSegments(IReadOnlyList<Nurbs3D> inputNurbsSegments)
    {
        inputNurbsSegments[1].ControlPoints3D.Reverse();
        inputNurbsSegments[1].KnotVector.Reverse();
    }

    /// <summary>
    /// This is the 3D counterpart of the open 2D contour, with the same endpoint coordinates
    /// carried as Point3D values.
    /// </summary>
    public List<Nurbs3D> GetNurbs3DForOpenContour(double circleRadius, bool reverseSegmentDirections = false)
    {
        var returnValue = Nurbs3DSegmentProvider.GetOrder3ThreeQuarterCircleSegments(circleRadius);

        FirstSegmentStartPoint3D = new PointUV(-2 * circleRadius, 0).ToPoint3D();
        FirstSegmentEndPoint3D = returnValue.First().ControlPoints3D.First().Point;
        LastSegmentEndPoint3D = new PointUV(-1 * circleRadius, -0.5 * circleRadius).ToPoint3D();
        LastSegmentStartPoint3D = returnValue.Last().ControlPoints3D.Last().Point;

        if (reverseSegmentDirections)
        {
            ReverseDirectionOfSomeSegments(returnValue);

            (FirstSegmentStartPoint3D, FirstSegmentEndPoint3D) = (FirstSegmentEndPoint3D, FirstSegmentStartPoint3D);
        }

        returnValue.Insert(0, Nurbs3DSegmentProvider.GetOrder2Line(FirstSegmentStartPoint3D, FirstSegmentEndPoint3D));
        returnValue.Add(Nurbs3DSegmentProvider.GetOrder2Line(LastSegmentStartPoint3D, LastSegmentEndPoint3D));

        return returnValue;
    }
}
