/*
 * Turns the holes and openings of a CutBy definition into named cutout curves on a plate surface
 * and marks the plate faces they cut away. Convert runs ConvertCutout through the base class.
 * ConvertCutout builds a fresh RefTopology from PlateSurface, converts each Hole2DContour and each
 * inner contour into a Curve, adds those curves so the topology splits, and then flags the
 * enclosed face groups with IsCutCutoutFace. A hole is placed by its own transformation and
 * described by either a Curve2D or a parametric hole. The cutout name list passed in is shared
 * with the caller and grows by one entry per inner contour, while the two public contour methods
 * reuse the hole point conversion without touching the topology.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.RefGeometry;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceConcepts.Curves;
using GALDALOR.Commons.SurfaceConcepts.SurfaceCommonData;
using GALDALOR.Commons.SurfaceGeometry;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.LightWeightConverters;
using OcxImport.OcxGeometryConverter.OcxCurveConverter;
using OcxImport.OcxGeometryConverter.ParametricHole2DConverters;
using OcxImport.OcxGeometryConverter.Tools;
using ArgumentException = System.ArgumentException;
using Point3D = OBBEBEX.One.Geometry.Point3D;
using Tolerance = GALDALOR.Commons.SurfaceGeometry.Tolerance;
using Vector3D = OBBEBEX.One.Geometry.Vector3D;


namespace OcxImport.OcxGeometryConverter.LightWeightConverters
{
    public class CutByConverterLight : DexConverterBase
    {
        private CutBy ConceptCutBy { get; }
        public Surface PlateSurface { get; }
        /// <summary>
        /// Null until ConvertCutout gets past its early return, and set back to null when the split
        /// topology ends up with no faces.
        /// </summary>
        public RefTopology PlateTopology { get; private set; }
        /// <summary>
        /// Caller-owned list of names already used on the panel; ConvertInnerContour appends to it,
        /// so the numbering continues across converters that share the same list.
        /// </summary>
        private List<string> PanelCutoutNames { get; set; }
        /// <summary>
        /// Holds hole curves first and inner contour curves after them; RegenCutoutFaces looks up a
        /// face group for each entry.
        /// </summary>
        private List<Curve> CutoutCurves { get; }
        private ParametricHole2DConverterFactory ParametricHole2DConverterFactory { get; }

        public void Convert()
        {
            ConvertBase(ConvertCutout);
        }

        /// <summary>
        /// Maps each hole contour to a ContourCurve without building a topology; a null CutBy or a
        /// null hole list gives an empty list. The call is not wrapped in ConvertBase, so the
        /// ArgumentException thrown for an invalid transformation or a missing hole definition
        /// reaches the caller.
        /// </summary>
        public List<ContourCurve> ConvertHole2DToCurveContour()
        {
            return ConceptCutBy?.Hole2DContours
                ?.Select(this.GetContourCurve)
                .ToList() ?? new List<ContourCurve>();
        }

        /// <summary>
        /// Returns at most one contour, built from SlotContour with the same hole conversion; a
        /// missing slot gives an empty list.
        /// </summary>
        public List<ContourCurve> ConvertSlotContourToCurveContour()
        {
            var contourCurve = new List<ContourCurve>();
            if (ConceptCutBy?.SlotContour != null)
            {
                contourCurve.Add(this.GetContourCurve(ConceptCutBy.SlotContour));
            }
            return contourCurve;
        }

        protected override string ErrorMessageObjectInfo()
        {
            return "Hole2DContour";
        }

        private ContourCurve GetContourCurve(Hole2DContour hole2DContour)
        {
            return CurvesHelper.ConvertToCurveContour(GetHoleCurvePoints(hole2DContour));
        }

        private void ConvertCutout()
        {
            // Nothing is cut when there are no hole contours and the inner contour list is null or
            // empty; PlateTopology then keeps its previous value.
            if (ConceptCutBy == null || (ConceptCutBy.Hole2DContours.Count == 0 && (ConceptCutBy.InnerContours == null || ConceptCutBy.InnerContours.Count == 0)))
            {
                return;
            }

            // The topology starts from the plate surface alone, so every face found later comes
            // from splitting that surface by the cutout curves.
            PlateTopology = new RefTopology();
            PlateTopology.Add(PlateSurface, null);
            PlateTopology.ClearTopology();

            // Hole curves are added to CutoutCurves before inner contour curves, so they are also
            // split into the topology first.
            foreach (Hole2DContour hole2DContour in ConceptCutBy.Hole2DContours)
            {
                ConvertBase(ConvertHole2D, hole2DContour);
            }

            // Hole contours are already converted at this point; a null inner contour list only
            // skips inner contour conversion, and the splitting and face marking below still run.
            if (ConceptCutBy.InnerContours != null)
            {
                foreach (var innerContour in ConceptCutBy.InnerContours)
                {
                    ConvertBase(ConvertInnerContour, innerContour);
                }
            }

            // Closed curves on the surfaces are split only when at least one cutout curve exists;
            // with none the surfaces are left as they are.
            if (CutoutCurves.Count > 0)
            {
                foreach (Surface surface in PlateTopology.GeometryPart.Surfaces)
                {
                    surface.SplitClosedCurves();
                }
            }

            foreach (Curve curve in CutoutCurves)
            {
                // Each curve records its own name as a seam name, which is how GetCutOutFaces
                // later tells this cutout's edges apart from all other edges.
                curve.SeamNames.Add(curve.Name);
                PlateTopology.TryAddCurveAndEvaluateSplit(curve, true, true, false);
            }
            RegenCutoutFaces(PlateTopology, CutoutCurves);

            // An empty face set after splitting leaves PlateTopology null, so callers get no
            // topology rather than one without faces.
            if (PlateTopology.Faces.Count == 0)
            {
                PlateTopology = null;
            }
        }

        /// <summary>
        /// Gathers every cutout seam name, asks the topology for face groups bounded by those
        /// seams, and marks the group chosen for each cutout with IsCutCutoutFace. A group picked
        /// by several cutouts is simply marked again.
        /// </summary>
        private static void RegenCutoutFaces(RefTopology plateTopology, List<Curve> cutoutCurves)
        {
            var cutoutNames = new HashSet<string>();
            // The HashSet drops duplicates when several curves carry the same seam name.
            cutoutNames.UnionWith(cutoutCurves.SelectMany(c => c.SeamNames));
            var faceGroups = plateTopology.GetFaceGroups(cutoutNames);

            foreach (var cutout in cutoutCurves)
            {
                var cutoutFaces = GetCutOutFaces(plateTopology, cutout, faceGroups);

                foreach (var cutoutFace in cutoutFaces)
                {
                    cutoutFace.IsCutCutoutFace = true;
                }
            }
        }

        /// <summary>
        /// Picks the face group enclosed by one cutout. A group matches fully when, for every face,
        /// each edge whose adjacent faces all lie in the topology is either on the cutout's seam or
        /// shared by exactly two faces of that same group; the first such group is returned.
        /// Otherwise, groups whose first failing face touches the cutout seam become candidates.
        /// When there are several candidates, the one with the longest seam wins. An empty list
        /// means no group fits.
        /// </summary>
        private static List<RefFace> GetCutOutFaces(RefTopology plateTopology,
                                                    Curve cutout,
                                                    List<List<RefFace>> faceGroups)
        {
            List<List<RefFace>> potentialFaceGroups = new List<List<RefFace>>();

            foreach (var faceGroup in faceGroups)
            {
                bool match = true;
                foreach (var refFace in faceGroup)
                {
                    bool foundMatch = true;
                    bool foundPotentialMatch = false;
                    foreach (var face in refFace.Faces)
                    {
                        foreach (var edge in face.Edges)
                        {
                            // Edges that border a face outside the plate topology are ignored by
                            // both checks.
                            if (edge.Faces.All(f => plateTopology.Faces.Any(f2 => f2.Faces.Contains(f))))
                            {
                                if (!edge.Curve.SeamNames.Contains(cutout.Name))
                                {
                                    // An edge not on this cutout is allowed only inside the group:
                                    // exactly two faces, both belonging to this group. An edge
                                    // shared with a neighbouring group, or a free boundary edge,
                                    // rules the face out.
                                    if (edge.NumberOfFaces != 2 || edge.Faces.Any(f => faceGroup.All(rf => !rf.Faces.Contains(f))))
                                    {
                                        foundMatch = false;
                                    }
                                }
                                else
                                {
                                    foundPotentialMatch = true;
                                }
                            }
                        }
                    }

                    // Checking stops at the first failing face, and the group becomes a candidate
                    // only if that face also had an edge on the cutout seam; seam edges on later
                    // faces are never looked at.
                    if (!foundMatch)
                    {
                        match = false;
                        if (foundPotentialMatch)
                        {
                            potentialFaceGroups.Add(faceGroup);
                            break;
                        }
                        break;
                    }
                }

                // A group with no faces passes vacuously and is returned here.
                if (match)
                {
                    return faceGroup;
                }
            }

            // A single candidate is returned without comparing seam length.
            if (potentialFaceGroups.Count == 1)
            {
                return potentialFaceGroups[0];
            }

            // Example: candidates with seam lengths 0.3 and 0.5 give the second one; if every sum
            // is 0, maxEdgeLength ends at 0 and the empty list is returned.
            if (potentialFaceGroups.Count > 0)
            {
                var maxFaceGroup = new List<RefFace>();
                double maxEdgeLength = double.MinValue;
                foreach (var potentialFaceGroup in potentialFaceGroups)
                {
                    double edgeLength = 0;
                    foreach (var refFace in potentialFaceGroup)
                    {
                        foreach (var face in refFace.Faces)
                        {
                            // Seam length is the sum of GetTParameterLength over all edges whose
                            // curve carries the cutout name, across every face of the group.
                            edgeLength += face.Edges.Where(e => e.Curve.SeamNames.Contains(cutout.Name))
                                .Sum(e => e.GetTParameterLength());
                        }
                    }

                    if (edgeLength > maxEdgeLength)
                    {
                        maxEdgeLength = edgeLength;
                        maxFaceGroup = potentialFaceGroup;
                    }
                }

                if (maxEdgeLength > 0)
                {
                    return maxFaceGroup;
                }
            }

            return new List<RefFace>();
        }

        /// <summary>
        /// Converts one inner contour, given as a list of OCX curves, into a closed cutout curve
        /// with a generated Opening name that is also recorded in PanelCutoutNames.
        /// </summary>
        private void ConvertInnerContour(List<OcxCurve> innerContour)
        {
            var surfaceConverter = DexConverterFactory.Create<OcxCurvesConverter>();
            var definitionPoints = surfaceConverter.ConvertToClosedContour(innerContour);
            // Adding the name right after creating it makes the next call count one more; from an
            // empty list, the first two contours become Opening_0 and Opening_1.
            var name = CutByConverterLight.CreateCutOutName(PanelCutoutNames);
            PanelCutoutNames.Add(name);
            CutoutCurves.Add(CreateModelCutoutCurve(definitionPoints, name));
        }

        protected static string CreateCutOutName(List<string> cutoutNames)
        {
            // Counts every name starting with Opening, whatever its source: for ["Opening_0",
            // "Opening_1", "Hole_A"] the result is "Opening_2".
            int panelNumber = cutoutNames.Count(c => c.StartsWith("Opening"));
            return "Opening_" + panelNumber;
        }

        /// <summary>
        /// Hole curves are named by the hole's unique id rather than by a generated Opening name.
        /// </summary>
        private void ConvertHole2D(Hole2DContour hole2DContour)
        {
            List<CurvePoint> innerContour = GetHoleCurvePoints(hole2DContour);
            CutoutCurves.Add(CreateModelCutoutCurve(innerContour, hole2DContour.GetUniqueId() ));
        }

        private Curve CreateModelCutoutCurve(List<CurvePoint> definitionPoints, string name = "")
        {
            Curve curve = CurvesHelper.CreateCurve(definitionPoints);
            curve.Name = name;
            curve.ReduceCurvePoints( GALDALOR.Commons.SurfaceGeometry.Tolerance.Intersect);
            return curve;
        }

        /// <summary>
        /// Resolves a hole to points in world coordinates. Curve2D is used when its validator
        /// accepts it, otherwise the ParametricHole2D is converted to an OcxCurve; with neither, an
        /// ArgumentException is thrown.
        /// </summary>
        private List<CurvePoint> GetHoleCurvePoints(Hole2DContour hole2DContour)
        {
            // The transformation is built before the curve is chosen, so an invalid transformation
            // throws even when the hole curve itself is usable.
            var hole2DVesselToWorldTransformation = GetTransformation(hole2DContour);
            OcxCurve holeContour;
            if (HasValidHole(hole2DContour.Hole2D.Curve2D))
            {
                holeContour = hole2DContour.Hole2D.Curve2D;
            }
            else if (HasValidHole2DAsParametricHole2D(hole2DContour.Hole2D.ParametricHole2D))
            {
                holeContour = ParametricHole2DConverterFactory.Create(hole2DContour.Hole2D.ParametricHole2D).Convert();
            }
            else
            {
                throw new System.ArgumentException($"No valid Hole2D definition detected.");
            }
            return GetTransformedHoleCurvePoints(holeContour, hole2DVesselToWorldTransformation);
        }

        private Matrix3D GetTransformation(Hole2DContour hole2DContour)
        {
            var conv = DexConverterFactory.Create<CoordinateSystemConverter>();
            if (!IsTransformationValid(hole2DContour.Transformation))
            {
                throw new ArgumentException("Invalid transformation for Hole2DContour " +
                                            ItemInfoFormatter.GeometryRepresentationInfo(hole2DContour));
            }
            return conv.ConvertCoordinateSystem(hole2DContour.Transformation);
        }

        /// <summary>
        /// Accepts a transformation only when both axes have a squared length above Tolerance.Snap;
        /// a null transformation or a near-zero axis fails.
        /// </summary>
        private static bool IsTransformationValid(Transformation transformation)
        {
            if (transformation != null
                && transformation.PrimaryAxis.LengthSquared > Tolerance.Snap
                && transformation.SecondaryAxis.LengthSquared > Tolerance.Snap)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Converts the hole curve into a closed contour using the hole-to-world matrix. When the
        /// converter reports more than one unsorted segment, an import diagnostic is sent and an
        /// empty point list is passed back instead.
        /// </summary>
        private List<CurvePoint> GetTransformedHoleCurvePoints(OcxCurve holeContour, Matrix3D hole2DVesselToWorldTransformation)
        {
            var unsortableSegmentsConverter = DexConverterFactory.Create<OcxCurveConverter.OcxCurveConverter>(holeContour, hole2DVesselToWorldTransformation);
            var unsortedSegments = unsortableSegmentsConverter.GetUnsortedSegmentsForReporting();
            
            if (unsortedSegments != null && unsortedSegments.Count > 1)
            {
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.WrongDataInRepresentation, Model, holeContour, $"Error sorting curve segments in cut out curve");
                return new List<CurvePoint>();
            }
            
            var transformedHoleContour = unsortableSegmentsConverter.ConvertToClosedContour();
            return transformedHoleContour.ToList();
        }
        
        private static bool HasValidHole(OcxCurve dexCurve)
        {
            var validator = new OcxCurveValidator(dexCurve);
            return validator.ValidateCurve();
        }
        
        private static bool HasValidHole2DAsParametricHole2D(ParametricHole2D hole2D)
        {
            // Presence is the only check made here.
            return hole2D is not null;
        }    
        
        /// <summary>
        /// Main constructor; the transformation goes to the base class, and the cutoutNames list is
        /// stored as given so later additions show up in the caller's list.
        /// </summary>
        public CutByConverterLight(StructuralPart model,
                                   IGeometryAsyncService geometryService,
                                   Vessel vessel,
                                   IOcxConverterFactory dexConverterFactory,
                                   CutBy conceptCutBy,
                                   List<string> cutoutNames,
                                   Surface plateSurface,
                                   Matrix3D transformation)
            : base(model, geometryService, vessel, dexConverterFactory, transformation)
        {
            ConceptCutBy = conceptCutBy;
            PlateSurface = plateSurface;
            PanelCutoutNames = cutoutNames;
            CutoutCurves = new List<Curve>();
            ParametricHole2DConverterFactory = new ParametricHole2DConverterFactory(dexConverterFactory);
        }
        
        /// <summary>
        /// Uses Matrix3D.Identity as the base transformation.
        /// </summary>
        public CutByConverterLight(StructuralPart model,
                                   IGeometryAsyncService geometryService,
                                   Vessel vessel,
                                   IOcxConverterFactory dexConverterFactory,
                                   CutBy conceptCutBy,
                                   List<string> cutoutNames,
                                   Surface plateSurface)
            : this(model, geometryService, vessel,dexConverterFactory, conceptCutBy, cutoutNames,plateSurface, Matrix3D.Identity)
        {
        }

        /// <summary>
        /// Requires a non-null hole list and a usable definition for every hole; inner contours and
        /// SlotContour are not checked here.
        /// </summary>
        protected override void Validate()
        {
            if (ConceptCutBy.Hole2DContours == null)
            {
                throw new ArgumentException("No valid definition of Hole2DContours can be found.");
            }
            foreach (Hole2DContour hole2DContour in ConceptCutBy.Hole2DContours)
            {
                ValidateHole2D(hole2DContour);
            }
        }
        
        private void ValidateHole2D(Hole2DContour hole2DContour)
        {
            if (hole2DContour == null)
            {
                throw new ArgumentException("Invalid definition of Hole2DContour: Hole2DContour cannot be null");
            }
            if (hole2DContour.Hole2D == null)
            {
                throw new ArgumentException("Invalid definition of Hole2D: Hole2D cannot be null");
            }

            if (!Hole2DHasHoleDefinition(hole2DContour.Hole2D))
            {
                throw new ArgumentException("Hole2D does not contain a valid definition of 2D contour.");
            }
        }      

        /// <summary>
        /// A hole passes when its Curve2D validates or a ParametricHole2D is present, matching the
        /// two branches GetHoleCurvePoints can take.
        /// </summary>
        private static bool Hole2DHasHoleDefinition(Hole2D hole2D)
        {
            var curve2DValidator = new OcxCurveValidator(hole2D.Curve2D);
            return curve2DValidator.ValidateCurve() || hole2D.ParametricHole2D != null;
        }
    }
}
