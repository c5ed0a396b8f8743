/*
 * Builds triangle meshes for the stiffeners, flanges and edge reinforcements of one concept panel
 * and collects them in MeshGeometries. Convert reads the panel's StiffenedBy data. For schema
 * numbers below the version constant, it first sorts the stiffener list by trace-line shape into
 * ordinary stiffeners, closed-loop flanges and edge reinforcements lying on the boundary; for
 * newer schemas it takes every stiffener as an ordinary one. In both cases it then meshes the
 * EdgeReinforcements list after dropping duplicates. Each item goes through a curve converter for
 * a world-coordinate trace line, a profile converter that fills a temporary model stiffener, and
 * SetStiffener or SetFacePlate, which blend web directions along the curve and pass everything to
 * GrStiffener for vertices and triangle indices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModel.Graphics;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceConcepts.Curves;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Model;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxImport.ExtensionMethods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.OcxCurveConverter;
using OcxImport.OcxGeometryConverter.ProfileConverters;
using OcxImport.OcxGeometryConverter.Tools;
using OcxImport.Tools;
using Stiffener = OcxConceptModel.OcxConceptModel.Stiffener;
using StiffenerProfileConverter = OcxImport.OcxGeometryConverter.ProfileConverters.StiffenerProfileConverter;

namespace OcxImport.OcxGeometryConverter.LightWeightConverters
{
    /// <summary>
    /// Holds one panel and its surface for a conversion run. Results are appended to MeshGeometries
    /// and nothing in this class clears that list, so a second run on the same instance adds a
    /// second set of meshes.
    /// </summary>
    public class StiffenedByConverterLight : DexConverterBase
    {
        /// <summary>
        /// Versions equal to and greater than this constant have all stiffeners (including flanges)
        /// under Vessel\Part\Panel\StiffenedBy\Stiffeners.
        /// Before, flanges were placed under Vessel\Part\Panel\StiffenedBy\OtherStiffeners.
        /// </summary>
        private const double SchemaVersion286 = 2.859999999;

        /// <summary>
        /// Default Stiffener type that needs to be used for the flanges
        /// </summary>
        private const StiffenerType DefaultStiffenerType = StiffenerType.Longitudinal;

        /// <summary>
        /// Default Web Orientation type that needs to be used for the flanges
        /// </summary>
        private const WebOrientations DefaultWebOrientation = WebOrientations.Perpendicular;

        /// <summary>
        /// Minimum acceptable stiffener trace line length in meters. The value set here is intended to avoid precision
        /// problems by error. Convert uses 7 decimal places for its calculations. Total trace line length smaller than
        /// the value defined here indicates a potential problem with the resulting geometry.
        /// </summary>
        private const double LongitudinalStiffenerSpanMinValueInMeters = 0.0099;

        /// <summary>
        /// Distance tolerance, in meters like the span constant, passed as both tolerance arguments
        /// to Curve.IsOverlapping when deciding whether a trace line lies on the panel's outer
        /// contour.
        /// </summary>
        private const double IsOnPanelBoundaryThreshold = 0.0099;

        /// <summary>
        /// Used both when projecting inclination positions onto the stiffener curve and when
        /// deciding whether a projected position already matches an existing curve point; a
        /// position farther than this from the curve is ignored.
        /// </summary>
        private const double InclinationPositionOnCurveTolerance = 0.003;

        /// <summary>
        /// Source of the StiffenedBy lists and of the outer contour; also named in the error
        /// description.
        /// </summary>
        private OcxConceptModel.OcxConceptModel.PanelBase ConceptPanel { get; }
        /// <summary>
        /// Queried for normals at the inclination reference point by the web orientation and
        /// web/panel product calculations.
        /// </summary>
        private Surface PanelSurface { get; }
        
        /// <summary>
        /// Stiffener type of the stiffener being converted
        /// </summary>
        private StiffenerType CurrentStiffenerType { get; set; }

        private int IdNo { get; set; }

        /// <summary>
        /// Output list; each meshed item adds one entry pairing its concept entity with a single
        /// plane-patch surface that carries its triangles.
        /// </summary>
        public List<OcxMeshGeometry> MeshGeometries { get; } = [];

        /// <summary>
        /// Keeps the panel and its surface; the model, services, factory and transformation matrix
        /// go to the base converter.
        /// </summary>
        public StiffenedByConverterLight(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
            IOcxConverterFactory dexConverterFactory, PanelBase conceptPanel, Surface panelSurface,
            Matrix3D transformation) : base(model, geometryService, vessel, dexConverterFactory, transformation)
        {
            ConceptPanel = conceptPanel;
            PanelSurface = panelSurface;
        }

        /// <summary>
        /// Same as the main constructor, with the identity matrix as transformation.
        /// </summary>
        public StiffenedByConverterLight(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
            IOcxConverterFactory dexConverterFactory, PanelBase conceptPanel, Surface panelSurface)
            : this(model, geometryService, vessel, dexConverterFactory, conceptPanel, panelSurface, Matrix3D.Identity)
        {
        }

        /// <summary>
        /// Runs the full panel conversion and returns the collected meshes; entries from earlier
        /// calls on this instance stay in the list.
        /// </summary>
        public List<OcxMeshGeometry> GetMesh()
        {
            Convert();
            return MeshGeometries;
        }

        /// <summary>
        /// Meshes only the given stiffeners as ordinary stiffeners, with no schema check, no
        /// sorting and no edge reinforcement pass.
        /// </summary>
        public List<OcxMeshGeometry> GetMesh(List<Stiffener> stiffeners)
        {
            ConvertStandalone(stiffeners);
            return MeshGeometries;
        }
        /// <summary>
        /// Both entry points hand their work to ConvertBase as a delegate.
        /// </summary>
        public void Convert() => ConvertBase(ConvertStiffenedBy);
        public void ConvertStandalone(List<Stiffener> stiffeners) => ConvertBase(() => FindAndConvertToStiffeners(stiffeners));

        /// <summary>
        /// Describes the object as the stiffeners of this panel for error reporting.
        /// </summary>
        protected override string ErrorMessageObjectInfo()
        {
            return "Stiffener(s) of panel " + ItemInfoFormatter.EntityObjectInfo(ConceptPanel);
        }
        private List<CurvePoint> GetStiffenerTraceLine(Stiffener stiffener)
        {
            return GetStiffenerTraceLine(stiffener, DexConverterFactory);
        }
        
        /// <summary>
        /// Returns an empty list, not null, when there is no trace line, so callers only test for
        /// emptiness; otherwise the trace line is converted to curve points in global coordinates.
        /// </summary>
        public static List<CurvePoint> GetStiffenerTraceLine(Stiffener stiffener, IOcxConverterFactory factory)
        {
            if (stiffener.TraceLine == null) return [];
            return factory.Create<OcxCurveConverter.OcxCurveConverter>(stiffener.TraceLine)
                .ConvertToCurveInGlobalCoords();

        }

        private List<CurvePoint> GetFaceplateTraceLine(EdgeReinforcement stiffener)
        {
            return GetFaceplateTraceLine(stiffener, DexConverterFactory);
        }

        /// <summary>
        /// Edge-reinforcement counterpart of GetStiffenerTraceLine, with the same empty-list rule
        /// for a missing trace line.
        /// </summary>
        public static List<CurvePoint> GetFaceplateTraceLine(EdgeReinforcement stiffener,
            IOcxConverterFactory factory)
        {
            if (stiffener.TraceLine == null) return [];
            return factory.Create<OcxCurveConverter.OcxCurveConverter>(stiffener.TraceLine)
                .ConvertToCurveInGlobalCoords();
        }

        /// <summary>
        /// Classifies by X span alone: the path is longitudinal when its first and last points
        /// differ in X by more than 0.0099 m. Example: X from 12.000 to 12.005 spans 0.005 m and
        /// gives transverse; X from 12.0 to 15.0 gives longitudinal. A null or empty path counts as
        /// transverse.
        /// </summary>
        private static bool IsLongitudinal(
            IReadOnlyCollection<CurvePoint> stiffenerTraceLineInWorldCoords)
        {
            if (stiffenerTraceLineInWorldCoords == null || stiffenerTraceLineInWorldCoords.Count <= 0) return false;
            return Math.Abs(stiffenerTraceLineInWorldCoords.First().X -
                            stiffenerTraceLineInWorldCoords.Last().X) > LongitudinalStiffenerSpanMinValueInMeters;
        }
        
        /// <summary>
        /// A trace line whose end returns to within 0.0099 m of its start, such as a loop around an
        /// opening, is a flange; an empty path is not.
        /// </summary>
        private static bool IsFlange(IReadOnlyCollection<CurvePoint> stiffenerTraceLineInWorldCoords)
        {
            return HasSpanBelowThreshold(stiffenerTraceLineInWorldCoords, LongitudinalStiffenerSpanMinValueInMeters);
        }        
        /// <summary>
        /// At least two contour points and two trace points are needed before the overlap test
        /// runs; otherwise the item is not an edge reinforcement.
        /// </summary>
        private static bool IsEdgeReinforcement(IReadOnlyCollection<CurvePoint> stiffenerTraceLineInWorldCoords, IReadOnlyCollection<Point3D> panelOuterContourPoints)
        {
            return panelOuterContourPoints.Count > 1 && stiffenerTraceLineInWorldCoords.Count > 1 &&
                   IsPlacedAtPanelBoundary(stiffenerTraceLineInWorldCoords, panelOuterContourPoints);
        }

        /// <summary>
        /// Builds curves from the contour and from the trace line and asks whether they overlap
        /// within IsOnPanelBoundaryThreshold. Only the boolean result of IsOverlapping is used; its
        /// out values are discarded.
        /// </summary>
        private static bool IsPlacedAtPanelBoundary(IReadOnlyCollection<CurvePoint>? stiffenerTraceLineInWorldCoords,
            IReadOnlyCollection<Point3D>? panelOuterContourPoints)
        {
            if (stiffenerTraceLineInWorldCoords == null
                || !stiffenerTraceLineInWorldCoords.Any()
                || panelOuterContourPoints == null
                || !panelOuterContourPoints.Any()) return false;

            var panelContourCurve = new Curve();
            panelContourCurve.AddCurvePoints(panelOuterContourPoints.Select(x => new CurvePoint(x)).ToList());
            panelContourCurve.CreateCurveSegments();
            var traceLineContourCurve = new Curve();
            traceLineContourCurve.AddCurvePoints(stiffenerTraceLineInWorldCoords.ToList());
            traceLineContourCurve.CreateCurveSegments();
            Point3D pointA, pointB;
            bool isOnSameLine;
            double angle;
            return panelContourCurve.IsOverlapping(traceLineContourCurve, IsOnPanelBoundaryThreshold,
                IsOnPanelBoundaryThreshold,
                out pointA,
                out pointB,
                out isOnSameLine,
                out angle);
        }

        /// <summary>
        /// Compares the straight distance between first and last point, not the arc length, with
        /// the threshold. Example: a loop of 4 m perimeter whose end lands 0.002 m from its start
        /// gives 0.002 &lt; 0.0099, so it is below the threshold.
        /// </summary>
        private static bool HasSpanBelowThreshold(
            IReadOnlyCollection<CurvePoint> stiffenerTraceLineInWorldCoords, double spanThreshold)
        {
            if (stiffenerTraceLineInWorldCoords == null || stiffenerTraceLineInWorldCoords.Count <=0)
            {
                return false; 
            }
            return stiffenerTraceLineInWorldCoords.First().DistanceTo(stiffenerTraceLineInWorldCoords.Last()) <
                   spanThreshold;
        }

        /// <summary>
        /// Picks the layout by schema number. The older layout is sorted by geometry into three
        /// groups. The newer layout is read straight from Stiffeners. The edge reinforcement pass
        /// follows either way.
        /// </summary>
        private void ConvertStiffenedBy()
        {
            var stiffenedBy = ConceptPanel.StiffenedBy;

            if (!DoesNotHaveStiffeners(stiffenedBy))
            {
                // Comparing with 2.859999999 instead of 2.86 sends a version number stored a hair
                // below 2.86 into the newer branch as well.
                if (Vessel.SchemaVersionAsNumber < SchemaVersion286)
                {
                    // Flanges become closed contours and edge reinforcements open curves. The
                    // groups are meshed in this order, so MeshGeometries holds stiffeners first,
                    // then flanges, then edge reinforcements.
                    SortStiffeners(stiffenedBy, out var stiffeners, out var flanges, out var edgeReinforcements);
                    FindAndConvertToStiffeners(stiffeners);
                    FindAndConvertToFacePlates(flanges, GetClosedContourAsPoints);
                    FindAndConvertToFacePlates(edgeReinforcements, GetPoints);
                }
                else
                {
                    // Every entry, flanges included, is meshed as an ordinary stiffener, with its
                    // type chosen by IsLongitudinal.
                    FindAndConvertToStiffeners(ConceptPanel.StiffenedBy.Stiffeners);
                }
            }
            // Runs regardless of schema version, and also when the panel has no stiffeners.
            ConvertFacePlates();
        }

        /// <summary>
        /// Meshes the panel's EdgeReinforcements after removing duplicates; a missing panel,
        /// StiffenedBy or list ends the method with no output.
        /// </summary>
        private void ConvertFacePlates()
        {
            var edgeReinforcements = ConceptPanel?.StiffenedBy?.EdgeReinforcements;
            if (edgeReinforcements == null) return;
            
            var edgeReinforcementsToConvert = GetUniqueOf(edgeReinforcements);
            foreach (var facePlate in edgeReinforcementsToConvert)
            {
                var stiffenerPathInWorldCoords = GetFaceplateTraceLine(facePlate);
                SetFacePlate(facePlate, stiffenerPathInWorldCoords);
            }
        }

        /// <summary>
        /// Keeps the first item unconditionally and adds each later one only when it differs from
        /// every item kept so far. Of any duplicate group the earliest survives, and each later
        /// copy logs a warning and is dropped. The pairwise test makes the cost grow with the
        /// square of the list length.
        /// </summary>
        private IEnumerable<EdgeReinforcement> GetUniqueOf(IReadOnlyCollection<EdgeReinforcement>? facePlates)
        {
            if (facePlates == null || !facePlates.Any()) return [];

            var uniqueFacePlates = new List<EdgeReinforcement> { facePlates.First() };
            foreach (var facePlate in facePlates.Skip(1))
            {
                if (uniqueFacePlates.All(x => AreDifferent(x, facePlate)))
                {
                    uniqueFacePlates.Add(facePlate);
                }
                else
                {
                    OcxLogger.LogWarning(
                        $"Edge reinforcement with equal EdgeCurveRefs and trace lines detected ({ItemInfoFormatter.DescriptionInfo(facePlate)}). The ER will not be imported."); 
                }
            }

            return uniqueFacePlates;
        }

        /// <summary>
        /// Two items count as equal only when all of the following hold: they have the same number
        /// of EdgeCurveRef entries, each reference of the first has an equal one in the second, and
        /// the start, end and middle points of their trace lines lie within Tolerance.SnapSquared
        /// of each other. If any of the six points is missing, for example because a trace line
        /// could not be sorted, the items count as different and both are kept.
        /// </summary>
        private bool AreDifferent(EdgeReinforcement er1, EdgeReinforcement er2)
        {
            if (er1.EdgeCurveRef.Count != er2.EdgeCurveRef.Count)
            {
                return true;
            }

            if (er1.EdgeCurveRef.Any(x => er2.EdgeCurveRef.All(y => !y.IsEqual(x))))
            {
                return true;
            }

            GetStartAndEndPointFromTraceLine(er1, out var start1, out var end1, out var pointOnPath1);
            GetStartAndEndPointFromTraceLine(er2, out var start2, out var end2, out var pointOnPath2);
            
            return !(start1.HasValue && end1.HasValue && pointOnPath1.HasValue && start2.HasValue &&
                     end2.HasValue && pointOnPath2.HasValue &&
                     start1.Value.DistanceToSquared(start2.Value) < Tolerance.SnapSquared &&
                     end1.Value.DistanceToSquared(end2.Value) < Tolerance.SnapSquared &&
                     pointOnPath1.Value.DistanceToSquared(pointOnPath2.Value) < Tolerance.SnapSquared);
        }

        /// <summary>
        /// All three outputs start as null and stay null when the trace line is missing, when it
        /// has more than one unsorted segment (also reported to import diagnostics), or when
        /// conversion gives no points.
        /// </summary>
        private void GetStartAndEndPointFromTraceLine(EdgeReinforcement facePlate, out Point3D? start, out Point3D? end, out Point3D? pointOnPath)
        {
            start = null;
            end = null;
            pointOnPath = null;
            if (facePlate?.TraceLine == null) return;
            var curveConverter =
                DexConverterFactory.Create<OcxCurveConverter.OcxCurveConverter>(facePlate.TraceLine);
            var unsortedOcxCurves = curveConverter.GetUnsortedSegmentsForReporting();
            if (unsortedOcxCurves != null && unsortedOcxCurves.Count > 1)
            {
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                    EnumImportWarningCategory.ImportDiagnosticForConceptEntityNeededForSorting,
                    Model,
                    facePlate,
                    $"Error sorting curve segments in flange trace line");
                return;
            }
            // Points come back in world coordinates, so both items compared by AreDifferent are
            // measured in the same space.
            var globalPointsForEr = curveConverter.ConvertToPointsInWorldCoord();
            if (globalPointsForEr.Count > 0)
            {
                start = globalPointsForEr[0];
                end = globalPointsForEr[^1];
                if (globalPointsForEr.Count > 2)
                {
                    // Integer division picks the middle: 5 points give index 2, and 4 points also
                    // give index 2, the third point.
                    var middleIndex = globalPointsForEr.Count / 2;
                    pointOnPath = globalPointsForEr[middleIndex];
                }
                else if (globalPointsForEr.Count == 2)
                {
                    var vector = globalPointsForEr[1] - globalPointsForEr[0];
                    pointOnPath = globalPointsForEr[0] + vector;
                }
            }
        }

        /// <summary>
        /// Matches when the external ID starts with the pointer's Id or LocalRef. Failing that, the
        /// GUID text is compared case-insensitively with GuidRef stripped of its braces. A null
        /// reference, null ID or null pointer gives false.
        /// </summary>
        private static bool ExternalReferenceEquals(IExternalReference externalReference,
            EntityRefBase ocxPointer)
        {
            if (externalReference == null || externalReference.ID == null || ocxPointer == null)
                return false;
            if ((ocxPointer.Id != null && externalReference.ID.StartsWith(ocxPointer.Id)) ||
                (ocxPointer.LocalRef != null && externalReference.ID.StartsWith(ocxPointer.LocalRef)))
                return true;
            return string.Equals(externalReference.GuidID.ToString(),
                TrimmedForStartAndEndCurlyBrackets(ocxPointer.GuidRef), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Trim removes every leading and trailing brace, not just one: "{{x}}" first becomes "x}}"
        /// and then "x".
        /// </summary>
        private static string TrimmedForStartAndEndCurlyBrackets(string inputString)
        {
            return inputString.Trim('{').Trim('}');
        }

        /// <summary>
        /// Trace lines that convert to no points go into none of the three lists. The flange test
        /// comes first, so a closed loop lying on the panel boundary is a flange, not an edge
        /// reinforcement.
        /// </summary>
        private void SortStiffeners(StiffenedBy stiffenedBy, out List<Stiffener> stiffeners,
            out List<Stiffener> flanges, out List<Stiffener> edgeReinforcements)
        {
            stiffeners = new List<Stiffener>();
            flanges = new List<Stiffener>();
            edgeReinforcements = new List<Stiffener>();
            // The contour is converted once and reused for the boundary test of every stiffener.
            var panelOuterContourPoints = GetPanelOuterContourPoint();
            foreach (var stiffener in stiffenedBy.Stiffeners)
            {
                var stiffenerTraceLine = GetStiffenerTraceLine(stiffener);
                if (!stiffenerTraceLine.Any())
                {
                    continue;
                }

                if (IsFlange(stiffenerTraceLine))
                {
                    flanges.Add(stiffener);
                }
                else if (IsEdgeReinforcement(stiffenerTraceLine, panelOuterContourPoints))
                {
                    // Stiffenerlines placed on or close to the PanelOuterContourPath, are considered EdgeReinforcements
                    edgeReinforcements.Add(stiffener);
                }
                else
                {
                    stiffeners.Add(stiffener);
                }
            }
        }

        /// <summary>
        /// Returns an empty list when the panel has no outer contour. Duplicates among all points
        /// but the last are removed, and the last point is appended unchanged, so a closed contour
        /// keeps its closing point. Example: A, B, B, C, A becomes A, B, C, A.
        /// </summary>
        private List<Point3D> GetPanelOuterContourPoint()
        {
            if (!ConceptPanel.HasOuterContour()) return [];
            var ocxCurvesConverter = DexConverterFactory.Create<OcxCurvesConverter>();
            var panelOuterContourPoints = ocxCurvesConverter
                .ConvertToGlobalCoordsContours(ConceptPanel.OuterContour)
                .SelectMany(x => x.GetPoints())
                .ToList();

            // With fewer than two points there is nothing to deduplicate.
            if (panelOuterContourPoints.Count < 2)
            {
                return panelOuterContourPoints;
            }

            var uniqueList = panelOuterContourPoints.Take(panelOuterContourPoints.Count - 1)
                .Distinct(new Point3DEqualityComparer())
                .ToList();
            uniqueList.Add(panelOuterContourPoints.Last());
            return uniqueList;
        }

        /// <summary>
        /// Sets CurrentStiffenerType from the X span right before each SetStiffener call, so the
        /// field describes the stiffener being meshed when the web orientation logic reads it.
        /// </summary>
        private void FindAndConvertToStiffeners(IEnumerable<Stiffener> ocxStiffeners)
        {
            foreach (var stiffener in ocxStiffeners)
            {
                var stiffenerPathInWorldCoords = GetStiffenerTraceLine(stiffener);
                var isLongitudinal = IsLongitudinal(stiffenerPathInWorldCoords);
                CurrentStiffenerType = isLongitudinal ? StiffenerType.Longitudinal : StiffenerType.Transverse;
                SetStiffener(stiffener, stiffenerPathInWorldCoords);
            }
        }

        /// <summary>
        /// The function decides how the trace line becomes points: a closed contour for flanges, an
        /// open curve for edge reinforcements.
        /// </summary>
        private void FindAndConvertToFacePlates(List<Stiffener> ocxStiffeners, Func<OcxCurveConverter.OcxCurveConverter, List<CurvePoint>> convertAction)
        {
            ocxStiffeners.ForEach(x => ConvertToFacePlates(x, convertAction));
        }

        /// <summary>
        /// Items reach here only after SortStiffeners found a non-empty trace line for them, so
        /// TraceLine is present; CurrentStiffenerType is not updated for these items.
        /// </summary>
        private void ConvertToFacePlates(Stiffener flange, Func<OcxCurveConverter.OcxCurveConverter, List<CurvePoint>> getPointsFunc)
        {
            var curveConverter =
                DexConverterFactory.Create<OcxCurveConverter.OcxCurveConverter>(flange.TraceLine);
            var flangeKnotPoints = getPointsFunc.Invoke(curveConverter);
            SetStiffener(flange, flangeKnotPoints);
        }

        private static List<CurvePoint> GetClosedContourAsPoints(OcxCurveConverter.OcxCurveConverter curveConverter)
        {
            return curveConverter.ConvertToClosedContour();
        }

        private static List<CurvePoint> GetPoints(OcxCurveConverter.OcxCurveConverter curveConverter)
        {
            return curveConverter.ConvertToCurveInGlobalCoords();
        }

        /// <summary>
        /// Treats a missing StiffenedBy, a missing list and an empty list alike.
        /// </summary>
        private static bool DoesNotHaveStiffeners(StiffenedBy stiffenedBy)
        {
            return stiffenedBy?.Stiffeners == null || !stiffenedBy.Stiffeners.Any();
        }

        /// <summary>
        /// Takes the normalised end-minus-start path vector and crosses it with the first
        /// FlangeDirection to get a normal. If the first web direction's dot product with that
        /// normal exceeds the vessel distance tolerance, the result is Parallel; otherwise it is
        /// Opposite. Missing inclination or flange directions give None, and so does any exception.
        /// </summary>
        private FlangeOrientations GetFlangeOrientation(Stiffener stiffener,
            List<CurvePoint> stiffenerPathInWorldCoords)
        {
            try
            {
                var pathVector = GetPathVector(stiffenerPathInWorldCoords);
                if (stiffener?.Inclination?.FlangeDirection?.Any() != true)
                    return FlangeOrientations.None;
                var stiffenerWebVector = stiffener.Inclination.FlangeDirection.First();
                var calculatedNormal = Vector3D.CrossProduct(pathVector, stiffenerWebVector);
                return IsStiffenerWebDirectionAlignedWithVector(stiffener, calculatedNormal)
                    ? FlangeOrientations.Parallel
                    : FlangeOrientations.Opposite;
            }
            catch (Exception)
            {
                return FlangeOrientations.None;
            }
        }

        /// <summary>
        /// Uses only the two endpoints; the shape of the curve between them does not affect the
        /// vector.
        /// </summary>
        private static Vector3D GetPathVector(IReadOnlyCollection<CurvePoint> stiffenerPathInWorldCoords)
        {
            return (stiffenerPathInWorldCoords.Last().Point3D - stiffenerPathInWorldCoords.First().Point3D).Normalized();
        }

        /// <summary>
        /// Creates the mesh of the stiffener along its trace line.
        /// </summary>
        private void SetStiffener(Stiffener stiffener, IReadOnlyCollection<CurvePoint> stiffenerPathInWorldCoords)
        {
            // An empty trace line produces neither a profile conversion nor a mesh.
            if (!stiffenerPathInWorldCoords.Any()) return;

            // Temporary model stiffener that receives profile properties and offset from the
            // profile converter; it is not kept after meshing.
            var stiffenedBy = new GALDALOR.Commons.StructuralModel.Model.Stiffener();

            // Must run before the checks below, which read the ProfilePropertyEntries and
            // ProfileOffset it fills.
            ConvertProfile(stiffener, stiffenedBy);
            var curve = new Curve();
            curve.CurvePoints.AddRange(stiffenerPathInWorldCoords);
            curve.CurvePlane = EnumProjection.XYZ;
            curve.ProjectionPlane = EnumProjection.XYZ;
            curve.CreateCurveSegments();
            // Point reduction runs before inclination and tangent vectors, which are computed for
            // each remaining curve point.
            curve.ReduceCurvePoints(Tolerance.Intersect);
            
            // Without profile properties this stiffener gets no mesh.
            if (stiffenedBy.ProfilePropertyEntries.Count > 0 &&
                stiffenedBy.ProfilePropertyEntries[0].Properties != null)
            {
                // This call may insert points into the curve, so the tangents below are gathered
                // afterwards to keep one tangent per curve point, in step with the per-point web
                // directions.
                GetInclinationVectorsAlongCurve(stiffener.Inclination, curve, out var webDirInclinationVectors,
                    out var flangeDirInclinationVectors);
                var lpo = new ProfileOffset(stiffenedBy.ProfileOffset.UInMm, stiffenedBy.ProfileOffset.VInMm);
                var pointList = new List<Point3D>();
                var normalList = new List<Vector3D>();
                var indexList = new List<int>();
                var tangentList = new List<Vector3D>();
                foreach (var p in curve.CurvePoints)
                {
                    tangentList.Add(curve.GetDirectionVector(p.Point3D));
                }

                // Both panel sides and a Parallel flange orientation are passed for every
                // stiffener, with the flange breadth in meters from the first profile entry. The
                // call fills pointList and indexList, where every three indices form one triangle.
                GrStiffener.PrepareStiffenerWebAndFlange(stiffenedBy.ProfilePropertyEntries[0].Properties, PanelSides.Both,
                    FlangeOrientations.Parallel, stiffenedBy.ProfilePropertyEntries[0].Properties.FlangeBreadth.ValueInMeter,
                    lpo, curve.CurvePoints, tangentList, webDirInclinationVectors,
                    pointList, normalList, indexList);

                var surface = new SurfacePlanePatch();
                var mesh = new MeshTriangles(surface);
                mesh.VertexList.AddRange(pointList.Select(v => new Point3DS(v.X, v.Y, v.Z)));
                // Steps in threes; each triple of vertex indices becomes one triangle on the
                // vertices copied above.
                for (var i = 0; i < indexList.Count; i += 3)
                {
                    mesh.Triangles.Add(new SurfaceTriangle(indexList[i], indexList[i + 1], indexList[i + 2]));
                }

                surface.Mesh = mesh;
                // The mesh is attached to the surface before the surface is stored with its
                // concept entity.
                MeshGeometries.Add(new OcxMeshGeometry(null, stiffener, [surface]));
            }
        }

        /// <summary>
        /// Creates the mesh of the facePlate along its trace line.
        /// </summary>
        private void SetFacePlate(EdgeReinforcement stiffener, IReadOnlyCollection<CurvePoint> stiffenerPathInWorldCoords)
        {
            // Same steps as SetStiffener, except that the profile comes from the face-plate
            // converter and the result is keyed to the edge reinforcement; an empty path yields
            // nothing.
            if (!stiffenerPathInWorldCoords.Any()) return;

            var stiffenedBy = new GALDALOR.Commons.StructuralModel.Model.Stiffener();

            ConvertProfile(stiffener, stiffenedBy);
            var curve = new Curve();
            curve.CurvePoints.AddRange(stiffenerPathInWorldCoords);
            curve.CurvePlane = EnumProjection.XYZ;
            curve.ProjectionPlane = EnumProjection.XYZ;
            curve.CreateCurveSegments();
            curve.ReduceCurvePoints(Tolerance.Intersect);

            if (stiffenedBy.ProfilePropertyEntries.Count > 0 &&
                stiffenedBy.ProfilePropertyEntries[0].Properties != null)
            {
                // Edge reinforcements carry their own Inclination, so their web directions are
                // blended along the curve the same way as for stiffeners.
                GetInclinationVectorsAlongCurve(stiffener.Inclination, curve, out var webDirInclinationVectors,
                    out var flangeDirInclinationVectors);
                var lpo = new ProfileOffset(stiffenedBy.ProfileOffset.UInMm, stiffenedBy.ProfileOffset.VInMm);
                var pointList = new List<Point3D>();
                var normalList = new List<Vector3D>();
                var indexList = new List<int>();
                var tangentList = new List<Vector3D>();
                foreach (var p in curve.CurvePoints)
                {
                    tangentList.Add(curve.GetDirectionVector(p.Point3D));
                }

                GrStiffener.PrepareStiffenerWebAndFlange(stiffenedBy.ProfilePropertyEntries[0].Properties,
                    PanelSides.Both, FlangeOrientations.Parallel,
                    stiffenedBy.ProfilePropertyEntries[0].Properties.FlangeBreadth.ValueInMeter, lpo, curve.CurvePoints,
                    tangentList, webDirInclinationVectors, pointList, normalList, indexList);

                var surface = new SurfacePlanePatch();
                var mesh = new MeshTriangles(surface);
                mesh.VertexList.AddRange(pointList.Select(v => new Point3DS(v.X, v.Y, v.Z)));
                for (var i = 0; i < indexList.Count; i += 3)
                {
                    mesh.Triangles.Add(new SurfaceTriangle(indexList[i], indexList[i + 1], indexList[i + 2]));
                }

                surface.Mesh = mesh;
                MeshGeometries.Add(new OcxMeshGeometry(null, stiffener, [surface]));
            }
        }

        /// <summary>
        /// Converts the profile of a stiffener.
        /// </summary>
        private void ConvertProfile(Stiffener stiffener, GALDALOR.Commons.StructuralModel.Model.Stiffener stiffenerConcept)
        {
            DexConverterFactory
                .Create<OcxImport.OcxGeometryConverter.ProfileConverters.StiffenerProfileConverter>(stiffener,
                    stiffenerConcept, false).Convert();
        }
        
        /// <summary>
        /// Converts the profile of a FacePlate.
        /// </summary>
        private void ConvertProfile(EdgeReinforcement facePlate, GALDALOR.Commons.StructuralModel.Model.Stiffener stiffenerConcept)
        {
            // Fills the target with face-plate profile data; the caller then reads only the first
            // ProfilePropertyEntries item and ProfileOffset.
            DexConverterFactory
                .Create<OcxImport.OcxGeometryConverter.ProfileConverters.FacePlateProfileConverter>(facePlate,
                    stiffenerConcept, false).Convert();
        }

        /// <summary>
        /// Prefers the first inclination position, then the first trace point; returns null only
        /// when both are absent.
        /// </summary>
        private static Point3D? GetPointAtInclinationPosition(Stiffener stiffener,
            IEnumerable<CurvePoint> stiffenerPathInWorldCoords)
        {
            var pointAtInclinationPosition = stiffener.Inclination?.Position?.FirstOrDefault();
            return pointAtInclinationPosition ?? stiffenerPathInWorldCoords.FirstOrDefault()?.Point3D;
        }

        /// <summary>
        /// Calculates inclinationvectors, i.e. web and flange directions, based on the position and direction of the
        /// provided inclination vs. the curve.
        /// </summary>
        private static void GetInclinationVectorsAlongCurve(Inclination inclination, Curve curve,
            out List<Vector3D> webDirections, out List<Vector3D> flangeDirections)
        {
            webDirections = new List<Vector3D>();
            flangeDirections = new List<Vector3D>();
            // Without inclination data every curve point gets the default web (0, 1, 0) and flange
            // (0, 0, -1).
            if (inclination == null || inclination.Position.Count == 0)
            {
                for (var i = 0; i < curve.CurvePoints.Count; i++)
                {
                    webDirections.Add(new Vector3D(0, 1, 0));
                    flangeDirections.Add(new Vector3D(0, 0, -1));
                }

                return;
            }

            // One position means a constant inclination along the whole stiffener, whether or not
            // that position lies on the curve.
            if (inclination.Position.Count == 1)
            {
                for (var i = 0; i < curve.CurvePoints.Count; i++)
                {
                    webDirections.Add(inclination.WebDirection[0]);
                    flangeDirections.Add(inclination.FlangeDirection[0]);
                }

                return;
            }

            // Inserts curve points at the inclination positions, so span boundaries fall on real
            // curve points before the spans are walked.
            AddMissingInclinationPointsToCurve(inclination, curve);

            var positionTuple = new List<CurvePoint>();
            var curvePointToInclinationDict = new Dictionary<CurvePoint, Tuple<int, double, int>>();

            // Projects each position onto the curve and drops positions farther than 0.003 from
            // it. For each projected point, the dictionary keeps the position's index in the
            // inclination lists, the segment parameter returned by the projection, and the segment
            // index; these later bound each span.
            for (var i = 0; i < inclination.Position.Count; i++)
            {
                var position = inclination.Position[i];
                double dNorm;
                int j, k;
                if (!curve.ICurvePointOnCurve(new CurvePoint(position), out dNorm, out j, out k,
                        InclinationPositionOnCurveTolerance)) continue;
                var pointOnCurve = new CurvePoint(curve.Segments[k].GetPointProjected(dNorm));
                positionTuple.Add(pointOnCurve);
                curvePointToInclinationDict.Add(pointOnCurve, new Tuple<int, double, int>(i, dNorm, k));
            }

            // Orders the projected positions along the curve. The vectors in the loop below are
            // taken by the original position index stored in the dictionary, so the positions
            // need not be given in curve order.
            var sortedInclinationPoints = curve.PointsToSortedList(positionTuple).ToList();
            // No position landed on the curve, so the defaults are used for every point.
            if (sortedInclinationPoints.Count == 0)
            {
                for (var i = 0; i < curve.CurvePoints.Count; i++)
                {
                    webDirections.Add(new Vector3D(0, 1, 0));
                    flangeDirections.Add(new Vector3D(0, 0, -1));
                }

                return;
            }

            // A single usable position gives its vectors to every point; if its lookup fails, the
            // defaults are used.
            if (sortedInclinationPoints.Count == 1)
            {
                if (curvePointToInclinationDict.TryGetValue(sortedInclinationPoints[0].Point, out var data))
                {
                    for (var i = 0; i < curve.CurvePoints.Count; i++)
                    {
                        webDirections.Add(inclination.WebDirection[data.Item1]);
                        flangeDirections.Add(inclination.FlangeDirection[data.Item1]);
                    }

                    return;
                }

                for (var i = 0; i < curve.CurvePoints.Count; i++)
                {
                    webDirections.Add(new Vector3D(0, 1, 0));
                    flangeDirections.Add(new Vector3D(0, 0, -1));
                }

                return;
            }

            var relativePositions = new Dictionary<int, double>();

            // Relative positions are computed only when some sorted point lies more than the snap
            // tolerance from the first. When all coincide, every span is a single point and no
            // blending is needed.
            if (sortedInclinationPoints.GetRange(1, sortedInclinationPoints.Count - 1)
                .Any(p => p.Point.DistanceToSquared(sortedInclinationPoints[0].Point) >
                          Tolerance.SnapSquared))
            {
                relativePositions =
                    GetRelativePointPositions(curve, sortedInclinationPoints, curvePointToInclinationDict);
            }

            // Curve point index where the current span starts; each span resumes the walk there.
            var previousPointIndex = 0;

            // For each pair of neighbouring inclination points, curve points from the span start
            // up to the span end get linearly blended vectors. Example: start web (0, 1, 0), end
            // web (0, 0, 1) and relative position 0.25 give (0, 0.75, 0.25); the blend is not
            // normalised.
            for (var i = 0; i < sortedInclinationPoints.Count - 1; i++)
            {
                var inclinationStartVertexReference = sortedInclinationPoints[i];
                var inclinationEndVertexReference = sortedInclinationPoints[i + 1];

                // When both ends of the span coincide, the start vectors are used without
                // blending.
                var isNotOneInclinationPoint = inclinationStartVertexReference.Point
                                                   .DistanceToSquared(inclinationEndVertexReference.Point) >
                                               Tolerance.SnapSquared;

                // A failed lookup adds a single default pair for the span and moves on to the next
                // span.
                if (!curvePointToInclinationDict.TryGetValue(inclinationStartVertexReference.Point,
                        out var startPointData) ||
                    !curvePointToInclinationDict.TryGetValue(inclinationEndVertexReference.Point,
                        out var endPointData))
                {
                    webDirections.Add(new Vector3D(0, 1, 0));
                    flangeDirections.Add(new Vector3D(0, 0, -1));
                    continue;
                }

                var inclinationStartWebVector = inclination.WebDirection[startPointData.Item1];
                var inclinationEndWebVector = inclination.WebDirection[endPointData.Item1];

                var inclinationStartFlangeVector = inclination.FlangeDirection[startPointData.Item1];
                var inclinationEndFlangeVector = inclination.FlangeDirection[endPointData.Item1];

                // The blended vectors come from relativePositions[j] before the point is located
                // on the curve.
                for (var j = previousPointIndex; j < curve.CurvePoints.Count; j++)
                {
                    var webVector = isNotOneInclinationPoint
                        ? inclinationStartWebVector + ((inclinationEndWebVector - inclinationStartWebVector) *
                                                       relativePositions[j])
                        : inclinationStartWebVector;
                    var flangeVector = isNotOneInclinationPoint
                        ? inclinationStartFlangeVector +
                          ((inclinationEndFlangeVector - inclinationStartFlangeVector) * relativePositions[j])
                        : inclinationStartFlangeVector;

                    var curvePoint = curve.CurvePoints[j];
                    double pointOnCurveRelativePositionInSegment;
                    int curveSegBeginIndex, curveSegIndex;

                    // A point found on the curve is checked against the segment and parameter of
                    // the span end; a point not found on the curve still gets the blended vectors.
                    if (curve.ICurvePointOnCurve(curvePoint, out pointOnCurveRelativePositionInSegment,
                            out curveSegBeginIndex,
                            out curveSegIndex, Tolerance.Snap))
                    {
                        if (curveSegIndex <= endPointData.Item3)
                        {
                            if (curveSegIndex == endPointData.Item3)
                            {
                                // The -0.0001 slack counts a point a hair before the end parameter
                                // as having reached it.
                                if (pointOnCurveRelativePositionInSegment - endPointData.Item2 >= -0.0001)
                                {
                                    // On the last span, the end vectors are given to this point
                                    // and every later one, so the list runs to the end of the
                                    // curve.
                                    if (i == sortedInclinationPoints.Count - 2)
                                    {
                                        webDirections.Add(inclinationEndWebVector);
                                        flangeDirections.Add(inclinationEndFlangeVector);
                                        continue;
                                    }

                                    // Other spans stop here without adding a vector; this point
                                    // becomes the start of the next span and gets its vectors
                                    // there.
                                    previousPointIndex = j;
                                    break;
                                }

                                webDirections.Add(webVector);
                                flangeDirections.Add(flangeVector);
                                continue;
                            }

                            webDirections.Add(webVector);
                            flangeDirections.Add(flangeVector);
                            continue;
                        }

                        // The point lies in a segment beyond the span end and is handled as if it
                        // had reached the end parameter.
                        if (i == sortedInclinationPoints.Count - 2)
                        {
                            webDirections.Add(inclinationEndWebVector);
                            flangeDirections.Add(inclinationEndFlangeVector);
                            continue;
                        }

                        previousPointIndex = j;
                        break;
                    }

                    webDirections.Add(webVector);
                    flangeDirections.Add(flangeVector);
                }
            }
        }

        /// <summary>
        /// Maps each curve point index to its fraction of the way through its span, by arc length
        /// from the span's first curve point. Example: a span starts at point 3 and ends at point
        /// 5, with point 4 at 2 m and point 5 at 4 m along the curve. Points 3 and 4 are stored as
        /// 0 and 2, then divided by 4 to give 0 and 0.5; point 5 is left for the next span, where
        /// it starts at 0.
        /// </summary>
        private static Dictionary<int, double> GetRelativePointPositions(Curve curve,
            List<VertexReference> sortedInclinationPoints,
            Dictionary<CurvePoint, Tuple<int, double, int>> curvePointsToInclinationDictionary)
        {
            var result = new Dictionary<int, double>();

            var previousPointIndex = 0;
            for (var i = 0; i < sortedInclinationPoints.Count - 1; i++)
            {
                var currentPoint = sortedInclinationPoints[i];
                var nextPoint = sortedInclinationPoints[i + 1];

                // A span whose ends lack dictionary data is skipped and adds no entries.
                if (!curvePointsToInclinationDictionary.TryGetValue(currentPoint.Point, out var point1Data) ||
                    !curvePointsToInclinationDictionary.TryGetValue(nextPoint.Point, out var point2Data)) continue;

                // First index whose entry has not yet been divided; only the last span moves it.
                var normalizedEnd = previousPointIndex;

                for (var j = previousPointIndex; j < curve.CurvePoints.Count; j++)
                {
                    var curvePoint = curve.CurvePoints[j];
                    double relativePositionInSegment;
                    int curveSegBeginIndex, curveSegIndex;

                    if (curve.ICurvePointOnCurve(curvePoint,
                            out relativePositionInSegment, out curveSegBeginIndex,
                            out curveSegIndex, Tolerance.Snap))
                    {
                        // Arc length along the curve from the span's first curve point to this
                        // point.
                        var firstToCurrentPointDistance =
                            curve.GetArcLengthBetweenPoints(curve.CurvePoints[previousPointIndex].Point3D,
                                curve.CurvePoints[j].Point3D);
                        if (curveSegIndex <= point2Data.Item3)
                        {
                            if (curveSegIndex == point2Data.Item3)
                            {
                                if (relativePositionInSegment - point2Data.Item2 >= -0.0001)
                                {
                                    if (i == sortedInclinationPoints.Count - 2)
                                    {
                                        // The last span keeps adding points past its end, each
                                        // with its distance from the span start. Those not yet
                                        // normalised are divided by the current distance, so the
                                        // point just added becomes 1 and earlier ones fall below it.
                                        result.Add(j, firstToCurrentPointDistance);
                                        NormalizePositions(normalizedEnd, j + 1, result,
                                            firstToCurrentPointDistance);
                                        normalizedEnd = j + 1;
                                        continue;
                                    }

                                    // Entries from the span start up to this point are divided by
                                    // the arc length to it. This point is not added here and is
                                    // written later as the next span's start.
                                    NormalizePositions(previousPointIndex, j, result, firstToCurrentPointDistance);
                                    previousPointIndex = j;
                                    break;
                                }

                                result.Add(j, firstToCurrentPointDistance);
                                continue;
                            }

                            result.Add(j, firstToCurrentPointDistance);
                            continue;
                        }

                        // A point in a segment beyond the span end closes the span in the same
                        // way.
                        if (i == sortedInclinationPoints.Count - 2)
                        {
                            result.Add(j, firstToCurrentPointDistance);
                            NormalizePositions(normalizedEnd, j + 1, result, firstToCurrentPointDistance);
                            normalizedEnd = j + 1;
                            continue;
                        }

                        NormalizePositions(previousPointIndex, j, result, firstToCurrentPointDistance);
                        previousPointIndex = j;
                        break;
                    }

                    // Points not located on the curve get position 0, which makes the blend give
                    // the span's start vectors.
                    result.Add(j, 0);
                }
            }

            return result;
        }

        /// <summary>
        /// Divides the entries from startIndex up to endIndex - 1 in place by totalLength.
        /// </summary>
        static void NormalizePositions(int startIndex, int endIndex,
            Dictionary<int, double> pointIndexToPositionOnCurve, double totalLength)
        {
            for (var i = startIndex; i < endIndex; i++)
            {
                pointIndexToPositionOnCurve[i] /= totalLength;
            }
        }

        private static void AddMissingInclinationPointsToCurve(Inclination inclination, Curve curve)
        {
            // Does nothing for fewer than two positions, or when every web direction, compared as
            // a point, lies within a squared distance of 1E-3 of the first. Example: (0, 1, 0) and
            // (0, 0.99, 0.02) differ by 0.0005 and count as equal, because a constant direction
            // needs no extra curve points.
            if (inclination.Position.Count < 2)
            {
                return;
            }
            var firstWebDirection = inclination.WebDirection.First().ToPoint3D();
            if (inclination.WebDirection.Skip(1).Select(w => w.ToPoint3D()).All(wb =>
                    firstWebDirection.DistanceToSquared(wb) < 1E-3))
            {
                return;
            }
            // Each position within 0.003 of the curve is projected onto it and inserted, unless an
            // existing curve point already lies within 0.003 of the projection.
            foreach (var position in inclination.Position)
            {
                double distanceToCurvePointSqared;
                int pointIndex, curveSegIndex;
                if (!curve.ICurvePointOnCurve(new CurvePoint(position), out distanceToCurvePointSqared,
                        out pointIndex, out curveSegIndex, InclinationPositionOnCurveTolerance)) continue;
            
                var pointOnCurve = new CurvePoint(curve.Segments[curveSegIndex].GetPointProjected(distanceToCurvePointSqared));

                if (curve.CurvePoints.All(p => p.DistanceTo(pointOnCurve) > InclinationPositionOnCurveTolerance))
                {
                    curve.InsertCurvePointExactlyOnCurve(pointOnCurve);
                }
            }
        }

        /// <summary>
        /// Picks a web orientation by a cascade. No reference point gives Perpendicular. A vertical
        /// path is tested for webs without X or without Y components. A path in one X plane gives
        /// TransversePlane or Normal. For other paths, when angle differs from 90 and the surface
        /// normal is skewed to all three axes, webs with two near-zero components map to XY, XZ or
        /// YZ, and longitudinal stiffeners whose webs have zero Z or zero Y map to Vertical or
        /// Parallell. Any exception is logged and gives Parallell.
        /// </summary>
        private WebOrientations GetWebOrientation(Stiffener stiffener, List<CurvePoint> stiffenerPathInWorldCoords, double angle)
        {
            try
            {
                var pointAtInclinationPosition = GetPointAtInclinationPosition(stiffener,stiffenerPathInWorldCoords);
                if (!pointAtInclinationPosition.HasValue) return WebOrientations.Perpendicular;

                if (IsVertical(stiffenerPathInWorldCoords))
                {
                    // The sum runs over all web directions, so one direction with an X component
                    // above the snap tolerance rules this case out.
                    if (stiffener.Inclination.WebDirection.Sum(v => Math.Abs(v.X)) < Tolerance.Snap)
                        return WebOrientations.TransversePlane;

                    if (stiffener.Inclination.WebDirection.Sum(v => Math.Abs(v.Y)) < Tolerance.Snap)
                        return WebOrientations.LongitudinalPlane;
                }

                if (IsTransverse(stiffenerPathInWorldCoords))
                {
                    return stiffener.Inclination.WebDirection.Sum(v => Math.Abs(v.X)) < Tolerance.Snap
                        ? WebOrientations.TransversePlane
                        : WebOrientations.Normal;
                }

                var inclinationSurfaceNormal = PanelSurface.GetSurfaceNormal(pointAtInclinationPosition.Value);
                if (Math.Abs(90 - angle) > Tolerance.Snap && IsVectorNotInAnyPlane(inclinationSurfaceNormal))
                {
                    if (stiffener.Inclination.WebDirection.All(x =>
                            Math.Abs(x.X) + Math.Abs(x.Y) < Tolerance.Snap))
                        return WebOrientations.XY;

                    if (stiffener.Inclination.WebDirection.All(x =>
                            Math.Abs(x.X) + Math.Abs(x.Z) < Tolerance.Snap))
                        return WebOrientations.XZ;

                    if (stiffener.Inclination.WebDirection.All(x =>
                            Math.Abs(x.Y) + Math.Abs(x.Z) < Tolerance.Snap))
                        return WebOrientations.YZ;

                    // Reads the type that FindAndConvertToStiffeners set for the stiffener being
                    // converted.
                    if (CurrentStiffenerType == StiffenerType.Longitudinal)
                    {
                        if (stiffener.Inclination.WebDirection.All(x => Math.Abs(x.Z) < Tolerance.Snap))
                            return WebOrientations.Vertical;

                        if (stiffener.Inclination.WebDirection.All(x => Math.Abs(x.Y) < Tolerance.Snap))
                            return WebOrientations.Parallell;
                    }
                }


                // For unit vectors, a dot product between -0.5 and 0.5 means an angle between
                // about 60° and 120° to the panel normal.
                var productOfWebAndPanelVector =
                    Vector3D.DotProduct(stiffener.Inclination.WebDirection.First(), inclinationSurfaceNormal);

                // if the angle between web axis and panel normal is more or less 90°, choose a different approach.
                if (productOfWebAndPanelVector < 0.5 && productOfWebAndPanelVector > -0.5)
                {
                    if (Math.Abs(Vector3D.DotProduct(inclinationSurfaceNormal, Vector3D.UnitZ)) - 1 <
                        Tolerance.Snap)
                        return WebOrientations.Vertical;

                    if (Math.Abs(Vector3D.DotProduct(inclinationSurfaceNormal, Vector3D.UnitY)) - 1 <
                        Tolerance.Snap)
                        return WebOrientations.Parallell;

                    return WebOrientations.Perpendicular;
                }


                return WebOrientations.Perpendicular;
            }
            catch (Exception e)
            {
                LogWebDirectionError(stiffener, e);
                return WebOrientations.Parallell;
            }
        }


        /// <summary>
        /// True when the X offsets from the first point, summed over the whole path, stay under the
        /// snap tolerance, so the path lies in one X plane; an empty path gives false.
        /// </summary>
        private static bool IsTransverse(IReadOnlyCollection<CurvePoint> stiffenerPathInWorldCoords)
        {
            if (!stiffenerPathInWorldCoords.Any()) return false;
            var firstPoint = stiffenerPathInWorldCoords.First();
            var x = firstPoint.X;
            return stiffenerPathInWorldCoords.Sum(p => Math.Abs(p.X - x)) < Tolerance.Snap;
        }


        /// <summary>
        /// Requires both X and Y to stay constant in the same summed sense, so the path runs along
        /// Z only.
        /// </summary>
        private static bool IsVertical(IReadOnlyCollection<CurvePoint> stiffenerPathInWorldCoords)
        {
            if (!stiffenerPathInWorldCoords.Any()) return false;
            var firstPoint = stiffenerPathInWorldCoords.First();
            var x = firstPoint.X;
            var y = firstPoint.Y;
            return stiffenerPathInWorldCoords.Sum(p => Math.Abs(p.X - x)) < Tolerance.Snap &&
                   stiffenerPathInWorldCoords.Sum(p => Math.Abs(p.Y - y)) < Tolerance.Snap;
        }

        /// <summary>
        /// True only when all three components exceed the snap tolerance, so the vector lies in
        /// none of the coordinate planes.
        /// </summary>
        private static bool IsVectorNotInAnyPlane(Vector3D vector)
        {
            return Math.Abs(vector.X) > Tolerance.Snap &&
                   Math.Abs(vector.Y) > Tolerance.Snap &&
                   Math.Abs(vector.Z) > Tolerance.Snap;
        }

        /// <summary>
        /// Writes a warning with the exception and also sends a diagnostic entry for the stiffener.
        /// </summary>
        private void LogWebDirectionError(EntityBase stiffener, Exception e)
        {
            LogWarning(
                "Error in importing web orientation of stiffener " + ItemInfoFormatter.EntityObjectInfo(stiffener) +
                ". Setting web direction parallel to panel surface normal vector. Original exception: ", e);
            ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                EnumImportWarningCategory.ImportDiagnosticForConceptEntityNeededForNoParallelStiffenerWebDirection,
                Model,
                stiffener,
                $"Missing web orientation, setting it to normal vector");
        }

        /// <summary>
        /// Returns the dot product of the first web direction with the panel normal at the
        /// reference point, or 0 when there is no reference point. The angle output stays 90 unless
        /// every web direction makes the same angle with that normal, which the code treats in
        /// degrees. Example: a common angle of 30 gives 60, and one of 120 gives 30.
        /// </summary>
        private double GetProductOfWebAndPanel(Stiffener stiffener, List<CurvePoint> stiffenerPathInWorldCoords,
            out double angle)
        {
            angle = 90;
            var pointAtInclinationPosition = GetPointAtInclinationPosition(stiffener, stiffenerPathInWorldCoords);
            if (!pointAtInclinationPosition.HasValue)
            {
                return 0;
            }
            var normalVectorAtFirstInclinationPoint = PanelSurface.GetSurfaceNormal(pointAtInclinationPosition.Value);
            var productOfWebAndPanelVector =
                Vector3D.DotProduct(stiffener.Inclination.WebDirection.First(), normalVectorAtFirstInclinationPoint);

            var angleBetweenAllOtherInclinationPointsAndFirst = stiffener.Inclination.WebDirection
                .Select(x => Vector3D.AngleBetween(normalVectorAtFirstInclinationPoint, x))
                .ToArray();
            if (AreValuesSame(angleBetweenAllOtherInclinationPointsAndFirst))
            {
                angle = angleBetweenAllOtherInclinationPointsAndFirst.First();
                if (angle > 180)
                {
                    angle = 180 - angle;
                }

                if (angle < 90)
                {
                    angle = 90 - angle;
                    return productOfWebAndPanelVector;
                }

                angle = angle - 90;
            }

            return productOfWebAndPanelVector;
        }

        private static bool AreValuesSame(IReadOnlyList<double> values) =>
            values.Any() && values.Count == 1 || values.Skip(1).All(x => Math.Abs(values[0] - x) < Tolerance.Snap);
        
        /// <summary>
        /// Compares the dot product with the vessel's distance tolerance, so a value only just
        /// above zero does not count as aligned.
        /// </summary>
        private bool IsStiffenerWebDirectionAlignedWithVector(Stiffener stiffener, Vector3D vector)
        {
            return Vector3D.DotProduct(stiffener.Inclination.WebDirection.First(), vector) >
                   Vessel.DistanceToleranceInMeter;
        }

        /// <summary>
        /// Adds no checks of its own.
        /// </summary>
        protected override void Validate() { }
    }

}
