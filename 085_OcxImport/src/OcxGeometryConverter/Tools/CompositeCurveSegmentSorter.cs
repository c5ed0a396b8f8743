/*
 * Puts the segments of an OcxCurve into chain order, so that each segment's end point meets the
 * next one's start point within a distance tolerance. A segment that only fits backwards is
 * reversed. Sort first sorts curves nested deeper inside the segments, each with a sorter of its
 * own. It then keeps the first segment as an anchor and grows the chain at its tail or, failing
 * that, at its head. Endpoints come from converting each segment to world-coordinate points, which
 * are cached per segment and flipped together with the segment. On success the ordered list
 * replaces the curve's segments, and gaps can optionally be bridged with short lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.Interfaces;
using OBBEBEX.One.Geometry;
using OcxImport.ExtensionMethods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.OcxCurveConverter;

namespace OcxImport.OcxGeometryConverter.Tools
{
    public class CompositeCurveSegmentSorter
    {
        public static string ErrorInSortingMessagePrefix { get; } = "Error in sorting segments of OcxCurve ";

        /// <summary>
        /// Converted points per segment. When a segment is reversed, its cached list is reversed in
        /// place, so later endpoint lookups see its new start and end.
        /// </summary>
        private readonly Dictionary<OcxCurve, List<Point3D>> _segmentPointCash;

        /// <summary>
        /// Lower bound for gap closing: only gaps wider than this and no wider than the sorter's
        /// tolerance get bridged.
        /// </summary>
        public static double NauticusHullMaxTolerance { get; } = Tolerance.Snap;

        private bool CloseGaps { get; }

        private IOcxLogger OcxLogger { get; }

        /// <summary>
        /// Nested sorters are built without closeGaps, so gap closing only happens on the curve
        /// passed here.
        /// </summary>
        public CompositeCurveSegmentSorter(IOcxConverterFactory converterFactory, OcxCurve curve, double tolerance, IOcxLogger logger, bool closeGaps = false)
        {
            Curve = curve;
            DistanceToleranceInMm = tolerance;
            OcxLogger = logger;
            ConverterFactory = converterFactory;
            _segmentPointCash = new Dictionary<OcxCurve, List<Point3D> >();
            CloseGaps = closeGaps;
        }

        /// <summary>
        /// Each segment is converted at most once. Callers get the cached list instance itself, so
        /// reversing it also updates the cache.
        /// </summary>
        private List<Point3D> GetSegmentPoints(OcxCurve curve)
        {
            if (_segmentPointCash.ContainsKey(curve))
            {
                return _segmentPointCash[curve];
            }

            var convertedPoints = ConvertToPointsInWorldCoords(curve);
            _segmentPointCash[curve] = convertedPoints;

            return convertedPoints;
        }

        private IOcxConverterFactory ConverterFactory { get; }

        private double DistanceToleranceInMm { get; }

        private OcxCurve Curve { get; }

        private List<OcxCurve> SortedSegments { get; set; }

        private List<OcxCurve> UnsortedSegments { get; set; }

        /// <summary>
        /// After a failed Sort this holds the segments that could not be chained; after a
        /// successful Sort with at least two segments it is null.
        /// </summary>
        public List<OcxCurve> GetUnsortedSegments() => UnsortedSegments;

        /// <summary>
        /// Returns true when there is nothing to order, meaning no segments or a single one.
        /// </summary>
        public bool Sort()
        {
            Initialize();

            if (UnsortedSegments == null || UnsortedSegments.Count < 2)
                return true;

            var numberOfSegments = UnsortedSegments.Count;

            // The first segment keeps its direction and sets the direction for the whole chain.
            MoveSegmentToSortedAsFirst(UnsortedSegments.First());

            // Each pass moves exactly one segment out of the unsorted list or leaves the loop, so
            // the loop cannot run forever.
            while (SortedSegments.Count < numberOfSegments)
            {
                OcxCurve nextCurveToBeSorted;
                // Appending at the tail is tried before prepending at the head.
                if (TryToFindNextSegment(out nextCurveToBeSorted))
                {
                    MoveSegmentToSortedAsLast(nextCurveToBeSorted);
                    continue;
                }

                if (TryToFindPreviousSegment(out nextCurveToBeSorted))
                {
                    MoveSegmentToSortedAsFirst(nextCurveToBeSorted);
                    continue;
                }

                // Leftover segments whose start and end are closer than the tolerance end the
                // loop. They are dropped, because only the sorted list is written back.
                if (AreUnsortedSegmentsBelowTolerance())
                { 
                    break;
                }

                LogSegmentGeometryError();
                // On failure Curve.Segments is left unchanged.
                return false;
            }

            if (CloseGaps)
                CloseGapsBetweenSegments(SortedSegments);

            Curve.Segments = new List<OcxCurve>(SortedSegments);
            SortedSegments.Clear();
            UnsortedSegments = null;
            return true;
        }

        private bool AreUnsortedSegmentsBelowTolerance()
        {
            var unsortedSegmentsLengths = UnsortedSegments
                .Select(GetSegmentPoints)
                .Select(x => x.First().DistanceTo(x.Last())).ToArray();

            // True when every remaining segment's start-to-end distance is under the tolerance.
            // The list is never empty here, because the loop only runs while segments remain
            // unsorted.
            var aboveTolerance = unsortedSegmentsLengths.All(x => x < DistanceToleranceInMm);

            if (aboveTolerance && unsortedSegmentsLengths.Length > 1)
                OcxLogger.LogWarning($"Multiple curves of length below {DistanceToleranceInMm} mm detected. The segments are removed.");

            return aboveTolerance; 
        }

        /// <summary>
        /// Treats the chain as closed: the last segment's end is compared with the first segment's
        /// start. Nothing is done when the tolerance does not exceed Tolerance.Snap.
        /// </summary>
        private void CloseGapsBetweenSegments(IReadOnlyList<OcxCurve> sortedSegments)
        {
            if (DistanceToleranceInMm <= NauticusHullMaxTolerance)
                return;

            OcxLogger.LogWarning("Closing gaps algorithm applied to curve " + ItemInfoFormatter.DescriptionInfo(Curve) + ".");

            var numberOfSegments = sortedSegments.Count;
            var segmentPoints = sortedSegments
                .Select(GetSegmentPoints)
                .ToArray();
            
            for (var i = 0; i < numberOfSegments; i++)
            {
                var nextIndex = i != numberOfSegments - 1 ? i + 1 : 0;
                var endPoint = segmentPoints[i].Last();
                var startPoint = segmentPoints[nextIndex].First();
                // A gap is bridged only when it is within the sorting tolerance but wider than the
                // snap tolerance. With a tolerance of 2 mm, a 1 mm gap qualifies if 1 mm is above
                // the snap value.
                if (!PointsDoNotCoincide(endPoint, startPoint, DistanceToleranceInMm) &&
                    PointsDoNotCoincide(endPoint, startPoint, NauticusHullMaxTolerance))
                    CloseGap(sortedSegments[i], sortedSegments[nextIndex], endPoint, startPoint);
            }
        }

        /// <summary>
        /// Splits the gap at its midpoint. For an end at (0,0,0) and a start at (1,0,0), the first
        /// segment gains a line to (0.5,0,0) at its end, and the second gains a line from (0.5,0,0)
        /// at its front.
        /// </summary>
        private static void CloseGap(OcxCurve firstSegment, OcxCurve secondSegment, Point3D firstPoint,
            Point3D secondPoint)
        {
            var middlePoint = ((firstPoint.ToVector3D() + secondPoint.ToVector3D()) / 2).ToPoint3D();
            var lineStart = GetLine(firstPoint, middlePoint);
            var lineEnd = GetLine(middlePoint, secondPoint);

            var oldSegments = OcxCurveConversionStrategy.GetSegmentsAsList<GeometryRepresentationBase>(firstSegment);
            var newSegments = OcxCurveConversionStrategy.GetSegmentsAsList<GeometryRepresentationBase>(secondSegment);

            oldSegments.Add(lineStart);
            newSegments.Insert(0, lineEnd);
            firstSegment.Segments = oldSegments as System.Collections.IList;
            secondSegment.Segments = newSegments as System.Collections.IList;
        }

        private static Line3D GetLine(Point3D firstPoint, Point3D middlePoint)
        {
            return new Line3D { Points3D = new List<Point3D> { firstPoint, middlePoint } };
        }

        /// <summary>
        /// The message lists the start and end of every segment, sorted ones first, with three
        /// decimals per coordinate.
        /// </summary>
        private void LogSegmentGeometryError()
        {
            var exceptionMessage = GetErrorInSortingMessageExtended();
            var curves = SortedSegments.Concat(UnsortedSegments);
            foreach (var s in curves)
            {
                var currentCurvePoints = GetSegmentPoints(s);
                var currentCurveStartPoint = currentCurvePoints.First();
                var currentCurveEndPoint = currentCurvePoints.Last();
                exceptionMessage += "\n" +
                           "(" + currentCurveStartPoint.X.ToString("F3") + ", " + currentCurveStartPoint.Y.ToString("F3") + ", " +
                           currentCurveStartPoint.Z.ToString("F3") + ") <-> " +
                           "(" + currentCurveEndPoint.X.ToString("F3") + ", " + currentCurveEndPoint.Y.ToString("F3") + ", " +
                           currentCurveEndPoint.Z.ToString("F3") + ")";
            }

            OcxLogger.LogError(exceptionMessage);
        }

        private string GetErrorInSortingMessageExtended()
        {
            return ErrorInSortingMessagePrefix + ItemInfoFormatter.GeometryRepresentationInfo(Curve) + ". Segments of the curve do not form a single closed contour. Start and end points of the failing curve segments:";
        }

        private string GetErrorInSortingMessage()
        {
            return ErrorInSortingMessagePrefix + ItemInfoFormatter.GeometryRepresentationInfo(Curve);
        }

        /// <summary>
        /// A null or empty segment list returns early: the finally block still creates the sorted
        /// list, but nested sorting is skipped. An exception while reading the segments is logged
        /// as a warning instead of being thrown.
        /// </summary>
        private void Initialize()
        {
            try
            {
                if (Curve.Segments == null || !Curve.Segments.GetEnumerator().MoveNext()) return;

                UnsortedSegments = Curve.GetSegmentsAsList();
            }
            catch (Exception ex)
            {
                OcxLogger.LogWarning(GetErrorInSortingMessage(), ex);
            }
            finally
            {
                SortedSegments = new List<OcxCurve>();
            }

            SortNestedSegments();
        }

        /// <summary>
        /// For each unsorted segment, sorts each of its child curves that has curve segments of its
        /// own. The child sorter repeats this one level further down. Its result is not checked.
        /// </summary>
        private void SortNestedSegments()
        {
            foreach (var segment in UnsortedSegments.SelectMany(GetSegmentsWithOcxCurveSegments))
            {
                var sorter = new CompositeCurveSegmentSorter(ConverterFactory, segment, DistanceToleranceInMm, OcxLogger);
                sorter.Sort();
            }
        }

        private static IEnumerable<OcxCurve> GetSegmentsWithOcxCurveSegments(OcxCurve x)
        {
            return x.Segments.OfType<OcxCurve>().Where(HasOcxCurveAsSegment);
        }

        private static bool HasOcxCurveAsSegment(OcxCurve y)
        {
            return y.Segments.OfType<OcxCurve>().Any();
        }

        private void MoveSegmentToSortedAsLast(OcxCurve segment)
        {
            SortedSegments.Add(segment);
            UnsortedSegments.Remove(segment);
        }

        private void MoveSegmentToSortedAsFirst(OcxCurve segment)
        {
            SortedSegments.Insert(0, segment);
            UnsortedSegments.Remove(segment);
        }

        /// <summary>
        /// A segment whose start meets the chain's end is taken as it is. Otherwise a segment whose
        /// end meets the chain's end is accepted and reversed.
        /// </summary>
        private bool TryToFindNextSegment(out OcxCurve nextSegment)
        {
            nextSegment = null;

            var lastSortedPoints = GetSegmentPoints(SortedSegments.Last());

            if (TryToFindSameDirectionSegment(ref nextSegment, lastSortedPoints.Last(), x => x.First()))
                return true;

            if (TryToFindDifferentDirectionSegment(ref nextSegment, lastSortedPoints.Last(), x => x.Last()))
                return true;

            return false;
        }

        /// <summary>
        /// Mirrors the tail search at the head: first a segment ending at the chain's start, then a
        /// reversed one starting there.
        /// </summary>
        private bool TryToFindPreviousSegment(out OcxCurve previousSegment)
        {
            previousSegment = null;

            var firstSortedPoints = GetSegmentPoints(SortedSegments.First());

            if (TryToFindSameDirectionSegment(ref previousSegment, firstSortedPoints.First(), x => x.Last()))
                return true;

            if (TryToFindDifferentDirectionSegment(ref previousSegment, firstSortedPoints.First(), x => x.First()))
                return true;

            return false;
        }

        /// <summary>
        /// The first matching segment wins. Its geometry is flipped through a converter, and its
        /// cached points are reversed so that they match. Returning right after the match means the
        /// list is not changed while it is being iterated.
        /// </summary>
        private bool TryToFindDifferentDirectionSegment(ref OcxCurve nextSegment, Point3D connectionPoint
            , Func<List<Point3D>, Point3D> endPointSelector)
        {
            foreach (var curve in UnsortedSegments)
            {
                var currentCurvePoints = GetSegmentPoints(curve);

                var currentCurveEndPoint = endPointSelector(currentCurvePoints);

                if (PointsDoNotCoincide(connectionPoint, currentCurveEndPoint))
                    continue;

                var converter = ConverterFactory.Create<OcxCurveConverter.OcxCurveConverter>(curve);
                converter.ChangeDirection();

                nextSegment = curve;
                currentCurvePoints.Reverse();
                _segmentPointCash[curve] = currentCurvePoints;
                return true;
            }

            return false;
        }

        /// <summary>
        /// The first segment in list order whose selected endpoint lies within the tolerance is
        /// taken. No direction change is needed.
        /// </summary>
        private bool TryToFindSameDirectionSegment(ref OcxCurve nextSegment, Point3D connectionPoint
            , Func<List<Point3D>, Point3D> endPointSelector)
        {
            foreach (var curve in UnsortedSegments)
            {
                var currentCurvePoints = GetSegmentPoints(curve);

                var currentCurveEndPoint = endPointSelector(currentCurvePoints);

                if (PointsDoNotCoincide(connectionPoint, currentCurveEndPoint))
                    continue;

                nextSegment = curve;

                return true;
            }

            return false;
        }

        private bool PointsDoNotCoincide(Point3D p1, Point3D p2)
        {
            return PointsDoNotCoincide(p1, p2, DistanceToleranceInMm);
        }

        /// <summary>
        /// The comparison is strict, so a distance exactly equal to the tolerance counts as
        /// coinciding.
        /// </summary>
        private bool PointsDoNotCoincide(Point3D p1, Point3D p2, double distanceToleranceInMm)
        {
            return p1.DistanceTo(p2) > distanceToleranceInMm;
        }

        /// <summary>
        /// The first and last of these points serve as the segment's endpoints. An empty list makes
        /// the First and Last calls throw.
        /// </summary>
        private List<Point3D> ConvertToPointsInWorldCoords(OcxCurve curve)
        {
            return ConverterFactory.Create<OcxCurveConverter.OcxCurveConverter>(curve).ConvertToPointsInWorldCoord();
        }
    }
}
