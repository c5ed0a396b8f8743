/*
 * Converts a curve's segment list into world-space polylines, a closed outline and UV curves, and
 * leaves the geometry of each segment to subclasses through abstract hooks. Segments is built from
 * ConceptCurve.Segments at construction. ConvertToClosedCurve may rotate it and ChangeDirection
 * reverses it, and both changes persist for later calls. Output for several segments starts with
 * the first segment's start point, then adds each segment's points without its first point, which
 * is treated as the previous segment's end. Logger stays null until SetLogger is called.
 */
using OBBEBEX.One.Geometry;

using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;

using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Methods;

using OcxImport.ExtensionMethods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.Tools;

namespace OcxImport.OcxGeometryConverter.OcxCurveConverter
{
    /// <summary>
    /// Base class for converting OcxCurve to various geometry representations.
    /// </summary>
    /// <typeparam name="T">Type of segment in OcxCurve.</typeparam>
    public abstract class OcxCurveConversionStrategyBase<T> : IOcxCurveConversionStrategy where T : class
    {
        protected const int NumberOfPointsOnArc = 50;
        private const string CaseNotSupportedErrorMessage = 
            "Case not supported: The curve consists of curved segments only.";

        protected OcxCurveConversionStrategyBase(OcxCurve conceptCurve, IOcxConverterFactory factory, Vessel vessel,
            Transformations transformations)
        {
            ConceptCurve = conceptCurve;
            ConverterFactory = factory;
            ItemLocalToWorldTransformation = transformations.ItemLocalToWorldTransformation;
            // Cast throws InvalidCastException if any segment is not a T; ToList gives this class
            // its own list, so reordering it leaves ConceptCurve untouched until ChangeDirection
            // assigns it back.
            Segments = ConceptCurve.Segments.Cast<T>().ToList();
            Vessel = vessel;
        }

        protected OcxCurve ConceptCurve { get; }

        protected IOcxConverterFactory ConverterFactory { get; }
        protected Matrix3D ItemLocalToWorldTransformation { get; }

        protected List<T> Segments { get; set; }

        protected Vessel Vessel { get; }

        protected IOcxLogger Logger { get; private set; }

        public void SetLogger(IOcxLogger logger)
        {
            Logger = logger;
        }

        public List<CurvePoint> ConvertToClosedCurve()
        {
            // Moving a straight segment to the front lets the closed outline begin at the middle
            // of a straight edge rather than partway along an arc.
            RearrangeSegmentsToStartWithStraightLine();

            var curvePoints = new List<CurvePoint>();

            // When straight and curved segments are mixed, the midpoint of the first segment,
            // which is now straight, opens the outline; when all segments are of one kind no extra
            // point is added and the outline starts at the first segment's second point.
            if (!AllSegmentsHaveSameType()) StartWithPointFromMiddleOfFirstSegment(curvePoints);

            curvePoints.AddRange(ConvertSegmentsToGlobalCoords());

            // Appending a copy of the opening point closes the outline; on an empty list, First
            // throws InvalidOperationException.
            CopyFirstPointToEnd(curvePoints);

            return curvePoints;
        }

        public List<CurvePoint> ConvertToGlobalCoords()
        {
            if (Segments.Count == 0)
            {
                return new List<CurvePoint>();
            }

            // A single segment is returned whole, including its first point, which the path for
            // several segments drops.
            if (Segments.Count == 1)
            {
                return ConvertToGlobalCoord(Segments.First());
            }
            
            var first = FindStartPointInGlobalCoords();
            var curvePoints = new List<CurvePoint> { first };
            curvePoints.AddRange(ConvertSegmentsToGlobalCoords());
            return curvePoints;
        }

        public List<CurvePoint> ConvertToCurvePointsInLocalCoords()
        {
            // World points are mapped back to item-local space, and each point keeps its UV and
            // angle codes.
            return ConvertToGlobalCoords()
                .Select(x => Transform(x, ItemLocalToWorldTransformation.Inverse()))
                .ToList();
        }

        private static CurvePoint Transform(CurvePoint point, Matrix3D transformation)
        {
            return new CurvePoint(transformation.Transform(point.Point3D), point.PointUV)
            {
                AngleInCode = point.AngleInCode,
                AngleOutCode = point.AngleOutCode
            };
        }

        protected abstract List<CurvePoint> ConvertToGlobalCoord(T segment);
        private CurvePoint FindStartPointInGlobalCoords()
        {
            Point3D localPoint = GetPointInLocalCoord(Segments.First(), 0);
            return new CurvePoint(ItemLocalToWorldTransformation.Transform(localPoint));
        }

        private IEnumerable<CurvePoint> ConvertSegmentsToGlobalCoords()
        {
            var curvePoints = new List<CurvePoint>();
            foreach (var segment in Segments) ConvertSegmentToGlobalCoords(segment, curvePoints);
            return curvePoints;
        }

        private void ConvertSegmentToGlobalCoords(
            T segment, List<CurvePoint> curvePoints)
        {
            var pointsFromSingleSegment = ConvertToGlobalCoord(segment);
            var endPoint = SetEndPoint(pointsFromSingleSegment);
            // Example: a segment that yields p0, p1, p2 adds p1 and then p2, with p2 marked Smooth
            // on both sides; p0 is dropped in favour of the previous end or the start point added
            // separately. A segment must yield at least two points, or Last or GetRange throws.
            AddIntermediatePoints(curvePoints, pointsFromSingleSegment);
            curvePoints.Add(endPoint);
        }

        private static CurvePoint SetEndPoint(IEnumerable<CurvePoint> pointsFromSingleSegment)
        {
            var endPoint = pointsFromSingleSegment.Last();
            endPoint.AngleInCode = EnumAngleCode.Smooth;
            endPoint.AngleOutCode = EnumAngleCode.Smooth;
            return endPoint;
        }

        private static void AddIntermediatePoints(List<CurvePoint> curvePoints,
            List<CurvePoint> pointsFromSingleSegment)
        {
            curvePoints.AddRange(pointsFromSingleSegment.GetRange(1, pointsFromSingleSegment.Count - 2));
        }

        private bool IsSegmentStraight(T segment)
        {
            return !IsSegmentCurved(segment);
        }

        private static void CopyFirstPointToEnd(ICollection<CurvePoint> curvePoints)
        {
            curvePoints.Add(new CurvePoint(curvePoints.First()) { AngleInCode = EnumAngleCode.Smooth });
        }

        private bool AreAllSegmentsStraight()
        {
            return Segments.All(IsSegmentStraight);
        }

        private bool AreAllSegmentsCurved()
        {
            return Segments.All(IsSegmentCurved);
        }

        private bool IsFirstSegmentStraight()
        {
            return IsSegmentStraight(Segments.First());
        }

        private bool IsFirstSegmentCurved()
        {
            return IsSegmentCurved(Segments.First());
        }

        private bool IsLastSegmentStraight()
        {
            return IsSegmentStraight(Segments.Last());
        }

        private bool IsAnySegmentStraight()
        {
            return Segments.Any(IsSegmentStraight);
        }

        private void RearrangeSegmentsToStartWithStraightLine()
        {
            // Nothing moves when the curve is all one kind or already starts with a straight
            // segment; All returns true on an empty list, so an empty curve returns here.
            if (AreAllSegmentsStraight() || AreAllSegmentsCurved() || IsFirstSegmentStraight())
            {
                return;
            }

            if (IsFirstSegmentCurved() && IsLastSegmentStraight()) 
            { 
                // Moving the last segment, which is straight, to the front keeps the cyclic order
                // of the closed loop.
                Segments.Insert(0, Segments.Last());
                Segments.RemoveAt(Segments.Count - 1);
            }
            else if (IsAnySegmentStraight())
            {
                // Example: [C, C, S, C] gives index 2; [C, C] is appended and then removed from
                // the front, which leaves [S, C, C, C], the same cycle starting at the first
                // straight segment.
                var segments = Segments.IndexOf(Segments.First(IsSegmentStraight));
                var orderedSegments = Segments.GetRange(0, segments);
                Segments.AddRange(orderedSegments);
                Segments.RemoveRange(0, segments);
            }
            else // NO stright segments
            {
                Logger.LogWarning(CaseNotSupportedErrorMessage + " Curve info: " + ItemInfoFormatter.GeometryRepresentationInfo(ConceptCurve));
                throw new NotImplementedException(CaseNotSupportedErrorMessage);
            }
        }

        private bool AllSegmentsHaveSameType()
        {
            return AreAllSegmentsStraight() || AreAllSegmentsCurved();
        }

        private void StartWithPointFromMiddleOfFirstSegment(ICollection<CurvePoint> curvePoints)
        {
            var startPoint = FindStartPointForClosedCurveInGlobalCoords();
            startPoint.AngleOutCode = EnumAngleCode.Smooth;
            curvePoints.Add(startPoint);
        }

        private CurvePoint FindStartPointForClosedCurveInGlobalCoords()
        {
            var firstSegment = Segments.First();
            var first = GetPointInLocalCoord(firstSegment, 0).ToVector3D();
            // Example: local ends (0, 0, 0) and (2, 0, 0) average to (1, 0, 0), which is then
            // transformed to world space; the last index is GetSegmentCount minus one.
            var last = GetPointInLocalCoord(firstSegment, GetSegmentCount(firstSegment) - 1).ToVector3D();
            var mean = 0.5 * (first + last);
            return new CurvePoint(ItemLocalToWorldTransformation.Transform(mean.ToPoint3D()));
        }

        protected abstract bool IsSegmentCurved(T segment);

        protected abstract Point3D GetPointInLocalCoord(T segment, int pointIndex);

        protected abstract int GetSegmentCount(T segment);

        public List<CurveUVConcept> ConvertSegmentsToUvCurves()
        {
            var result = new List<CurveUVConcept>();
            // UV curves are joined in the current segment order, so after a rotation by
            // ConvertToClosedCurve or a ChangeDirection they follow the new order.
            foreach (var segment in Segments)
            {
                result.AddRange(ConvertToCurveUv(segment));
            }
            return result;
        }

        public List<CurveUV> ConvertSegmentsToGeometryUvCurves()
        {
            var result = new List<CurveUV>();
            foreach (var segment in Segments)
            {
                result.AddRange(ConvertToGeometryCurveUv(segment));
            }
            return result;
        }

        public void ChangeDirection()
        {
            // Each segment is reversed first and then the order of the list, so the curve runs
            // backwards from end to end; the reversed list is then written to
            // ConceptCurve.Segments.
            foreach (var segment in Segments)
            {
                ChangeDirection(segment);
            }
            Segments.Reverse();
            ConceptCurve.Segments = Segments;
        }

        protected abstract void ChangeDirection(T segment);

        protected abstract List<CurveUVConcept> ConvertToCurveUv(T segment);

        protected abstract List<CurveUV> ConvertToGeometryCurveUv(T segment);

        public abstract List<Point3D> ConvertToLocalCoords();
    }
}
