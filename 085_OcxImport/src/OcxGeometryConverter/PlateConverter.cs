/*
 * Converts the plates and brackets of an OCX concept panel into plates of a structural model
 * panel. Each conversion creates the model plate and copies its thickness, material and material
 * side. It also sets an external reference and an outer contour converted to global coordinates.
 * General plates also resolve their LimitedBy entries. Seam references become seam names, and
 * other limits are looked up in two panel-limit maps: by exact id, then by id prefix, then by guid
 * prefix, with ambiguous prefixes settled by bounding-box overlap with the plate contour. One
 * curves converter, created in the constructor, serves both contour conversion and limit matching.
 */
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModelConcept;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using Plate = OcxConceptModel.OcxConceptModel.Plate;
using Panel = GALDALOR.Commons.StructuralModel.Model.Panel;

namespace OcxImport.OcxGeometryConverter
{
    public class PlateConverter : DexConverterBase
    {
        private PanelBase ConceptPanel { get; }
        private Panel ModelPanel { get; }
        /// <summary>
        /// Keys are compared with a limiting object's IdWithoutBb, exactly or by prefix; the
        /// value's Id is what goes into a plate's LimitNames.
        /// </summary>
        private IDictionary<string, LimitData> LimitsMap { get; }
        /// <summary>
        /// Keys are compared by prefix with a limiting object's GuidRefWithoutBb; it is consulted
        /// only after both lookups in LimitsMap fail.
        /// </summary>
        private IDictionary<string, LimitData> LimitsMapWithGuids { get; }
        private OcxCurvesConverter CurvesConverter { get; }

        public PlateConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
            IOcxConverterFactory dexConverterFactory, PanelBase conceptPanel, Panel modelPanel, IDictionary<string, LimitData> limitsMap,
            IDictionary<string, LimitData> limitsMapWithGuids)
            : this(model, geometryService, vessel, dexConverterFactory, conceptPanel, modelPanel, limitsMap, limitsMapWithGuids, OBBEBEX.One.Geometry.Matrix3D.Identity)
        {
        }

        public PlateConverter(StructuralPart model, IGeometryAsyncService geometryService,
            Vessel vessel, IOcxConverterFactory dexConverterFactory, PanelBase conceptPanel, Panel modelPanel, IDictionary<string, LimitData> limitsMap,
            IDictionary<string, LimitData> limitsMapWithGuids, OBBEBEX.One.Geometry.Matrix3D transformation)
            : base(model, geometryService, vessel, dexConverterFactory, transformation)
        {
            ConceptPanel = conceptPanel;
            ModelPanel = modelPanel;
            LimitsMap = limitsMap;
            LimitsMapWithGuids = limitsMapWithGuids;
            // Created once per converter, so every plate converted by this instance shares the
            // same curves converter.
            CurvesConverter = DexConverterFactory.Create<OcxCurvesConverter>();
        }

        protected override void Validate()
        {
        }

        public void ConvertSinglePlate(Plate conceptPlate)
        {
            const string name = "PanelPlateGroup_";
            var plateName = conceptPlate.Name;
            // Each single plate gets its own plate group, named with the prefix plus the plate
            // name, holding one indexed plate named after the concept plate.
            var plate = ModelPanel.CreatePlateGroupIndexedFace(name + plateName).
                                                                   CreateIndexedPlate(plateName);
            SetPlateAttributes(conceptPlate, plate);
            SetExternalReference(conceptPlate, plate);
            SetOuterContour(conceptPlate.OuterContour, plate);
        }
        public void ConvertBracketPlate(Bracket bracket)
        {
            const string name = "BracketPG_";
            var plateName = bracket.Name;
            var plate = ModelPanel.CreatePlateGroupIndexedFace(name + plateName).
                                                                   CreateIndexedPlate(plateName);
            SetPlateAttributes(bracket, plate);
            SetExternalReference(bracket, plate);
            SetOuterContour(bracket.OuterContour, plate);
        }
        public void ConvertGeneralPlate(PlateGroup generalPlateGroup, IDictionary<string, string> seamMap, Plate conceptPlate)
        {
            // Unlike single and bracket plates, a general plate is added to a group supplied by
            // the caller instead of a newly created one.
            GeneralPlate plate = generalPlateGroup.CreateGeneralPlate(conceptPlate.Name);
            SetPlateAttributes(conceptPlate, plate);
            SetExternalReference(conceptPlate, plate);
            SetOuterContour(conceptPlate.OuterContour, plate);
            // Must follow SetOuterContour, because the expected bounding box is derived from the
            // contour just added.
            plate.SetExpectedBoudingBoxFromOuterContour();

            // Without LimitedBy the plate gets no limits and no seam references.
            if (conceptPlate.LimitedBy == null)
                return;

            // One try covers the whole loop, so an exception stops the remaining limits of this
            // plate. The plate itself, already created with its contour, is kept, and the failure
            // is only logged and reported.
            try
            {
                foreach (LimitingObject limitingObject in conceptPlate.LimitedBy.LimitingObjects)
                {
                    if (limitingObject.IsHole2DRef())
                        continue;

                    if (limitingObject.IsSeamRef())
                    {
                        // UniqueId is tried before IdWithoutBb. If neither key is in seamMap, the
                        // indexer throws KeyNotFoundException, which the catch below reports.
                        string seamName = seamMap.ContainsKey(limitingObject.UniqueId)
                            ? seamMap[limitingObject.UniqueId]
                            : seamMap[limitingObject.IdWithoutBb];

                        AddSeamNameToPlate(plate, seamName);
                        continue;
                    }

                    // A linear scan for an exact key. When nothing matches, FirstOrDefault returns
                    // a default pair whose Key is null, which selects the fallback branch.
                    string limitingObjectItemId = LimitsMap.FirstOrDefault(x => x.Key == limitingObject.IdWithoutBb).Key;

                    if (limitingObjectItemId != null)
                    {
                        plate.LimitNames.Add(LimitsMap[limitingObjectItemId].Id);
                    }
                    else
                    {
                        // Falls back to prefix matching on the same map, which can return null
                        // when no candidate or no single resolution exists.
                        limitingObjectItemId = FindLimitInMap(conceptPlate, limitingObject, LimitsMap);

                        if (limitingObjectItemId is null)
                        {
                            limitingObjectItemId = FindLimitInMap(conceptPlate, limitingObject, LimitsMapWithGuids, true);

                            if (limitingObjectItemId is null)
                            {
                                // An unresolved limit is reported and skipped; processing
                                // continues with the next limiting object.
                                OcxLogger.LogWarning($"Plate limit not contained in panel limits {plate.ExternalReference.GetInfo()}");
                                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.ACIIssue, Model, plate.Panel, plate, limitingObject,
                                    $"Plate limit not contained in panel limits");
                            }
                            else
                            {
                                plate.LimitNames.Add(LimitsMapWithGuids[limitingObjectItemId].Id);
                            }
                        }
                        else
                        {
                            plate.LimitNames.Add(LimitsMap[limitingObjectItemId].Id);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                OcxLogger.LogWarning($"Exception during processing limits of plate {plate.ExternalReference.GetInfo()}, exception: ", ex);
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.OtherError, Model, conceptPlate,
                    $"Exception during processing limits of plate");
            }
        }

        private string FindLimitInMap(Plate conceptPlate, LimitingObject limitingObject,
            IDictionary<string, LimitData> limitMap, bool compareGuids = false)
        {
            string objectRefWithoutBb;

            // The guid reference is used only for the LimitsMapWithGuids pass, since those keys
            // are built from guids.
            if (compareGuids)
            {
                objectRefWithoutBb = limitingObject.GuidRefWithoutBb;
            }
            else
            {
                objectRefWithoutBb = limitingObject.IdWithoutBb;
            }

            // Every key starting with the reference is a candidate, so a key equal to it and
            // longer keys extending it all qualify.
            var potentialParentLimits = limitMap.Where(x => x.Key.StartsWith(objectRefWithoutBb)).ToList();
            string  matchingParentLimitId = null;

            // A single prefix candidate is accepted without any geometric check.
            if (potentialParentLimits.Count() == 1)
            {
                matchingParentLimitId = potentialParentLimits.First().Key;
            }
            else if (potentialParentLimits.Count() > 1)
            {
                // Among several candidates, the one carrying neither a bounding box nor contour
                // bounds wins if it is the only such entry.
                var potentialLimitsWithGuids = potentialParentLimits.Where(l => l.Value.BoundingBox == null && l.Value.ContourBounds == null).ToList();

                if (potentialLimitsWithGuids.Count() == 1)
                {
                    matchingParentLimitId = potentialLimitsWithGuids[0].Key;
                }
                else if (potentialParentLimits.All(x =>x.Value.BoundingBox != null || x.Value.ContourBounds != null) && conceptPlate.OuterContour is not null && conceptPlate.OuterContour.Any())
                {
                    matchingParentLimitId = FindLimit(potentialParentLimits, conceptPlate);
                }
            }

            // Null means no candidate or no unique resolution.
            return matchingParentLimitId;
        }

        private string FindLimit(IEnumerable<KeyValuePair<string, LimitData>> limits, Plate conceptPlate)
        {
            var contourPlate = Array.Empty<OBBEBEX.One.Geometry.Point3D>(); ;

            try
            {
                // The contour's points are used only to build the plate's bounding box below.
                contourPlate = CurvesConverter.ConvertToClosedContour(conceptPlate.OuterContour)
                    .Select(x => x.Point3D).ToArray();
            }
            catch (Exception)
            {
                OcxLogger.LogWarning($"Cannot obtain a closed contour when searching for limits of plate" +
                                     $" {conceptPlate.DescriptionInfo()}.");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.OtherError, Model, conceptPlate,
                        $"Cannot obtain a closed outer contour when searching for limits of plate");

                // When no closed contour can be built, the first candidate is returned after
                // reporting, so the limit is still assigned, though without a geometric check.
                var matchingParentLimit = limits.First();

                return matchingParentLimit.Key;
            }

            // An axis-aligned box from the contour extremes; points (0,0,0), (2,0,1) and (2,3,1)
            // give max (2,3,1) and min (0,0,0).
            double xMax = contourPlate.Max(x => x.X);
            double yMax = contourPlate.Max(x => x.Y);
            double zMax = contourPlate.Max(x => x.Z);
            double xMin = contourPlate.Min(x => x.X);
            double yMin = contourPlate.Min(x => x.Y);
            double zMin = contourPlate.Min(x => x.Z);
            var boundingBoxPlate = new GALDALOR.Commons.SurfaceGeometry.BoundingBox(new[] {
                new OBBEBEX.One.Geometry.Point3D(xMax,yMax,zMax),
                new OBBEBEX.One.Geometry.Point3D(xMin,yMin,zMin)
            });

            // A candidate's box uses its BoundingBox corners, or else its contour start and end as
            // the two points; FindLimitInMap guarantees one of them is present.
            var boundingBoxes = limits.Select(x => (new GALDALOR.Commons.SurfaceGeometry.BoundingBox(new[] {
                x.Value.BoundingBox?.Max ?? x.Value.ContourBounds.ContourStart,
                x.Value.BoundingBox?.Min ?? x.Value.ContourBounds.ContourEnd })
            , x.Key));

            // Starting at negative infinity lets the first finite overlap value win. Because the
            // comparison is strict, ties keep the earlier candidate.
            double overlappingValue = double.NegativeInfinity;
            string matchingLimitId = null;

            foreach (var boundingBox in boundingBoxes)
            {
                var bb = boundingBox.Item1;
                var limitId = boundingBox.Item2;
                var calculatedOvelappingValue = bb.CalcOverlappingValue(boundingBoxPlate);
                if (calculatedOvelappingValue > overlappingValue)
                {
                    overlappingValue = calculatedOvelappingValue;
                    matchingLimitId = limitId;
                }
            }

            return matchingLimitId;
        }

        private static void AddSeamNameToPlate(GeneralPlate plate, string seamName)
        {
            plate.AddSeamReference(seamName);
        }
        private static string GetErrorMessageForLimitNotFound(EntityBase conceptPlate, string limitingObjectItemId)
        {
            return $"Plate limit (id={limitingObjectItemId}) not found. "
                                 + $"Check consistency of LimitedBy's of plates and panel "
                                 + $"{conceptPlate.EntityObjectInfo()}";
        }
        private void SetOuterContour(List<OcxCurve> outerContour, ScantlingsObjectBase plate)
        {
            // The converted contour is added as one entry of the plate's OuterContour collection.
            plate.OuterContour.Add(CurvesConverter.ConvertToGlobalCoordsContours(outerContour));
        }

        private void SetPlateAttributes(Plate dexPlate, GALDALOR.Commons.StructuralModel.Model.Plate plate)
        {
            // A missing material gives thickness 0, which GetPanelSide turns into Center with a
            // warning.
            plate.T.ValueInMillimeter = dexPlate.PlateMaterial?.ThicknessInMilimeter ?? 0;

            plate.MaterialId = GetMaterialId(dexPlate.PlateMaterial);

            plate.SteelTypeId = 1;

            // General plates pass OffsetInMilimeters, while brackets pass OffsetInMm; otherwise
            // both overloads behave the same way.
            plate.MaterialSide = GetPanelSide(dexPlate, dexPlate.OffsetInMilimeters, dexPlate.PlateMaterial?.ThicknessInMilimeter ?? 0);
        }
        private void SetPlateAttributes(Bracket ocxBracket, GALDALOR.Commons.StructuralModel.Model.Plate plate)
        {
            plate.T.ValueInMillimeter = ocxBracket.PlateMaterial?.ThicknessInMilimeter ?? 0;

            plate.MaterialId = GetMaterialId(ocxBracket.PlateMaterial);

            plate.SteelTypeId = 1;

            plate.MaterialSide = GetPanelSide(ocxBracket, ocxBracket.OffsetInMm, ocxBracket.PlateMaterial?.ThicknessInMilimeter ?? 0);
        }

        private EnumMaterialSides GetPanelSide(EntityBase plate, double offsetInMm , double plateThickness)
        {
            // The vessel's distance tolerance is preferred; the surface-geometry snap tolerance
            // applies when there is no vessel.
            double tolerance = Vessel?.DistanceToleranceInMeter ?? GALDALOR.Commons.SurfaceGeometry.Tolerance.Snap;

            if (Math.Abs(plateThickness) < tolerance)
            {
                LogWarning($"Plate thickness value below threshold for {plate.EntityObjectInfo()}. Setting material side to 'Center'.");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.OtherError, Model, plate,
                    $"Plate thickness value below threshold. Setting material side to 'Center'");
                
                return EnumMaterialSides.Center;
            }

            // Without concept geometry or a model outside normal the two orientations cannot be
            // compared, so Center is returned.
            if (ConceptPanel?.UnboundedGeometry == null)
                return EnumMaterialSides.Center;

            var modelNormal = ModelPanel?.RefSurfaces?.FirstOrDefault()?.Surface?.Outside;

            if (modelNormal == null)
                return EnumMaterialSides.Center;

            var modelNormalVector = ModelPanel.RefSurfaces.FirstOrDefault().Surface.Outside.ToVector3D();
            bool normalsInTheSameDirection = IsNormalInTheSameDirection(ConceptPanel.UnboundedGeometry, modelNormalVector);

            // With thickness 20: an offset above -5 minus tolerance (e.g. 0) gives Port when
            // normals agree and Stbd otherwise. An offset below -15 plus tolerance (e.g. -20)
            // gives the reverse. Offsets in between (e.g. -10) give Center.
            if (offsetInMm > -plateThickness * 0.25 - tolerance)
            {
                return normalsInTheSameDirection ? EnumMaterialSides.Port : EnumMaterialSides.Stbd;
            }
            else if (offsetInMm < -plateThickness * 0.75 + tolerance)
            {
                return normalsInTheSameDirection ? EnumMaterialSides.Stbd : EnumMaterialSides.Port;
            }
            else
            {
                return EnumMaterialSides.Center;
            }
        }

        private static bool AreVectorsInTheSameDirection(OBBEBEX.One.Geometry.Vector3D vector1, OBBEBEX.One.Geometry.Vector3D vector2)
        {
            // An undefined vector counts as agreeing. The dot product must be strictly positive,
            // so perpendicular vectors count as opposite.
            return OBBEBEX.One.Geometry.Vector3D.IsUndefined(vector1)
                || OBBEBEX.One.Geometry.Vector3D.IsUndefined(vector2)
                || OBBEBEX.One.Geometry.Vector3D.DotProduct(vector1, vector2) > 0;
        }

        private bool IsNormalInTheSameDirection(UnboundedGeometry unboundedGeometry, OBBEBEX.One.Geometry.Vector3D modelNormal)
        {
            // Precedence is the first reference plane, then the first 3D plane normal, then a
            // referenced surface. If none decides, the normals count as aligned.
            if (unboundedGeometry.RefPlane?.Count > 0)
            {
                var refPlane = unboundedGeometry.RefPlane.First();

                // A reference plane whose IntersectPlane is not X, Y or Z falls through to the 3D
                // plane check.
                if (refPlane.IntersectPlane == PlaneTypeEnum.X)
                    return AreVectorsInTheSameDirection(modelNormal, OBBEBEX.One.Geometry.Vector3D.UnitX);

                if (refPlane.IntersectPlane == PlaneTypeEnum.Y)
                    return AreVectorsInTheSameDirection(modelNormal, OBBEBEX.One.Geometry.Vector3D.UnitY);

                if (refPlane.IntersectPlane == PlaneTypeEnum.Z)
                    return AreVectorsInTheSameDirection(modelNormal, OBBEBEX.One.Geometry.Vector3D.UnitZ);
            }

            if (unboundedGeometry.Plane3D?.Count > 0)
            {
                return AreVectorsInTheSameDirection(modelNormal, unboundedGeometry.Plane3D.First().Normal);
            }

            if (unboundedGeometry.HasReferenceSurface() && Vessel.ReferenceSurfaces != null)
            {
                // A new provider is built on each call; it resolves the surface reference against
                // the vessel's reference surfaces.
                var surfaceProvider = new ReferencedSurfaceProvider(Vessel.ReferenceSurfaces, DexConverterFactory, Model);
                string groupId;
                var refGeometry = surfaceProvider.GetFromReferenceSurfaces(unboundedGeometry.SurfaceRef, out groupId);

                if (refGeometry != null)
                {
                    // The resolved geometry is checked by the same rules, recursively.
                    return IsNormalInTheSameDirection(refGeometry, modelNormal);
                }
            }

            // When no orientation source decides, the normals are treated as pointing the same
            // way.
            return true;
        }
    }
}
