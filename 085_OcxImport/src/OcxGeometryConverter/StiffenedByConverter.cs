/*
 * Converts the stiffeners and edge reinforcements of one concept panel into structural-model
 * stiffeners and face plates on a given model panel. Convert hands ConvertStiffenedBy to
 * ConvertBase. For vessels whose schema number is below SchemaVersion286, stiffeners are first
 * sorted by trace-line geometry into ordinary stiffeners, flanges and edge reinforcements;
 * otherwise every stiffener goes to stiffener conversion. Each created stiffener is paired with
 * its source in a dictionary so its web and flange contours can be added afterwards. Edge
 * reinforcements are then turned into face plates from cutout references, limit references or
 * plain trace-line points. The IdNo counter and the CurrentStiffenerType property are shared
 * state: both are set during stiffener conversion and read while each stiffener is initialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel.Helpers;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModel.Model.Operations;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceConcepts.Curves;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Model;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxImport.ExtensionMethods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.OcxCurveConverter;
using OcxImport.OcxGeometryConverter.ProfileConverters;
using OcxImport.OcxGeometryConverter.Tools;
using OcxImport.Tools;
using FacePlateGroup = GALDALOR.Commons.StructuralModel.Model.FacePlateGroup;
using Stiffener = GALDALOR.Commons.StructuralModel.Model.Stiffener;
using Panel = GALDALOR.Commons.StructuralModel.Model.Panel;

namespace OcxImport.OcxGeometryConverter
{
    /// <summary>
    /// Binds one concept panel to one model panel for the whole conversion, so a separate instance
    /// is needed for each panel.
    /// </summary>
    public class StiffenedByConverter : DexConverterBase
    {
        /// <summary>
        /// Schema numbers strictly below this value take the geometric classification path in
        /// ConvertStiffenedBy. At or above it, every stiffener goes straight to stiffener
        /// conversion.
        /// </summary>
        private const double SchemaVersion286 = 2.859999999;
        private const StiffenerType DefaultStiffenerType = StiffenerType.Beam;
        private const WebOrientations DefaultWebOrientation = WebOrientations.Normal;
        /// <summary>
        /// Span in meters used in two tests: the X-extent test that marks a trace line
        /// longitudinal, and the end-to-end distance test that marks it a flange. For example, a
        /// trace line from X = 12.000 to X = 12.005 spans 0.005 m, which is below the threshold, so
        /// it is not longitudinal.
        /// </summary>
        private const double LongitudinalStiffenerSpanMinValueInMeters = 0.0099;
        /// <summary>
        /// Tolerance in meters, passed as both tolerance arguments of Curve.IsOverlapping when
        /// deciding whether a trace line lies on the panel outer contour.
        /// </summary>
        private const double IsOnPanelBoundaryThreshold = 0.0099;

        /// <summary>
        /// Keeps the concept panel and the model panel for later use; the transformation goes to
        /// the base converter.
        /// </summary>
        public StiffenedByConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
            IOcxConverterFactory dexConverterFactory, OcxConceptModel.OcxConceptModel.PanelBase conceptPanel, Panel modelPanel,
            Matrix3D transformation) : base(model, geometryService, vessel, dexConverterFactory, transformation)
        {
            ConceptPanel = conceptPanel;
            ModelPanel = modelPanel;
        }

        /// <summary>
        /// Same as the main constructor, but with the identity transformation.
        /// </summary>
        public StiffenedByConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
            IOcxConverterFactory dexConverterFactory, OcxConceptModel.OcxConceptModel.PanelBase conceptPanel, Panel modelPanel)
            : this(model, geometryService, vessel, dexConverterFactory, conceptPanel, modelPanel, Matrix3D.Identity)
        { }

        /// <summary>
        /// Performs no checks up front. Missing trace lines, inclinations and references are
        /// handled case by case during conversion.
        /// </summary>
        protected override void Validate()
        {
        }

        public void Convert()
        {
            // ConvertBase runs ConvertStiffenedBy.
            ConvertBase(ConvertStiffenedBy);
        }

        /// <summary>
        /// Converts the trace line to world points and reports the X range of its first and last
        /// points in millimeters, multiplying meters by 1000. For example, ends at X = 3.2 and X =
        /// 3.5 give (3200, 3500) and a span of 0.3 m, so it returns true. Only the end points
        /// count, so interior points never widen the range.
        /// </summary>
        public static bool IsLongitudinal(IOcxConverterFactory factory, OcxConceptModel.OcxConceptModel.Stiffener stiffener,
            out Tuple<double, double> xMinMaxInMillimeters)
        {
            var points = factory.Create<OcxCurveConverter.OcxCurveConverter>(stiffener.TraceLine)
                .ConvertToPointsInWorldCoord();
            xMinMaxInMillimeters = new Tuple<double, double>(
                Math.Min(points.First().X, points.Last().X) * 1000,
                Math.Max(points.First().X, points.Last().X) * 1000);
            return Math.Abs(points.First().X - points.Last().X) > LongitudinalStiffenerSpanMinValueInMeters;
        }

        /// <summary>
        /// Text naming the concept panel, used to identify the objects in error messages.
        /// </summary>
        protected override string ErrorMessageObjectInfo()
        {
            return "Stiffener(s) of panel " + ItemInfoFormatter.EntityObjectInfo(ConceptPanel);
        }

        /// <summary>
        /// Instance shortcut to the static overload, using this converter's factory.
        /// </summary>
        private List<CurvePoint> GetStiffenerTraceLine(OcxConceptModel.OcxConceptModel.Stiffener stiffener)
        {
            return GetStiffenerTraceLine(stiffener, DexConverterFactory);
        }

        /// <summary>
        /// A stiffener without a trace line yields an empty list rather than null. SortStiffeners
        /// uses that to skip the stiffener, and the private IsLongitudinal treats it as not
        /// longitudinal.
        /// </summary>
        public static List<CurvePoint> GetStiffenerTraceLine(OcxConceptModel.OcxConceptModel.Stiffener stiffener,
            IOcxConverterFactory factory)
        {
            return stiffener.TraceLine == null
                ? new List<CurvePoint>()
                : factory.Create<OcxCurveConverter.OcxCurveConverter>(stiffener.TraceLine)
                    .ConvertToCurveInGlobalCoords();
        }

        /// <summary>
        /// Only the X difference between the first and last point counts, so a trace running in Y
        /// or Z at constant X is not longitudinal. Null or empty input gives false.
        /// </summary>
        private static bool IsLongitudinal(IReadOnlyCollection<CurvePoint> stiffenerTraceLineInWorldCoords)
        {
            if (stiffenerTraceLineInWorldCoords == null || stiffenerTraceLineInWorldCoords.Count <= 0)
            {
                return false;
            }

            return Math.Abs(stiffenerTraceLineInWorldCoords.First().X -
                            stiffenerTraceLineInWorldCoords.Last().X) > LongitudinalStiffenerSpanMinValueInMeters;
        }

        /// <summary>
        /// A trace line whose ends are closer than the span threshold counts as a flange, so closed
        /// loops with coinciding ends land here. For example, ends 0.004 m apart are below 0.0099
        /// and give true.
        /// </summary>
        private static bool IsFlange(IReadOnlyCollection<CurvePoint> stiffenerTraceLineInWorldCoords)
        {
            return HasSpanBelowThreshold(stiffenerTraceLineInWorldCoords, LongitudinalStiffenerSpanMinValueInMeters);
        }

        /// <summary>
        /// Requires at least two points in both the contour and the trace line before running the
        /// overlap test against the panel boundary.
        /// </summary>
        private static bool IsEdgeReinforcement(IReadOnlyCollection<CurvePoint> stiffenerTraceLineInWorldCoords,
            IReadOnlyCollection<Point3D> panelOuterContourPoints)
        {
            return panelOuterContourPoints.Count > 1 && stiffenerTraceLineInWorldCoords.Count > 1 &&
                   IsPlacedAtPanelBoundary(stiffenerTraceLineInWorldCoords, panelOuterContourPoints);
        }

        /// <summary>
        /// Builds curves from both point sets and asks whether they overlap within
        /// IsOnPanelBoundaryThreshold. Only the boolean result is used; the overlap points, flag
        /// and value are discarded.
        /// </summary>
        private static bool IsPlacedAtPanelBoundary(IReadOnlyCollection<CurvePoint> stiffenerTraceLineInWorldCoords,
            IReadOnlyCollection<Point3D> panelOuterContourPoints)
        {
            if (stiffenerTraceLineInWorldCoords == null || !stiffenerTraceLineInWorldCoords.Any() ||
                panelOuterContourPoints == null || !panelOuterContourPoints.Any())
            {
                return false;
            }

            var panelOuterContourGeometry = new Curve();
            panelOuterContourGeometry.AddCurvePoints(
                panelOuterContourPoints.Select(x => new CurvePoint(x)).ToList());
            // Segments have to be created after the points are added, so that the overlap test has
            // segments to work on; the same applies to the trace-line curve below.
            panelOuterContourGeometry.CreateCurveSegments();
            var stiffenerTraceLineGeometry = new Curve();
            stiffenerTraceLineGeometry.AddCurvePoints(stiffenerTraceLineInWorldCoords.ToList());
            stiffenerTraceLineGeometry.CreateCurveSegments();
            Point3D overlapStart = default, overlapEnd = default;
            bool overlapFlag = default;
            double overlapValue = default;
            return panelOuterContourGeometry.IsOverlapping(stiffenerTraceLineGeometry,
                IsOnPanelBoundaryThreshold, IsOnPanelBoundaryThreshold, out overlapStart, out overlapEnd,
                out overlapFlag, out overlapValue);
        }

        /// <summary>
        /// Measures the straight distance between the end points, not the length along the curve,
        /// so a long closed loop still reports a span near zero. Null or empty input gives false.
        /// </summary>
        private static bool HasSpanBelowThreshold(IReadOnlyCollection<CurvePoint> stiffenerTraceLineInWorldCoords,
            double spanThreshold)
        {
            if (stiffenerTraceLineInWorldCoords == null || stiffenerTraceLineInWorldCoords.Count <= 0)
            {
                return false;
            }

            return stiffenerTraceLineInWorldCoords.First().DistanceTo(stiffenerTraceLineInWorldCoords.Last()) <
                spanThreshold;
        }

        /// <summary>
        /// Stiffener conversion is skipped when the panel has no stiffeners, but ConvertFacePlates
        /// still runs afterwards for the edge reinforcements.
        /// </summary>
        private void ConvertStiffenedBy()
        {
            var stiffenedBy = ConceptPanel.StiffenedBy;
            if (!DoesNotHaveStiffeners(stiffenedBy))
            {
                // FindAndConvertToStiffeners fills this with each created model stiffener and its
                // source. ConvertContours reads it afterwards, so contours are only added to
                // stiffeners that were actually created.
                var nhConceptToOcxConcept = new Dictionary<Stiffener, OcxConceptModel.OcxConceptModel.Stiffener>();
                // Below the schema threshold, flanges become face plates built from the closed
                // contour of their trace line. Edge reinforcements become face plates built from
                // their plain world points.
                if (Vessel.SchemaVersionAsNumber < SchemaVersion286)
                {
                    SortStiffeners(stiffenedBy, out var stiffeners, out var flanges, out var edgeReinforcements);
                    FindAndConvertToStiffeners(stiffeners, nhConceptToOcxConcept);
                    FindAndConvertToFacePlates(flanges, GetClosedContourAsPoints);
                    FindAndConvertToFacePlates(edgeReinforcements, GetPoints);
                }
                else
                {
                    // At or above the threshold, every stiffener is converted as a stiffener, and
                    // face plates come only from EdgeReinforcements in ConvertFacePlates.
                    FindAndConvertToStiffeners(ConceptPanel.StiffenedBy.Stiffeners, nhConceptToOcxConcept);
                }
                ConvertContours(nhConceptToOcxConcept);
            }
            ConvertFacePlates();
        }

        /// <summary>
        /// Turns each distinct edge reinforcement into a face plate. Cutout and limit references
        /// are collected first. If any are found, the face plate is built from them together with
        /// the first, last and a middle trace-line point; otherwise it is built straight from the
        /// trace-line points.
        /// </summary>
        private void ConvertFacePlates()
        {
            // Null-safe through the panel and StiffenedBy; no edge-reinforcement list means there
            // is nothing to do.
            var facePlates = ConceptPanel?.StiffenedBy?.EdgeReinforcements;
            if (facePlates == null)
            {
                return;
            }

            // GetUniqueOf drops duplicates, with warnings, before any model object is created.
            foreach (var facePlate in GetUniqueOf(facePlates))
            {
                // An edge reinforcement with no edge curve, hole contour or grid reference, and an
                // absent or empty trace line, has nothing to place a face plate on, so it is
                // reported and skipped.
                if ((facePlate.EdgeCurveRef == null || !facePlate.EdgeCurveRef.Any()) &&
                    (facePlate.HoleContourRef == null || !facePlate.HoleContourRef.Any()) &&
                    (facePlate.GridRef == null || !facePlate.GridRef.Any()) &&
                    (facePlate.TraceLine == null || facePlate.TraceLine.Segments.Count < 1))
                {
                    var message = "Error: no EdgeCurveRef, HoleContourRef, GridRef or Traceline defined. Edge reinforcement (" +
                                  ItemInfoFormatter.DescriptionInfo(facePlate) + ") is not created.";
                    OcxLogger.LogWarning(message);
                    ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                        EnumImportWarningCategory.CategoryOcxIntegration,
                        Model, facePlate,
                        "No EdgeCurveRef, HoleContourRef, GridRef or Traceline defined for Edge reinforcement");
                    continue;
                }

                // Creates a flange-style stiffener with fixed orientation values, then sets its
                // profile and external reference.
                var structuralObjectFacePlate = InitializeFlangeConcept(facePlate, ModelPanel);
                ConvertProfile(facePlate, structuralObjectFacePlate);
                SetExternalReference(facePlate, structuralObjectFacePlate);
                // One list is shared by all EdgeCurveRef and HoleContourRef entries of this face
                // plate, so the empty check below also counts references added for earlier
                // entries.
                var geometryReferences = new List<ReferencePathObject>();
                if (facePlate.EdgeCurveRef != null)
                {
                    foreach (var edgeCurveRef in facePlate.EdgeCurveRef)
                    {
                        // Panel limits, including those without geometry, are fetched again for
                        // each edge curve reference.
                        var modelLimits = Utilities.GetPanelLimitsIncludeNonGeometryLimits(ModelPanel);
                        // A cutout matches when its external reference ID starts with the
                        // pointer's Id or LocalRef, or when its GUID equals the pointer's GuidRef;
                        // see ExternalReferenceEquals.
                        var rightCutout = ModelPanel.CutOuts
                            .FirstOrDefault(c => ExternalReferenceEquals(c.ExternalReference, edgeCurveRef));
                        if (rightCutout != null)
                        {
                            var cutout = new CutoutReferenceObject
                            {
                                Cutout = rightCutout
                            };
                            geometryReferences.Add(cutout);
                        }

                        // If the matching limits all lack a surface limit, they are replaced by
                        // every limit whose curve name ends with OuterContourLimit, which ties the
                        // face plate to the panel's outer contour.
                        var limits = modelLimits.Where(l => IsLimitReferencedByOcxObject(l, edgeCurveRef));
                        if (limits.Any())
                        {
                            if (limits.All(l => l.SurfaceLimit == null))
                            {
                                limits = modelLimits.Where(l => l.Curve.HasValue && l.Curve.Value.Name.EndsWith("OuterContourLimit"));
                            }
                        }
                        // Each selected limit is added as a reference by its limit name.
                        geometryReferences.AddRange(limits.Select(l => new LimitNameReferenceObject {LimitName = l.GetLimitName()} ));
                        // Warns when neither a cutout nor a limit has been found, counting
                        // references added for earlier entries as well.
                        if (geometryReferences.Count <= 0)
                        {
                            var message = "Cannot find referenced objects in trace curve for face plate " +
                                          ItemInfoFormatter.DescriptionInfo(facePlate) + ".";
                            OcxLogger.LogWarning(message);
                            ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                                EnumImportWarningCategory.CategoryGeometryConversion,
                                Model, facePlate,
                                "Cannot find referenced objects in trace curve");
                        }
                    }
                }

                // Hole contour references can only match cutouts, and each one without a match is
                // reported.
                if (facePlate.HoleContourRef != null)
                {
                    foreach (var holeContourRef in facePlate.HoleContourRef)
                    {
                        var modelLimits = Utilities.GetPanelLimitsIncludeNonGeometryLimits(ModelPanel);
                        var rightCutout = ModelPanel.CutOuts
                            .FirstOrDefault(c => ExternalReferenceEquals(c.ExternalReference, holeContourRef));
                        if (rightCutout != null)
                        {
                            var cutout = new CutoutReferenceObject
                            {
                                Cutout = rightCutout
                            };
                            geometryReferences.Add(cutout);
                        }
                        else
                        {
                            var message = "Cannot find referenced objects in trace curve for face plate " +
                                          ItemInfoFormatter.DescriptionInfo(facePlate) + ".";
                            OcxLogger.LogWarning(message);
                            ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                                EnumImportWarningCategory.CategoryGeometryConversion,
                                Model, facePlate,
                                "Cannot find referenced objects in trace curve");
                        }

                    }
                }

                if (facePlate.GridRef != null && facePlate.GridRef.Any())
                {
                    GeometryPartConceptModel gpcmReferencedGrid = null;

                    LimitingObjectConverter limitingObjectConverter;
                    if (gpcmReferencedGrid == null)
                    {
                        limitingObjectConverter = DexConverterFactory.Create<LimitingObjectConverter>(facePlate.GridRef);
                    }
                    else
                    {
                        limitingObjectConverter = DexConverterFactory.Create<LimitingObjectConverter>(
                            facePlate.GridRef, gpcmReferencedGrid);
                    }

                    var limits = limitingObjectConverter.Convert();
                    foreach (var limit in limits)
                    {
                        var message = "Cannot find referenced objects in trace curve for face plate " +
                                      ItemInfoFormatter.DescriptionInfo(facePlate) + ".";
                        OcxLogger.LogWarning(message);
                        ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                            EnumImportWarningCategory.CategoryGeometryConversion,
                            Model, facePlate,
                            "Cannot find referenced objects in trace curve");
                    }
                }

                // With references present, the face plate is built from them plus the first, last
                // and middle trace-line points. Any of those points is null when the trace line is
                // missing or its segments could not be sorted.
                if (geometryReferences.Any())
                {
                    GetStartAndEndPointFromTraceLine(facePlate, out var firstPointOfTraceLineInWorldCoords,
                        out var lastPointOfTraceLineInWorldCoords, out var pointOnTraceLineInWorldCoords);
                    CreateFacePlateHelper.CreateFacePlateConcept(ModelPanel,
                        structuralObjectFacePlate, geometryReferences, firstPointOfTraceLineInWorldCoords,
                        lastPointOfTraceLineInWorldCoords, pointOnTraceLineInWorldCoords);
                }
                else
                {
                    // Without references, the trace line is converted to world points and used
                    // directly as the face plate path.
                    var points = GetPoints(DexConverterFactory.Create<OcxCurveConverter.OcxCurveConverter>(facePlate.TraceLine));
                    CreateFacePlateHelper.CreateFacePlateConcept(ModelPanel, structuralObjectFacePlate, points);
                }

                // The external reference goes to the concept and to the panel's last face plate
                // group and face plate. These are picked by position, so this call must follow
                // CreateFacePlateConcept directly.
                structuralObjectFacePlate.Name = facePlate.Name;
                SetExternalReferenceForFlange(facePlate, structuralObjectFacePlate);
            }
        }

        /// <summary>
        /// Keeps the first of each set of equal edge reinforcements, in input order, comparing each
        /// candidate against all those kept so far. For example, with A, B, A' where A' equals A,
        /// the result is A, B, and A' is reported.
        /// </summary>
        private IEnumerable<EdgeReinforcement> GetUniqueOf(IReadOnlyCollection<EdgeReinforcement> facePlates)
        {
            if (facePlates == null || !facePlates.Any())
            {
                return new EdgeReinforcement[0];
            }

            var orderedFacePlates = new List<EdgeReinforcement> {facePlates.First()};
            foreach (var facePlate in facePlates.Skip(1))
            {
                if (orderedFacePlates.All(x => AreDifferent(x, facePlate)))
                {
                    orderedFacePlates.Add(facePlate);
                }
                else
                {
                    var message = "Edge reinforcement with equal EdgeCurveRefs and trace lines detected (" +
                                  ItemInfoFormatter.DescriptionInfo(facePlate) + "). The ER will not be imported.";
                    OcxLogger.LogWarning(message);
                    ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                        EnumImportWarningCategory.CategoryGeometryConversion,
                        Model, facePlate,
                        "Edge reinforcement with equal EdgeCurveRefs and trace lines detected");
                }
            }

            return orderedFacePlates;
        }

        /// <summary>
        /// Two reinforcements count as the same only when all of these hold: they have the same
        /// number of edge curve references, every reference in the first has an equal one in the
        /// second, and their first, last and middle trace-line points each lie within snap
        /// tolerance of each other. A missing point on either side makes them different.
        /// </summary>
        private bool AreDifferent(EdgeReinforcement er1, EdgeReinforcement er2)
        {
            if (er1.EdgeCurveRef.Count != er2.EdgeCurveRef.Count)
            {
                return true;
            }

            // True when some reference of er1 has no IsEqual match among er2's references.
            if (er1.EdgeCurveRef.Any(x => er2.EdgeCurveRef.All(y => !y.IsEqual(x))))
            {
                return true;
            }

            GetStartAndEndPointFromTraceLine(er1, out var firstPointOfTraceLineInWorldCoords1,
                out var lastPointOfTraceLineInWorldCoords1, out var pointOnTraceLineInWorldCoords1);
            GetStartAndEndPointFromTraceLine(er2, out var firstPointOfTraceLineInWorldCoords2,
                out var lastPointOfTraceLineInWorldCoords2, out var pointOnTraceLineInWorldCoords2);

            return !(firstPointOfTraceLineInWorldCoords1.HasValue && lastPointOfTraceLineInWorldCoords1.HasValue &&
                     pointOnTraceLineInWorldCoords1.HasValue &&
                     firstPointOfTraceLineInWorldCoords2.HasValue && lastPointOfTraceLineInWorldCoords2.HasValue &&
                     pointOnTraceLineInWorldCoords2.HasValue &&
                     firstPointOfTraceLineInWorldCoords1.Value.DistanceToSquared(firstPointOfTraceLineInWorldCoords2
                         .Value) < Tolerance.SnapSquared &&
                     lastPointOfTraceLineInWorldCoords1.Value.DistanceToSquared(lastPointOfTraceLineInWorldCoords2
                         .Value) < Tolerance.SnapSquared &&
                     pointOnTraceLineInWorldCoords1.Value.DistanceToSquared(pointOnTraceLineInWorldCoords2.Value) <
                     Tolerance.SnapSquared);
        }

        /// <summary>
        /// All three outputs stay null in three cases: there is no trace line, the segments could
        /// not be sorted (reported as a diagnostic), or conversion yields no points. With more than
        /// two points, the middle point is points[Count / 2]; for example, index 2 of 5.
        /// </summary>
        private void GetStartAndEndPointFromTraceLine(EdgeReinforcement facePlate,
            out Point3D? firstPointOfTraceLineInWorldCoords, out Point3D? lastPointOfTraceLineInWorldCoords, out Point3D? pointOnTraceLineInWorldCoords)
        {
            firstPointOfTraceLineInWorldCoords = null;
            lastPointOfTraceLineInWorldCoords = null;
            pointOnTraceLineInWorldCoords = null;

            if (facePlate?.TraceLine == null)
            {
                return;
            }

            var ocxCurveConverter = DexConverterFactory.Create<OcxCurveConverter.OcxCurveConverter>(facePlate.TraceLine);
            var unsortedSegments = ocxCurveConverter.GetUnsortedSegmentsForReporting();
            // More than one unsorted segment counts as a failure; a single leftover segment is
            // accepted.
            if (unsortedSegments != null && unsortedSegments.Count > 1)
            {
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                    EnumImportWarningCategory.CategoryStiffenerConversion,
                    Model, facePlate,
                    "Error sorting curve segments in flange trace line");
                return;
            }

            var points = ocxCurveConverter.ConvertToPointsInWorldCoord();
            if (points.Count > 0)
            {
                firstPointOfTraceLineInWorldCoords = points[0];
                lastPointOfTraceLineInWorldCoords = points[points.Count - 1];

                if (points.Count > 2)
                {
                    int middle = points.Count / 2;
                    pointOnTraceLineInWorldCoords = points[middle];
                }
                else if (points.Count == 2)
                {
                    Vector3D vectorBetweenSurfacePoints = points[1] - points[0];
                    pointOnTraceLineInWorldCoords = points[0] + vectorBetweenSurfacePoints;
                }
            }
        }

        /// <summary>
        /// A limit matches when its own external reference matches the pointer, or, failing that,
        /// when the scantlings panel of its surface does. Null on either side is no match.
        /// </summary>
        private static bool IsLimitReferencedByOcxObject(SurfaceLimitConcept limit, EntityRefBase ocxPointer)
        {
            if (limit == null || ocxPointer == null)
            {
                return false;
            }

            if (ExternalReferenceEquals(limit.ExternalReference, ocxPointer))
            {
                return true;
            }

            if (limit.Surface.HasValue)
            {
                return ExternalReferenceEquals(limit.Surface.Value.ScantlingsPanel?.GetExternalReference(), ocxPointer);
            }

            return false;
        }

        /// <summary>
        /// Matches by prefix first: an external reference ID that starts with the pointer's
        /// non-blank Id or LocalRef counts as equal. For example, ID "P12_cut" with Id "P12"
        /// matches. Only when neither prefix matches are GUIDs compared, case-insensitively and
        /// with braces stripped from GuidRef.
        /// </summary>
        private static bool ExternalReferenceEquals(IExternalReference externalReference, EntityRefBase ocxPointer)
        {
            if (externalReference != null && externalReference.ID != null && ocxPointer != null)
            {
                if ((string.IsNullOrWhiteSpace(ocxPointer.Id) || !externalReference.ID.StartsWith(ocxPointer.Id)) &&
                    (string.IsNullOrWhiteSpace(ocxPointer.LocalRef) ||
                     !externalReference.ID.StartsWith(ocxPointer.LocalRef)))
                {
                    return !string.IsNullOrWhiteSpace(externalReference.GuidID.ToString()) &&
                           !string.IsNullOrWhiteSpace(ocxPointer.GuidRef) && string.Equals(externalReference.GuidID.ToString(), TrimmedForStartAndEndCurlyBrackets(ocxPointer.GuidRef), StringComparison.OrdinalIgnoreCase);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Trim removes every leading and trailing brace, so "{{abc}}" becomes "abc".
        /// </summary>
        private static string TrimmedForStartAndEndCurlyBrackets(string inputString)
        {
            return inputString.Trim('{').Trim('}');
        }

        /// <summary>
        /// Sorts stiffeners by trace-line geometry with a fixed precedence: the flange test first,
        /// then the panel-boundary test, and otherwise an ordinary stiffener. Stiffeners with an
        /// empty trace line land in none of the three lists and are dropped without a message.
        /// </summary>
        private void SortStiffeners(StiffenedBy stiffenedBy,
            out List<OcxConceptModel.OcxConceptModel.Stiffener> stiffeners,
            out List<OcxConceptModel.OcxConceptModel.Stiffener> flanges,
            out List<OcxConceptModel.OcxConceptModel.Stiffener> edgeReinforcements)
        {
            stiffeners = new List<OcxConceptModel.OcxConceptModel.Stiffener>();
            flanges = new List<OcxConceptModel.OcxConceptModel.Stiffener>();
            edgeReinforcements = new List<OcxConceptModel.OcxConceptModel.Stiffener>();
            // Computed once and reused for every boundary test in the loop.
            var panelOuterContourPoints = GetPanelOuterContourPoint();
            foreach (var stiffener in stiffenedBy.Stiffeners)
            {
                var stiffenerPathInWorldCoords = GetStiffenerTraceLine(stiffener);
                if (stiffenerPathInWorldCoords.Any())
                {
                    if (IsFlange(stiffenerPathInWorldCoords))
                    {
                        flanges.Add(stiffener);
                    }
                    else if (IsEdgeReinforcement(stiffenerPathInWorldCoords, panelOuterContourPoints))
                    {
                        edgeReinforcements.Add(stiffener);
                    }
                    else
                    {
                        stiffeners.Add(stiffener);
                    }
                }
            }
        }

        /// <summary>
        /// Flattens the converted outer contours to points and removes duplicates among all but the
        /// last point. It then appends the last point again, so a closed contour keeps its closing
        /// point. For example, A, B, B, C, A becomes A, B, C, A.
        /// </summary>
        private List<Point3D> GetPanelOuterContourPoint()
        {
            if (!ConceptPanel.HasOuterContour())
            {
                return new List<Point3D>();
            }

            List<Point3D> outerContourPoints = DexConverterFactory.Create<OcxCurvesConverter>()
                .ConvertToGlobalCoordsContours(ConceptPanel.OuterContour)
                .SelectMany(x => x.GetPoints()).ToList();
            if (outerContourPoints.Count < 2)
            {
                return outerContourPoints;
            }

            var distinctElementsInContour = outerContourPoints
                .Take(outerContourPoints.Count - 1)
                .Distinct(new Point3DEqualityComparer()).ToList();
            distinctElementsInContour.Add(outerContourPoints.Last());
            return distinctElementsInContour;
        }

        /// <summary>
        /// For each created stiffener, converts its source's web contour and each of its flange
        /// contours to global coordinates and adds them to the stiffener's contours. Absent or
        /// empty contour lists are skipped.
        /// </summary>
        private void ConvertContours(Dictionary<Stiffener, OcxConceptModel.OcxConceptModel.Stiffener> nhConceptToOcxConcept)
        {
            var curvesConverter = DexConverterFactory.Create<OcxCurvesConverter>();
            foreach (var mapping in nhConceptToOcxConcept)
            {
                var ocxWebContours = mapping.Value.WebContour;
                if (ocxWebContours != null && ocxWebContours.Any())
                {
                    var nhWebContours =
                        curvesConverter.ConvertToGlobalCoordsContours(ocxWebContours);
                    mapping.Key.StiffenerContours.AddWebContour(nhWebContours);
                }

                var ocxflangeContours = mapping.Value.FlangeContours;
                if (ocxflangeContours != null && ocxflangeContours.Any())
                {
                    var nhFlangeContours = ocxflangeContours
                        .Select(x => curvesConverter.ConvertToGlobalCoordsContours(x))
                        .ToArray();
                    mapping.Key.StiffenerContours.AddFlangeContours(nhFlangeContours);
                }
            }
        }

        /// <summary>
        /// Resets IdNo, so numbering restarts at 1 for each call. Stiffeners with neither an
        /// inclination position nor a web direction are reported and skipped. For the rest,
        /// CurrentStiffenerType is set before SetStiffener runs, because GetWebOrientation reads
        /// it.
        /// </summary>
        private void FindAndConvertToStiffeners(IEnumerable<OcxConceptModel.OcxConceptModel.Stiffener> ocxStiffeners,
            IDictionary<Stiffener, OcxConceptModel.OcxConceptModel.Stiffener> map)
        {
            var longitudinalStiffeners = new List<Stiffener>();
            var transverseStiffeners = new List<Stiffener>();
            IdNo = 0;

            foreach (var concLongStiffener in ocxStiffeners)
            {
                if (!HasInclination(concLongStiffener))
                {
                    LogError(
                        "Skipping stiffener with no inclination defined " +
                        ItemInfoFormatter.EntityObjectInfo(concLongStiffener), null);
                    ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.CategoryStiffenerConversion,
                        Model, concLongStiffener, "Stiffener has no inclination defined");
                    continue;
                }

                var isLongitudinal =
                    IsLongitudinal(GetStiffenerTraceLine(concLongStiffener));
                // Beam when the trace line spans X, L otherwise. GetWebOrientation tries its
                // YOrientation and XOrientation shortcuts only for Beam.
                CurrentStiffenerType =
                    isLongitudinal ? StiffenerType.Beam : StiffenerType.L;

                // A null result, for example from unsortable trace-line segments, means neither a
                // stiffener nor a map entry is created.
                var nhLongStiffener = ConvertBase(SetStiffener, concLongStiffener);
                if (nhLongStiffener != null)
                {
                    // Only stiffeners with at least one profile property entry are handed to
                    // CreateStiffenersConcepts.
                    if (nhLongStiffener.ProfilePropertyEntries.Count > 0)
                    {
                        if (isLongitudinal)
                        {
                            transverseStiffeners.Add(nhLongStiffener);
                        }
                        else
                        {
                            longitudinalStiffeners.Add(nhLongStiffener);
                        }
                    }

                    // Added even without profile entries, so ConvertContours still processes this
                    // stiffener's contours.
                    map.Add(nhLongStiffener, concLongStiffener);
                }
            }

            // Both calls use the same step and flags; only the grouping option differs between the
            // two lists.
            CreateStiffenerHelper.CreateStiffenersConcepts(ModelPanel,
                longitudinalStiffeners,
                1, true, StiffenerGroupingOptions.InSinglePanelOrientationDirection, true);
            CreateStiffenerHelper.CreateStiffenersConcepts(ModelPanel, transverseStiffeners,
                1, true, StiffenerGroupingOptions.InAllPanelsOrientationDirection, true);
        }

        /// <summary>
        /// Applies ConvertToFacePlates to each stiffener, using the given point conversion: closed
        /// contour for flanges, plain world points for edge reinforcements.
        /// </summary>
        private void FindAndConvertToFacePlates(List<OcxConceptModel.OcxConceptModel.Stiffener> ocxStiffeners,
            Func<OcxCurveConverter.OcxCurveConverter, List<Point3D>> convertAction)
        {
            ocxStiffeners.ForEach(stiffener => ConvertToFacePlates(stiffener, convertAction));
        }

        /// <summary>
        /// Stops with a diagnostic when the trace line has more than one unsorted segment.
        /// Otherwise it converts the trace line with getPointsFunc and builds the face plate.
        /// </summary>
        private void ConvertToFacePlates(OcxConceptModel.OcxConceptModel.Stiffener flange,
            Func<OcxCurveConverter.OcxCurveConverter, List<Point3D>> getPointsFunc)
        {
            var ocxCurveConverter =
                DexConverterFactory.Create<OcxCurveConverter.OcxCurveConverter>(flange.TraceLine);
            var unsortedSegments = ocxCurveConverter.GetUnsortedSegmentsForReporting();
            if (unsortedSegments != null && unsortedSegments.Count > 1)
            {
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                    EnumImportWarningCategory.CategoryStiffenerConversion,
                    Model, flange,
                    "Error sorting curve segments in flange");
                return;
            }

            var stiffenerPathInWorldCoords = getPointsFunc(ocxCurveConverter);
            CreateFacePlateConcept(flange, stiffenerPathInWorldCoords);
        }

        /// <summary>
        /// Takes the closed-contour form of the trace line and keeps only its 3D points.
        /// </summary>
        private static List<Point3D> GetClosedContourAsPoints(OcxCurveConverter.OcxCurveConverter curveConverter)
        {
            return curveConverter.ConvertToClosedContour().Select(x => x.Point3D).ToList();
        }

        private static List<Point3D> GetPoints(OcxCurveConverter.OcxCurveConverter curveConverter)
        {
            return curveConverter.ConvertToPointsInWorldCoord();
        }

        /// <summary>
        /// Builds the flange stiffener and creates the face plate on the model panel from the path.
        /// It then copies the external reference to the flange and to the panel's last face plate
        /// group and face plate.
        /// </summary>
        private void CreateFacePlateConcept(OcxConceptModel.OcxConceptModel.Stiffener flange, List<Point3D> stiffenerPathInWorldCoords)
        {
            var structuralObjectFlange = SetFlange(flange);
            CreateFacePlateHelper.CreateFacePlateConcept(ModelPanel, structuralObjectFlange,
                stiffenerPathInWorldCoords);
            SetExternalReferenceForFlange(flange, structuralObjectFlange);
        }

        /// <summary>
        /// Applies the source's external reference to the flange concept, the last face plate group
        /// on the panel and that group's last face plate, skipping any that are null. These are
        /// picked by position, so this must run right after the face plate is created.
        /// </summary>
        private void SetExternalReferenceForFlange(EntityBase flange, Concept flangeConcept)
        {
            var modelPanel = ModelPanel;
            var facePlateGroup = modelPanel?.FacePlateGroups?.LastOrDefault();
            var facePlate = facePlateGroup?.FacePlates.LastOrDefault();
            var conceptsToSetExternalReferencesFor = new Concept[]
                {flangeConcept, facePlateGroup, facePlate}.Where(x => x != null).ToList();
            conceptsToSetExternalReferencesFor.ForEach(x => SetExternalReference(flange, x));
        }

        private static bool DoesNotHaveStiffeners(StiffenedBy stiffenedBy)
        {
            // A null StiffenedBy, a null list and an empty list all mean there are no stiffeners.
            return stiffenedBy?.Stiffeners == null || !stiffenedBy.Stiffeners.Any();
        }

        /// <summary>
        /// Computes the web-panel dot product and the web angle first, because both web orientation
        /// and panel side depend on them. The stiffener is then created inside an
        /// InitializationScope. IdNo is incremented before use, so the first stiffener after a
        /// reset gets 1. Exceptions are logged and rethrown.
        /// </summary>
        private Stiffener InitializeStiffenerConcept(OcxConceptModel.OcxConceptModel.Stiffener stiffener,
            Panel structuralObjectPanel, List<CurvePoint> stiffenerPathInWorldCoords)
        {
            try
            {
                double angle;
                var productOfWebAndPanel = GetProductOfWebAndPanel(stiffener, stiffenerPathInWorldCoords, out angle);
                var webOrientation = GetWebOrientation(stiffener, stiffenerPathInWorldCoords, angle);
                using (new InitializationScope())
                {
                    var nhStiffener = new Stiffener
                    {
                        Panel = structuralObjectPanel,
                        WebOrientationValue = webOrientation,
                        PSMWebOrientationAft =
                        {
                            Value = webOrientation
                        },
                        PSMWebOrientationFwd =
                        {
                            Value = webOrientation
                        },
                        PanelSideValue = GetPanelSide(stiffener, productOfWebAndPanel, stiffenerPathInWorldCoords),
                        FlangeOrientationValue = GetFlangeOrientation(stiffener, stiffenerPathInWorldCoords)
                    };
                    nhStiffener.Name = stiffener.Name;
                    nhStiffener.IdNo = ++IdNo;
                    // A web angle is stored only below 89.5 degrees; near-perpendicular webs leave
                    // the property unset.
                    if (angle < 89.5)
                    {
                        nhStiffener.WebAnglePlateInDegrees = angle;
                    }

                    return nhStiffener;
                }
            }
            catch (Exception e)
            {
                LogError("Error in initializing stiffener " + ItemInfoFormatter.EntityObjectInfo(stiffener), e);
                throw;
            }
        }

        /// <summary>
        /// Uses fixed values: normal web orientation fore and aft, center panel side and
        /// NonTangent1 flange orientation. Only the name comes from the source. Errors are logged
        /// and rethrown.
        /// </summary>
        private Stiffener InitializeFlangeConcept(EntityBase stiffener,
            Panel structuralObjectPanel)
        {
            try
            {
                using (new InitializationScope())
                {
                    var nhFlange = new Stiffener
                    {
                        Panel = structuralObjectPanel,
                        WebOrientationValue = WebOrientations.Normal,
                        PSMWebOrientationAft =
                        {
                            Value = WebOrientations.Normal
                        },
                        PSMWebOrientationFwd =
                        {
                            Value = WebOrientations.Normal
                        },
                        PanelSideValue = PanelSides.Center,
                        FlangeOrientationValue = FlangeOrientations.NonTangent1
                    };
                    nhFlange.Name = stiffener.Name;
                    return nhFlange;
                }
            }
            catch (Exception e)
            {
                LogError("Error in initializing stiffener as flange " + ItemInfoFormatter.EntityObjectInfo(stiffener),
                    e);
                throw;
            }
        }

        /// <summary>
        /// Without a flange direction, the flange is tangent. Otherwise the path direction is
        /// crossed with the first flange direction, and the result depends on whether the web
        /// direction points along that vector. A dot product above the vessel's distance tolerance
        /// gives NonTangent1; anything else gives NonTangent2. Any exception falls back to Tangent.
        /// </summary>
        private FlangeOrientations GetFlangeOrientation(OcxConceptModel.OcxConceptModel.Stiffener stiffener,
            List<CurvePoint> stiffenerPathInWorldCoords)
        {
            try
            {
                var pathVector = GetPathVector(stiffenerPathInWorldCoords);
                if (stiffener?.Inclination?.FlangeDirection == null ||
                    !stiffener.Inclination.FlangeDirection.Any())
                {
                    return FlangeOrientations.Tangent;
                }

                //get ortogonal vector:
                var webDirectionDirection = stiffener.Inclination.FlangeDirection.First();
                var orthogonalVector = Vector3D.CrossProduct(pathVector, webDirectionDirection);
                return IsStiffenerWebDirectionAlignedWithVector(stiffener, orthogonalVector, stiffenerPathInWorldCoords)
                    ? FlangeOrientations.NonTangent1
                    : FlangeOrientations.NonTangent2;
            }
            catch (Exception)
            {
                return FlangeOrientations.Tangent;
            }
        }

        /// <summary>
        /// Direction of the straight chord from the first to the last path point, ignoring interior
        /// points.
        /// </summary>
        private static Vector3D GetPathVector(IReadOnlyCollection<CurvePoint> stiffenerPathInWorldCoords)
        {
            return (stiffenerPathInWorldCoords.Last().Point3D -
                    stiffenerPathInWorldCoords.First().Point3D).Normalized();
        }

        /// <summary>
        /// Returns null with a diagnostic when the trace-line segments cannot be sorted. Otherwise
        /// it builds the stiffener from the global-coordinate path and converts its profile. Its
        /// path is then set from a copy of the trace line that has no projection plane, is
        /// segmented, and is thinned by ReduceCurvePoints within Tolerance.Intersect; only the
        /// remaining points become path points.
        /// </summary>
        private Stiffener SetStiffener(OcxConceptModel.OcxConceptModel.Stiffener stiffener)
        {
            using (new InitializationScope())
            {
                var ocxCurveConverter =
                    DexConverterFactory.Create<OcxCurveConverter.OcxCurveConverter>(stiffener.TraceLine);
                var unsortedSegments = ocxCurveConverter.GetUnsortedSegmentsForReporting();
                if (unsortedSegments != null && unsortedSegments.Count > 1)
                {
                    ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                        EnumImportWarningCategory.CategoryStiffenerConversion,
                        Model, stiffener,
                        "Error sorting curve segments in stiffener trace line");
                    return null;
                }

                var stiffenerPathInWorldCoords = ocxCurveConverter.ConvertToCurveInGlobalCoords();
                var nhStiffener = InitializeStiffenerConcept(stiffener, ModelPanel, stiffenerPathInWorldCoords);
                ConvertProfile(stiffener, nhStiffener);
                var stiffenerPathGeometry = new Curve();
                stiffenerPathGeometry.CurvePoints.AddRange(stiffenerPathInWorldCoords);
                stiffenerPathGeometry.CurvePlane = EnumProjection.ProjectionNotDefined;
                stiffenerPathGeometry.ProjectionPlane = EnumProjection.ProjectionNotDefined;
                stiffenerPathGeometry.CreateCurveSegments();
                stiffenerPathGeometry.ReduceCurvePoints(Tolerance.Intersect);
                var pathDefinition = new CurvePath();
                foreach (var cp in stiffenerPathGeometry.CurvePoints)
                {
                    pathDefinition.CreateNonRelationalCurvePoint(cp);
                }

                nhStiffener.Path = pathDefinition;
                SetExternalReference(stiffener, nhStiffener);
                nhStiffener.Name = stiffener.Name;
                return nhStiffener;
            }
        }

        /// <summary>
        /// Profile overload for stiffeners and flanges; edge reinforcements use
        /// FacePlateProfileConverter in the overload below.
        /// </summary>
        private void ConvertProfile(OcxConceptModel.OcxConceptModel.Stiffener stiffener, Stiffener stiffenerConcept)
        {
            DexConverterFactory.Create<StiffenerProfileConverter>(stiffener, stiffenerConcept, true).Convert();
        }

        private void ConvertProfile(OcxConceptModel.OcxConceptModel.EdgeReinforcement facePlate, Stiffener stiffenerConcept)
        {
            DexConverterFactory.Create<FacePlateProfileConverter>(facePlate, stiffenerConcept, true).Convert();
        }

        /// <summary>
        /// Unlike SetStiffener, a flange gets fixed orientation values and no path;
        /// CreateFacePlateHelper places it later from points.
        /// </summary>
        private Stiffener SetFlange(OcxConceptModel.OcxConceptModel.Stiffener stiffener)
        {
            var nhStiffener = InitializeFlangeConcept(stiffener, ModelPanel);
            ConvertProfile(stiffener, nhStiffener);
            SetExternalReference(stiffener, nhStiffener);
            nhStiffener.Name = stiffener.Name;
            return nhStiffener;
        }

        /// <summary>
        /// With no point to evaluate (no inclination position and an empty path), the stiffener is
        /// on both sides. Otherwise a positive web-normal dot product means Aft, and zero or
        /// negative means Forward. For example, a web direction equal to the panel normal gives 1
        /// and Aft. Errors are logged and give Aft.
        /// </summary>
        private PanelSides GetPanelSide(OcxConceptModel.OcxConceptModel.Stiffener stiffener, double productVectorOfWebAndPanelAverageNormal,
            IReadOnlyCollection<CurvePoint> stiffenerPathInWorldCoords)
        {
            try
            {
                if (!GetPointAtInclinationPosition(stiffener, stiffenerPathInWorldCoords).HasValue)
                {
                    return PanelSides.Both;
                }

                return productVectorOfWebAndPanelAverageNormal > 0
                    ? PanelSides.Aft
                    : PanelSides.Forward;
            }
            catch (Exception e)
            {
                LogWebDirectionError(stiffener, e);
                return PanelSides.Aft;
            }
        }

        /// <summary>
        /// Prefers the first inclination position and falls back to the first path point. The
        /// result is null only when both are absent.
        /// </summary>
        private static Point3D? GetPointAtInclinationPosition(OcxConceptModel.OcxConceptModel.Stiffener stiffener,
            IEnumerable<CurvePoint> stiffenerPathInWorldCoords)
        {
            var point = stiffener.Inclination?.Position?.FirstOrDefault();
            return point ?? stiffenerPathInWorldCoords.FirstOrDefault()?.Point3D;
        }

        /// <summary>
        /// Plane rules map to the matching axis orientation. Otherwise the Normal flag or a Normal
        /// rule gives Normal, and anything else returns null so that GetWebOrientation derives an
        /// orientation from geometry.
        /// </summary>
        private static WebOrientations? GetExplicitWebOrientation(OcxConceptModel.OcxConceptModel.Stiffener stiffener)
        {
            switch (stiffener.OrientationRule)
            {
                case OrientationRule.XPlane:
                    return WebOrientations.X;
                case OrientationRule.YPlane:
                    return WebOrientations.Y;
                case OrientationRule.ZPlane:
                    return WebOrientations.Z;
                default:
                    return stiffener.Normal || stiffener.OrientationRule == OrientationRule.Normal
                        ? WebOrientations.Normal
                        : (WebOrientations?) null;
            }
        }

        /// <summary>
        /// Decides in a fixed order: the explicit rule first, then Normal when there is no
        /// evaluation point, then the constant-X path cases, then axis tests for tilted webs, and
        /// finally a test of the web against the panel normal. Anything not caught by these is
        /// Normal.
        /// </summary>
        private WebOrientations GetWebOrientation(OcxConceptModel.OcxConceptModel.Stiffener stiffener,
            List<CurvePoint> stiffenerPathInWorldCoords, double angle)
        {
            try
            {
                var explicitWebOrientation = GetExplicitWebOrientation(stiffener);
                if (explicitWebOrientation.HasValue)
                {
                    return explicitWebOrientation.Value;
                }

                var firstInclinationPoint = GetPointAtInclinationPosition(stiffener, stiffenerPathInWorldCoords);
                if (!firstInclinationPoint.HasValue)
                {
                    return WebOrientations.Normal;
                }

                // A path with constant X lies in one X plane. On a transverse panel, a path that
                // is also constant in Y gives StringerBodyZOrientation, otherwise
                // ZOrientationVaryingY. On other panels it gives ZOrientationVaryingXAndY.
                if (AllPathCoordinatesAreConstantX(stiffenerPathInWorldCoords))
                {
                    if (ModelPanel.IsTransverse())
                    {
                        return AllPathCoordinatesAreConstantY(stiffenerPathInWorldCoords)
                            ? WebOrientations.StringerBodyZOrientation
                            : WebOrientations.ZOrientationVaryingY;
                    }

                    return WebOrientations.ZOrientationVaryingXAndY;
                }

                var normalVectorAtFirstInclinationPoint = ModelPanel.GetPanelNormal(firstInclinationPoint.Value);
                // Axis tests run only when the angle from GetProductOfWebAndPanel differs from 90
                // by more than snap and the panel normal has no near-zero component. For example,
                // web direction (0, 0, 1) has |X| + |Y| = 0 and gives Z.
                if (Math.Abs(90 - angle) > Tolerance.Snap &&
                    IsVectorNotInAnyPlane(normalVectorAtFirstInclinationPoint))
                {
                    if (stiffener.Inclination.WebDirection.All(
                        x => Math.Abs(x.X) + Math.Abs(x.Y) < Tolerance.Snap))
                    {
                        return WebOrientations.Z;
                    }

                    if (stiffener.Inclination.WebDirection.All(
                        x => Math.Abs(x.X) + Math.Abs(x.Z) < Tolerance.Snap))
                    {
                        return WebOrientations.Y;
                    }

                    if (stiffener.Inclination.WebDirection.All(
                        x => Math.Abs(x.Y) + Math.Abs(x.Z) < Tolerance.Snap))
                    {
                        return WebOrientations.X;
                    }

                    // These two checks depend on CurrentStiffenerType, which
                    // FindAndConvertToStiffeners sets before SetStiffener runs.
                    if (CurrentStiffenerType == StiffenerType.Beam)
                    {
                        if (stiffener.Inclination.WebDirection.All(x => Math.Abs(x.Z) < Tolerance.Snap))
                        {
                            return WebOrientations.YOrientation;
                        }

                        if (stiffener.Inclination.WebDirection.All(x => Math.Abs(x.Y) < Tolerance.Snap))
                        {
                            return WebOrientations.XOrientation;
                        }
                    }
                }

                // For unit vectors, a dot product strictly between -0.5 and 0.5 means the first
                // web direction lies between 60 and 120 degrees from the panel normal.
                var dotProductOfFirstWebAndPanelNormalAtFirstInclinationPoint =
                    Vector3D.DotProduct(stiffener.Inclination.WebDirection.First(),
                        normalVectorAtFirstInclinationPoint);

                if (dotProductOfFirstWebAndPanelNormalAtFirstInclinationPoint < 0.5 &&
                    dotProductOfFirstWebAndPanelNormalAtFirstInclinationPoint > -0.5)
                {
                    // |normal · Z| within snap of 1 marks a horizontal panel and gives
                    // YOrientation; |normal · Y| near 1 marks a panel facing Y and gives
                    // XOrientation.
                    if (Math.Abs(Math.Abs(Vector3D.DotProduct(normalVectorAtFirstInclinationPoint,
                                     Vector3D.UnitZ)) - 1) < Tolerance.Snap)
                    {
                        return WebOrientations.YOrientation;
                    }

                    if (Math.Abs(Math.Abs(Vector3D.DotProduct(normalVectorAtFirstInclinationPoint,
                                     Vector3D.UnitY)) - 1) < Tolerance.Snap)
                    {
                        return WebOrientations.XOrientation;
                    }

                    return WebOrientations.Normal;
                }

                return WebOrientations.Normal;
            }
            catch (Exception e)
            {
                // Errors are logged with the web orientation diagnostic, and XOrientation is
                // returned.
                LogWebDirectionError(stiffener, e);
                return WebOrientations.XOrientation;
            }
        }

        /// <summary>
        /// Sums the absolute X deviations from the first point, so the tolerance applies to the
        /// total rather than to each point. For example, deviations of 0, 0.0004 and 0.0004 sum to
        /// 0.0008 and pass only if that total is below Tolerance.Snap. Empty input gives false.
        /// </summary>
        private static bool AllPathCoordinatesAreConstantX(IReadOnlyCollection<CurvePoint> stiffenerPathInWorldCoords)
        {
            if (!stiffenerPathInWorldCoords.Any())
            {
                return false;
            }

            var firstElement = stiffenerPathInWorldCoords.First();
            var firstElementX = firstElement.X;
            return stiffenerPathInWorldCoords.Sum(p =>
                       Math.Abs(p.X - firstElementX)) <
                   Tolerance.Snap;
        }

        /// <summary>
        /// Same summed-deviation test as the X version, applied to Y.
        /// </summary>
        private static bool AllPathCoordinatesAreConstantY(IReadOnlyCollection<CurvePoint> stiffenerPathInWorldCoords)
        {
            if (!stiffenerPathInWorldCoords.Any())
            {
                return false;
            }

            var firstElement = stiffenerPathInWorldCoords.First();
            var firstElementY = firstElement.Y;
            return stiffenerPathInWorldCoords.Sum(p =>
                       Math.Abs(p.Y - firstElementY)) <
                   Tolerance.Snap;
        }

        /// <summary>
        /// True only when every component exceeds snap, so the vector is parallel to none of the
        /// XY, XZ and YZ planes.
        /// </summary>
        private static bool IsVectorNotInAnyPlane(Vector3D vector)
        {
            return Math.Abs(vector.X) > Tolerance.Snap && Math.Abs(vector.Y) > Tolerance.Snap &&
                   Math.Abs(vector.Z) > Tolerance.Snap;
        }

        /// <summary>
        /// Logs a warning and sends a web orientation diagnostic; shared by GetPanelSide and
        /// GetWebOrientation.
        /// </summary>
        private void LogWebDirectionError(EntityBase stiffener, Exception e)
        {
            LogWarning(
                "Error in importing web orientation of stiffener " + ItemInfoFormatter.EntityObjectInfo(stiffener) +
                ". Setting web direction parallel to panel surface normal vector. Original exception: ", e);
            ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.CategoryWebOrientation,
                Model, stiffener,
                "Missing web orientation, setting it to normal vector");
        }

        /// <summary>
        /// Returns the dot product of the first web direction with the panel normal at the
        /// inclination point, and sets angle. Without an evaluation point it returns 0. For a
        /// Normal stiffener, the angle stays 90, and the result is 1 when no web direction is
        /// known.
        /// </summary>
        private double GetProductOfWebAndPanel(OcxConceptModel.OcxConceptModel.Stiffener stiffener,
            List<CurvePoint> stiffenerPathInWorldCoords, out double angle)
        {
            angle = 90;
            var position = GetPointAtInclinationPosition(stiffener, stiffenerPathInWorldCoords);
            if (!position.HasValue)
            {
                return 0;
            }

            var normalVectorAtFirstInclinationPoint = ModelPanel.GetPanelNormal(position.Value);

            if (stiffener.Normal)
            {
                var webDirections = GetWebDirections(stiffener);
                return webDirections.Count == 0
                    ? 1
                    : Vector3D.DotProduct(webDirections.First(), normalVectorAtFirstInclinationPoint);
            }

            var webDirectionDirections = GetWebDirections(stiffener);
            if (webDirectionDirections.Count == 0)
            {
                return 0;
            }
            var dotProduct = Vector3D.DotProduct(webDirectionDirections.First(), normalVectorAtFirstInclinationPoint);

            // The angle is updated only when every web direction makes the same angle with the
            // normal. That shared angle is folded to its difference from 90, the web's angle to
            // the panel surface: for example, 30 becomes 60 and 120 becomes 30.
            var anglesToNormalVectorAtFirstInclinationPoint =
                webDirectionDirections.Select(x =>
                    Vector3D.AngleBetween(normalVectorAtFirstInclinationPoint, x)).ToArray();
            if (AreValuesSame(anglesToNormalVectorAtFirstInclinationPoint))
            {
                angle = anglesToNormalVectorAtFirstInclinationPoint.First();
                if (angle > 180)
                {
                    angle = 180 - angle;
                }

                if (angle < 90)
                {
                    angle = 90 - angle;
                }
                else
                {
                    angle = angle - 90;
                }
            }

            return dotProduct;
        }

        /// <summary>
        /// True for a single value, or when all later values are within snap of the first. An empty
        /// list also gives true, though the caller returns before passing one.
        /// </summary>
        private static bool AreValuesSame(IReadOnlyList<double> values)
        {
            return (values.Any() && values.Count == 1 ||
                       values.Skip(1).All(x => Math.Abs(values[0] - x) < Tolerance.Snap));
        }

        /// <summary>
        /// Either a non-empty position list or a non-empty web direction list is enough.
        /// </summary>
        private static bool HasInclination(OcxConceptModel.OcxConceptModel.Stiffener stiffener)
        {
            return stiffener.Inclination != null &&
                   ((stiffener.Inclination.Position != null && stiffener.Inclination.Position.Any()) ||
                    (stiffener.Inclination.WebDirection != null &&
                     stiffener.Inclination.WebDirection.Any()));
        }

        /// <summary>
        /// Plane rules override any listed web directions with the matching unit axis. Otherwise
        /// the inclination's own list is returned as is, or an empty list when there is none.
        /// </summary>
        private static List<Vector3D> GetWebDirections(OcxConceptModel.OcxConceptModel.Stiffener stiffener)
        {
            if (stiffener.OrientationRule == OrientationRule.XPlane)
            {
                return new List<Vector3D>
                {
                    Vector3D.UnitX
                };
            }

            if (stiffener.OrientationRule == OrientationRule.YPlane)
            {
                return new List<Vector3D>
                {
                    Vector3D.UnitY
                };
            }

            if (stiffener.OrientationRule == OrientationRule.ZPlane)
            {
                return new List<Vector3D>
                {
                    Vector3D.UnitZ
                };
            }

            if (stiffener.Inclination?.WebDirection != null && stiffener.Inclination.WebDirection.Any())
            {
                return stiffener.Inclination.WebDirection;
            }

            return new List<Vector3D>();
        }

        /// <summary>
        /// For a Normal stiffener, the web is taken as the panel normal at the inclination point;
        /// otherwise it is the first web direction. Aligned means the web's dot product with the
        /// vector exceeds the vessel's distance tolerance in meters.
        /// </summary>
        private bool IsStiffenerWebDirectionAlignedWithVector(OcxConceptModel.OcxConceptModel.Stiffener stiffener, Vector3D vector,
            List<CurvePoint> stiffenerPathInWorldCoords)
        {
            Vector3D firstWebDirection;
            if (stiffener.Normal)
            {
                var position = GetPointAtInclinationPosition(stiffener, stiffenerPathInWorldCoords);
                firstWebDirection = ModelPanel.GetPanelNormal((Point3D) position);
            }
            else
            {
                firstWebDirection = GetWebDirections(stiffener).First();
            }

            return Vector3D.DotProduct(firstWebDirection, vector) > Vessel.DistanceToleranceInMeter;
        }
        /// <summary>
        /// Source panel whose StiffenedBy content is converted.
        /// </summary>
        private OcxConceptModel.OcxConceptModel.PanelBase ConceptPanel { get; }
        /// <summary>
        /// Target panel that receives the stiffeners and face plates.
        /// </summary>
        private Panel ModelPanel { get; }
        /// <summary>
        /// Set for each stiffener in FindAndConvertToStiffeners and read by GetWebOrientation.
        /// </summary>
        private StiffenerType CurrentStiffenerType { get; set; }
        /// <summary>
        /// Reset to 0 by each FindAndConvertToStiffeners call and pre-incremented in
        /// InitializeStiffenerConcept.
        /// </summary>
        private int IdNo { get; set; }
    }
}
