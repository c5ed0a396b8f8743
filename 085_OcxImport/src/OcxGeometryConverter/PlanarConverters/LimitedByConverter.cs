/*
 * Turns an OCX panel's limit definitions into limits on a surface object concept. PreConvert runs
 * first: it validates the panel, corrects plate-limit GUID references, closes gaps in free-edge
 * curves for older schemas, and creates the concept with an owner-limits definition. Convert then
 * fills that definition, either from the panel's outer contour in shortcut cases or from each
 * limiting object of LimitedBy and AdditionalLimitedBy. Converted limits are recorded by UniqueId
 * and by GuidRef in two lookup maps. Convert relies on the concept and Definition set by
 * PreConvert, so PreConvert must be called first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxImport.ExtensionMethods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.Tools;
using OcxImport.Tools;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Model;
using GALDALOR.Commons.SurfaceGeometry.Services;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using Plate = OcxConceptModel.OcxConceptModel.Plate;

namespace OcxImport.OcxGeometryConverter.PlanarConverters
{
    /// <summary>
    /// Converter for one panel. It holds the panel, its owner surface and an optional override
    /// model, and builds the panel's surface object concept with its limits.
    /// </summary>
    public class LimitedByConverter : DexConverterBase
    {
        /// <summary>
        /// The OCX panel whose LimitedBy, AdditionalLimitedBy, outer contour and plates are read
        /// and, for plate limit pointers, changed.
        /// </summary>
        OcxConceptModel.OcxConceptModel.Panel ConceptPanel { get; }
        /// <summary>
        /// Surface set as owner of the limits definition; it comes from the constructor.
        /// </summary>
        SurfaceConceptBase Owner { get; }
        /// <summary>
        /// When set, the concept and the curve and limiting-object converters are created against
        /// this model instead of Model.
        /// </summary>
        public GeometryPartConceptModel OverrideModel { get; private set; }
        /// <summary>
        /// Filled by ConvertLimit, keyed by the limiting object's UniqueId and holding the limit
        /// name and bounds. The shortcut outer-contour path adds nothing here.
        /// </summary>
        public Dictionary<string, LimitData> LimitsMap { get; } = new Dictionary<string, LimitData>();
        /// <summary>
        /// Same content as LimitsMap, keyed by the GuidRef string. It only gets an entry when that
        /// string parses as a Guid.
        /// </summary>
        public Dictionary<string, LimitData> LimitsMapWithGuids { get; } = new Dictionary<string, LimitData>();
        /// <summary>
        /// Created in PreConvert; Convert adds every surface limit to it.
        /// </summary>
        private OwnerLimitsSurfaceObjectDefinition Definition { get; set; }

        /// <summary>
        /// Result of PreConvert; Convert adds limits to it and may build its geometry.
        /// </summary>
        public SurfaceObjectConcept SurfaceObjectConcept { get; private set; }

        /// <summary>
        /// Create the surface object concept with a given surface name
        /// </summary>
        private SurfaceObjectConcept CreateSurfaceObjectConcept(string surfaceName)
        {
            // Creates the concept in the override model when one is given, so it lives in the same
            // model as the converters GetLimits uses.
            return OverrideModel != null ?
                    OverrideModel.CreateSurfaceObjectConcept(surfaceName) : 
                    Model.CreateSurfaceObjectConcept(surfaceName);
        }

        /// <summary>
        /// Builds the empty concept for the panel and returns it. Limits are added later by
        /// Convert.
        /// </summary>
        public SurfaceConceptBase PreConvert(string surfaceName)
        {
            Validate();
            // Runs before gap closing and before any limit is read, so plate pointers already
            // carry the panel curves' GUIDs.
            UpdateGuidRefsOnPlateLimits();
            
            // Gap closing applies only to schema versions numerically below 2.99999.
            if (Vessel.SchemaVersionAsNumber < 2.99999)
            {
                CloseGaps();
            }

            SurfaceObjectConcept = CreateSurfaceObjectConcept(surfaceName);
            // The outer contour is taken from the override model when one is set, matching where
            // the concept was created.
            SurfaceObjectConcept.OuterContour = GetOuterContour(ConceptPanel, OverrideModel);
            // Definition must be assigned here because Convert writes every limit through it.
            Definition = new OwnerLimitsSurfaceObjectDefinition();
            SurfaceObjectConcept.Definition = Definition;
            Definition.Owner = Owner;
            // The expected bounding box is set only when the panel has an outer contour to derive
            // it from.
            if (ConceptPanel.HasOuterContour())
            {
                SurfaceObjectConcept.ExpectedBoundingBox =
                    ConceptPanel.GetBoundingBoxFromOuterContour(DexConverterFactory);
            }

            SurfaceObjectConcept.SetProperties();

            // Copies the concept's names onto its Surface after SetProperties has run.
            SurfaceObjectConcept.Surface.ParentConceptScriptableName = SurfaceObjectConcept.ScriptableName;
            SurfaceObjectConcept.Surface.ParentConceptName = SurfaceObjectConcept.Name;

            return SurfaceObjectConcept;
        }

        /// <summary>
        /// Adds the panel's limits to the concept created by PreConvert. When update is true it
        /// builds the geometry. When modelPanel is given it stores the names of all surface-type
        /// limits, including limits that ConvertLimit later skipped.
        /// </summary>
        public void Convert(bool update = false, GALDALOR.Commons.StructuralModel.Model.Panel modelPanel = null)
        {
            Validate();
            // The GUID update repeats PreConvert's, but pointers fixed there no longer differ in
            // GuidRef, so they are left unchanged.
            UpdateGuidRefsOnPlateLimits();
            // Fills in seam references missing on plate limits before the limits are converted.
            UpdateMissingIdsOnPlateLimits();

            // Shortcut: each curve of the global-coordinate outer contour becomes a free-edge
            // limit, and LimitingObjects are not converted. Neither LimitsMap nor the limit
            // surface names get filled on this path.
            if (UseOuterContourAsLimit())
            {
                // this is basically a shortcut in case this panel instance is limited by its outer contour
                // create limits using outer contour and return
                foreach (var curve in CreateFreeEdgeLimitsFromOuterContour())
                {
                    Definition.CreateSurfaceLimit(curve.Curve);
                }

                // BuildGeometry receives the service cast with as, so a service of another type
                // arrives as null.
                if (update)
                    SurfaceObjectConcept.BuildGeometry(GeometryService as GeometryAsyncService);

                return;
            }

            // Materialized once, because the array is walked for conversion and again for the
            // surface names.
            var limits = GetLimits().ToArray();
            var hasFreeEdgeLimit = false;

            foreach (var limitsWithIdAndGuids in limits)
            {
                var limit = limitsWithIdAndGuids.Item1;
                var limitId = limitsWithIdAndGuids.Item2;

                // The free-edge flag is passed through each call; after the first curve limit it
                // stays true.
                hasFreeEdgeLimit = ConvertLimit(limit, hasFreeEdgeLimit, limitsWithIdAndGuids);
            }

            // Set limit surface names
            if (modelPanel != null)
                modelPanel.OcxGeometryContainer.LimitSurfaceNames = limits.Select(x => x.Item1).Where(x => null != x.Surface).Select(x => x.Surface.Name).ToList();

            if (update)
                SurfaceObjectConcept.BuildGeometry(GeometryService as GeometryAsyncService);
        }

        /// <summary>
        /// Turns one limit datum into a SurfaceLimitConcept, choosing by kind in this order:
        /// surface, then curve, then coordinate. It throws if none is set, and logs and skips the
        /// limit if a surface cannot be referenced. It records the result in the two maps and
        /// returns the free-edge flag, set to true for curve limits.
        /// </summary>
        private bool ConvertLimit(SurfaceObjectLimitData limit, bool hasFreeEdgeLimit, Tuple<SurfaceObjectLimitData, string, string> limitWithIdAndGuids)
        {
            SurfaceLimitConcept limitConcept;
            // In each branch, ContourBounds take precedence over BoundingBox, and with neither the
            // limit is created unbounded.
            if (limit.Surface != null)
            {
                var surface = GetLimitSurface(limit);
                var concept = surface as SurfaceObjectConcept;

                // A surface that is not a SurfaceObjectConcept is always used directly. A surface
                // object concept is used only if this concept may reference it.
                if (concept == null || SurfaceObjectConcept.CanReference(surface))
                {
                    limitConcept = limit.ContourBounds != null ?
                        Definition.CreateSurfaceLimit(
                            surface,
                            limit.Restriction,
                            limit.Plane,
                            new BoundingPoints(limit.ContourBounds.ContourStart, limit.ContourBounds.ContourEnd)
                            ) :
                        limit.BoundingBox != null ?
                            Definition.CreateSurfaceLimit(
                                surface,
                                limit.Restriction,
                                limit.Plane,
                                new GALDALOR.Commons.SurfaceGeometry.BoundingBox(new List<Point3D> { limit.BoundingBox.Min, limit.BoundingBox.Max })
                            ) :
                            Definition.CreateSurfaceLimit(surface, limit.Restriction, limit.Plane);
                }
                else if (SurfaceObjectConcept.CanReference(concept.GetOwner()))
                {
                    // Otherwise the limiting concept's owner is tried instead, with the same
                    // bounds choice.
                    limitConcept = limit.ContourBounds != null ?
                        Definition.CreateSurfaceLimit(
                            concept.GetOwner(),
                            limit.Restriction,
                            limit.Plane,
                            new BoundingPoints(limit.ContourBounds.ContourStart, limit.ContourBounds.ContourEnd)) :
                        limit.BoundingBox != null ?
                            Definition.CreateSurfaceLimit(
                                concept.GetOwner(),
                                limit.Restriction,
                                limit.Plane,
                                new GALDALOR.Commons.SurfaceGeometry.BoundingBox(new List<Point3D> { limit.BoundingBox.Min, limit.BoundingBox.Max })) :
                            Definition.CreateSurfaceLimit(
                                concept.GetOwner(),
                                limit.Restriction,
                                limit.Plane);
                }
                else
                {
                    // Neither the surface nor its owner can be referenced; this limit is reported
                    // and skipped below.
                    limitConcept = null;
                }
            }
            else if (limit.Curve != null)
            {
                // Curve limits take no bounds argument and mark the panel as having a free edge.
                limitConcept = Definition.CreateSurfaceLimit(limit.Curve, limit.Restriction, limit.Plane);
                hasFreeEdgeLimit = true;
            }
            else if (limit.Coordinate != null)
            {
                // A bare coordinate is wrapped as a length parameter, for example a plane position
                // along an axis.
                limitConcept = limit.ContourBounds != null ?
                    Definition.CreateSurfaceLimit(
                        new LengthParameter(limit.Coordinate),
                        limit.Restriction,
                        limit.Plane,
                        new BoundingPoints(limit.ContourBounds.ContourStart, limit.ContourBounds.ContourEnd)) :
                    limit.BoundingBox != null ?
                        Definition.CreateSurfaceLimit(
                            new LengthParameter(limit.Coordinate),
                            limit.Restriction,
                            limit.Plane,
                            new GALDALOR.Commons.SurfaceGeometry.BoundingBox(new List<Point3D> { limit.BoundingBox.Min, limit.BoundingBox.Max })) :
                        Definition.CreateSurfaceLimit(new LengthParameter(limit.Coordinate), limit.Restriction, limit.Plane);
            }
            else
            {
                // A limit with no surface, curve or coordinate aborts the whole conversion instead
                // of being skipped.
                throw new ArgumentException("Error: SurfaceObject does not have valid Surface, Curve or Coordinate.");
            }

            // A skipped limit gets no external reference or map entries, but its surface name
            // still appears in LimitSurfaceNames.
            if (limitConcept == null)
            {
                OcxLogger.LogError("Error while importing limit (id = " + limitWithIdAndGuids.Item2 + ") of panel " + ConceptPanel.EntityObjectInfo() + " The limit is skipped.");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.SurfaceObjectDefinitionError, Model, ConceptPanel, "Error while importing limit, the limit is skipped");
                return hasFreeEdgeLimit;
            }

            // Bounds are assigned to the concept even when they were already passed to
            // CreateSurfaceLimit.
            SetLimitBoundingBox(limit.BoundingBox, limitConcept);
            SetLimitContourBounds(limit.ContourBounds, limitConcept);
            limitConcept.LimitGroupId = limit.LimitGroupId;

            // Offset applies only to surface limits, and only with a defined direction and a
            // non-zero offset.
            if (limit.Surface != null && !Vector3D.IsUndefined(limit.OffsetDirection) && limit.Offset != 0)
            {
                limitConcept.Offset = new LengthParameter(limit.Offset);
                limitConcept.OffsetDirection = limit.OffsetDirection;
            }

            // Item3 is the limiting object's GuidRef. A text such as "abc" fails to parse and
            // leaves GuidID null, while ID still takes the UniqueId.
            Guid? idGuid = Guid.TryParse(limitWithIdAndGuids.Item3, out var parsedGuid) ? parsedGuid : (Guid?)null;
            var idId = limitWithIdAndGuids.Item2;
            limitConcept.ExternalReference = new ExternalReference() { GuidID = idGuid, ID = idId };

            // The first limit with a given UniqueId wins; later duplicates and limits without a
            // UniqueId are skipped rather than thrown.
            if (limitWithIdAndGuids.Item2 != null && !LimitsMap.ContainsKey(limitWithIdAndGuids.Item2))
            {
                // The first limit with a given UniqueId wins. Later duplicates and limits without
                // a UniqueId are left out silently.
                LimitsMap.Add(limitWithIdAndGuids.Item2, new LimitData(limitConcept.GetLimitName(), limit.BoundingBox, limit.ContourBounds));
            }

            // Keyed by the raw GuidRef text, so GUID strings differing only in letter case make
            // separate keys.
            if (idGuid != null && !LimitsMapWithGuids.ContainsKey(limitWithIdAndGuids.Item3))
            {
                LimitsMapWithGuids.Add(limitWithIdAndGuids.Item3, new LimitData(limitConcept.GetLimitName(), limit.BoundingBox, limit.ContourBounds));
            }

            return hasFreeEdgeLimit;
        }

        /// <summary>
        /// Copies the OCX box corners onto the limit; a null box leaves the limit's box unchanged.
        /// </summary>
        private static void SetLimitBoundingBox(OcxConceptModel.OcxConceptModel.BoundingBox boundingBox, SurfaceLimitConcept limitConcept)
        {
            if (boundingBox == null)
            {
                return;
            }
            limitConcept.BoundingBox = new GALDALOR.Commons.SurfaceGeometry.BoundingBox()
            {
                MaxPoint = boundingBox.Max,
                MinPoint = boundingBox.Min
            };
        }

        /// <summary>
        /// Copies contour start and end points onto the limit; null bounds leave it unchanged.
        /// </summary>
        private static void SetLimitContourBounds(ContourBounds contourBounds, SurfaceLimitConcept limitConcept)
        {
            if (contourBounds == null)
            {
                return;
            }
            limitConcept.BoundingPoints = new BoundingPoints()
            {
                StartPoint = contourBounds.ContourStart,
                EndPoint = contourBounds.ContourEnd
            };
        }

        /// <summary>
        /// Looks up a limiting object of the main LimitedBy by UniqueId and returns its box. If
        /// none matches, it reports a warning and returns null.
        /// </summary>
        private OcxConceptModel.OcxConceptModel.BoundingBox GetBoundingBox(string id)
        {
            // Only the main LimitedBy is searched; AdditionalLimitedBy groups are not.
            var  limitingObject = ConceptPanel.LimitedBy?.LimitingObjects?.FirstOrDefault(x => x.UniqueId == id);
            OcxConceptModel.OcxConceptModel.BoundingBox boundingBox = null;

            if (limitingObject != null)
            {
                boundingBox = limitingObject.GetBoundingBox();
            }
            else
            {
                OcxLogger.LogWarning($"Cannot find limitingObject of id {id}. BoundingBox may not be set correctly for the limit.");
                Tools.ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.PanelLimitationNotfound, Model, ConceptPanel, "Cannot find limiting object for panel. Limit BoundingBox may not be correct");
            }

            return boundingBox;
        }

        /// <summary>
        /// Decides whether the outer contour replaces the limiting objects. It never does without
        /// an outer contour. Every case also requires exactly one plate: small plating function
        /// types, an area below the threshold, or a stiffener limit while stiffener limits are
        /// disabled.
        /// </summary>
        private bool UseOuterContourAsLimit()
        {
            if (!ConceptPanel.HasOuterContour())
            {
                return false;
            }

            // Small plating is checked before area, so such panels are logged with the
            // function-type reason even when they are also small.
            if (IsSinglePlatePanel() && UseOuterContourForSmallPlating(ConceptPanel))
            {
                OcxLogger.LogInfo($"Outer contour is used for creating geometry of panel {ConceptPanel.DescriptionInfo()} because the panel has function type of lug, gusset or shedder", true, true);
                return true;
            }

            // If the area cannot be computed, this rule does not apply. It is not treated as
            // small.
            if (IsSinglePlatePanel() &&
                ImportOptions.UseOuterContourForSmallPanels &&
                PanelAreaProvider.TryToGetArea(ConceptPanel, Vessel, out var area) &&
                area < ImportOptions.PanelAreaThreshold)
            {
                OcxLogger.LogInfo($"Outer contour is used for creating geometry of panel {ConceptPanel.DescriptionInfo()} " +
                    $"because the panel has area below the threshold of {ImportOptions.PanelAreaThreshold}", true, true);
                return true;
            }
            // A single stiffener reference among the limiting objects is enough to switch the
            // whole panel to its outer contour.
            foreach (var limitedBy in ConceptPanel.LimitedBy?.LimitingObjects ?? new List<LimitingObject>())
            {
                if (limitedBy.IsStiffenerRef() && !ImportOptions.UseStiffenerLimit && IsSinglePlatePanel())
                {
                    OcxLogger.LogInfo($"Outer contour is used as the limit for panel {ConceptPanel.DescriptionInfo()} because the import option 'Replace stiffener limit by outer contour' is active.", true, true);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true for gusset, lug or shedder plating when the import option is on. The
        /// panel's own function type is checked first, then the first plate's.
        /// </summary>
        private static bool UseOuterContourForSmallPlating(OcxConceptModel.OcxConceptModel.Panel panel)
        {
            if (!ImportOptions.UseOuterContourForSmallPlating || panel == null)
            {
                return false;
            }

            var functionType = panel.FunctionType?.EnumValue;
            if (functionType != null && IsSmallPlating((FunctionTypeEnum)functionType))
            {
                return true;
            }

            // The plate fallback is tried only when the panel's type is missing or not small
            // plating; plates after the first are ignored.
            if (panel.Plates?.FirstOrDefault()?.FunctionType?.EnumValue is FunctionTypeEnum plateFunctionType)
            {
                if (IsSmallPlating(plateFunctionType))
                {
                    return true;
                }
            }

            return false;
        }

        private static bool IsSmallPlating(FunctionTypeEnum plateFunctionType)
        {
            return (plateFunctionType == FunctionTypeEnum.ePLATING__Gusset ||
                    plateFunctionType == FunctionTypeEnum.ePLATING__Lug ||
                    plateFunctionType == FunctionTypeEnum.ePLATING__Shedder);
        }

        /// <summary>
        /// True only for exactly one plate; a null plate list counts as not single.
        /// </summary>
        private bool IsSinglePlatePanel()
        {
            return ConceptPanel.Plates != null && ConceptPanel.Plates.Count == 1;
        }

        /// <summary>
        /// Converts the outer contour to global-coordinate curves, one free-edge limit datum per
        /// curve. It returns null without an outer contour, a case the caller's check in
        /// UseOuterContourAsLimit already excludes.
        /// </summary>
        private IEnumerable<SurfaceObjectLimitData> CreateFreeEdgeLimitsFromOuterContour()
        {
            if (!ConceptPanel.HasOuterContour())
            {
                return null;
            }
            OcxCurvesConverter curvesConverter = OverrideModel == null ?
                DexConverterFactory.Create<OcxCurvesConverter>() : 
                DexConverterFactory.Create<OcxCurvesConverter>(OverrideModel);

            // The Select is lazy; the datum objects are created as Convert iterates.
            return curvesConverter
                .ConvertToGlobalCoords(ConceptPanel.OuterContour)
                .Select(c => new SurfaceObjectLimitData(c));
        }

        private static SurfaceConceptBase GetLimitSurface(SurfaceObjectLimitData limit)
        {
            return limit.Surface;
        }

        /// <summary>
        /// Collects limit data from LimitedBy followed by AdditionalLimitedBy. Each datum is paired
        /// with the UniqueId and GuidRef of the limiting object at the same position. Without
        /// LimitedBy it returns an empty list, even if additional limits exist.
        /// </summary>
        private IEnumerable<Tuple<SurfaceObjectLimitData, string, string>> GetLimits()
        {
            if (ConceptPanel.LimitedBy == null)
            {
                return new List<Tuple<SurfaceObjectLimitData, string, string>>();
            }

            var result = new List<Tuple<SurfaceObjectLimitData, string, string>>();
            // The main LimitedBy is always first, so its limits get group id 0.
            var limits = new List<LimitedBy> { ConceptPanel.LimitedBy };

            if (ConceptPanel.AdditionalLimitedBy != null) limits.AddRange(ConceptPanel.AdditionalLimitedBy);
            foreach (var limit in limits)
            {
                List<SurfaceObjectLimitData> limitsDataList = OverrideModel == null ?
                    DexConverterFactory.Create<LimitingObjectConverter>(limit).Convert() :
                    DexConverterFactory.Create<LimitingObjectConverter>(limit, OverrideModel).Convert();

                // Group id is the position in this list. For example, a main LimitedBy plus two
                // additional ones gives ids 0, 1 and 2.
                var limitGroupId = limits.IndexOf(limit);
                foreach (var limitData in limitsDataList)
                {
                    limitData.LimitGroupId = limitGroupId;
                }

                // Pairing is by position, and Zip stops at the shorter sequence. If the converter
                // returns fewer data than there are limiting objects, the extra objects get no
                // limit, and the reverse also holds.
                result.AddRange(limitsDataList.Zip<SurfaceObjectLimitData, LimitingObject, Tuple<SurfaceObjectLimitData, string, string>>(limit.LimitingObjects,
                    (x, y) => new Tuple<SurfaceObjectLimitData, string, string>(x, y.UniqueId, y.GuidRef)));
            }

            return result;
        }

        /// <summary>
        /// found reported errors tagged as "ConversionError:Gap detected for SurfaceObject."
        ///
        /// in NX, user depends on gap tolerance for limit data to make sense (successfully be converted to hull)
        /// other applications generally reports errors if there were discrepanices between defined data and generated data, but they do not do any corrections
        /// </summary>
        private void CloseGaps()
        {
            // The gap-closing steps below run only when the vessel tolerance exceeds the hull
            // maximum tolerance.
            if (Vessel.DistanceToleranceInMeter <= CompositeCurveSegmentSorter.NauticusHullMaxTolerance)
            {
                // no need to close gap. tolerance is eather too small or is removed
                return;
            }

            var limitingObjects = ConceptPanel.LimitedBy?.LimitingObjects;
            if (limitingObjects == null)
            {
                return;
            }

            // Gaps are closed only when every limiting object is a free-edge curve; a single other
            // reference skips the panel.
            if (limitingObjects.Any(x => !x.IsFreeEdgeCurve3DRef()))
            {
                // the geometry is refer to plate
                // skip
                return;
            }

            // The panel's free-edge curves are combined into one composite curve so the sorter can
            // treat them as connected segments.
            var curves = limitingObjects.Select(x => x.FreeEdgeCurve3D).Where(x => x != null).ToList();

            var cc3D = new OcxCurve() { Segments = curves };
            // The final true argument asks the sorter to close gaps while sorting, using the
            // vessel distance tolerance.
            var sorter = new CompositeCurveSegmentSorter(
                DexConverterFactory,
                cc3D,
                Vessel.DistanceToleranceInMeter,
                OcxLogger,
                true); // sort segment will close the gap
            sorter.Sort();
        }

        /// <summary>
        /// Converter without an override model; concepts and sub-converters use Model.
        /// </summary>
        public LimitedByConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory factory, OcxConceptModel.OcxConceptModel.Panel conceptPanel, SurfaceConceptBase ownerSurface) :
            base(model, geometryService, vessel, factory)
        {
            ConceptPanel = conceptPanel;
            Owner = ownerSurface;
        }
        /// <summary>
        /// Same as the other constructor, but concepts and sub-converters are created in
        /// overrideModel.
        /// </summary>
        public LimitedByConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory factory, OcxConceptModel.OcxConceptModel.Panel conceptPanel, SurfaceConceptBase ownerSurface, GeometryPartConceptModel overrideModel) :
            base(model, geometryService, vessel, factory)
        {
            ConceptPanel = conceptPanel;
            Owner = ownerSurface;
            OverrideModel = overrideModel;
        }

        /// <summary>
        /// Throws for a missing panel or unbounded geometry. A missing LimitedBy is only reported,
        /// and GetLimits then yields no limits.
        /// </summary>
        protected override void Validate()
        {
            if (ConceptPanel == null) throw new ArgumentException("SurfaceObjectConverter set with Invalid data: ConceptPanel cannot be null.");
            if (ConceptPanel.LimitedBy == null)
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.SurfaceObjectDefinitionError, Model, ConceptPanel, "Panel has no limits");
            if (ConceptPanel.UnboundedGeometry == null) throw new ArgumentException("SurfaceObjectConverter set with Invalid data: UnboundedPanelGeometry cannot be null.");
        }


        /// <summary>
        /// For panels with several plates, copies the GuidRef of the matching panel free-edge curve
        /// into each plate limit pointer. Any exception is logged as a warning so the conversion
        /// goes on.
        /// </summary>
        private void UpdateGuidRefsOnPlateLimits()
        {
            try
            {
                // Single-plate panels are skipped here, while UpdateMissingIdsOnPlateLimits still
                // handles them.
                if (ConceptPanel?.Plates == null || ConceptPanel.Plates.Count == 1 || ConceptPanel.LimitedBy?.LimitingObjects == null)
                {
                    return;
                }

                // Plate limiting objects without an item pointer are dropped here.
                var plateLimits = GetPlateLimits(ConceptPanel.Plates).Where(x => x != null).ToArray();
                var panelFreeEdgeCurves = ConceptPanel.LimitedBy.LimitingObjects
                    .Select(x => x.FreeEdgeCurve3D).Where(x => x != null).ToArray();

                foreach (var plateOcxItemPtr in plateLimits)
                {
                    UpdatePlateOcxItemPtrLimitGuidRef(panelFreeEdgeCurves, plateOcxItemPtr);
                }
            }
            catch (Exception exc)
            {
                // Pointers updated before the exception keep their new GuidRef.
                OcxLogger.LogWarning($"Error when updating guids on plates of panel {ConceptPanel.DescriptionInfo()}. Exception: {exc}");
                Tools.ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.OtherWarning, Model, ConceptPanel, "Error when updating guids on plates of panel");
            }
        }

        /// <summary>
        /// For plate limits that point to a seam but have no valid Id, sets LocalRef to the Id of
        /// the first panel seam the pointer refers to. Pointers with no matching seam are left as
        /// they are.
        /// </summary>
        private void UpdateMissingIdsOnPlateLimits()
        {
            if (ConceptPanel?.Plates == null || ConceptPanel?.Seams == null)
            {
                return;
            }

            // Only seam-type pointers lacking a valid Id are selected.
            var missingIdPlateLimits = GetPlateLimits(ConceptPanel.Plates)
                .Where(x => x != null && x.RefType == RefType.eocx_Seam && !StringHelper.IsValid(x.Id))
                .ToArray();

            for (var index = 0; index < missingIdPlateLimits.Length; index++)
            {
                var limit = missingIdPlateLimits[index];

                var seam = ConceptPanel.Seams.FirstOrDefault(x => limit.IsPointerTo(x));
                if (seam != null)
                {
                    limit.LocalRef = seam.Id;
                }
            }
        }

        /// <summary>
        /// Flattens the item pointers of all limiting objects of all plates. Null plates and lists
        /// are tolerated, but the pointers may be null.
        /// </summary>
        private static IEnumerable<OcxItemPtr> GetPlateLimits(IEnumerable<Plate> plates)
        {
            return plates
                .SelectMany(x => x?.LimitedBy?.LimitingObjects ?? new List<LimitingObject>())
                .Where(x => x != null)
                .Select(x => x.OcxItemPtr)
                .ToList();
        }

        /// <summary>
        /// A pointer is updated only when its LocalRef equals a curve Id and both GUIDs are valid
        /// but differ, ignoring letter case. The first such curve supplies the new GuidRef.
        /// </summary>
        private static void UpdatePlateOcxItemPtrLimitGuidRef(IEnumerable<OcxCurve> panelFreeEdgeCurves, EntityRefBase plateOcxItemPtr)
        {
            var panelLimit =
                panelFreeEdgeCurves.FirstOrDefault(x =>
                    StringHelper.AreValidAndEqual(plateOcxItemPtr.LocalRef, x.Id) &&
                    StringHelper.AreValidAndNotEqualCaseInsensitive(plateOcxItemPtr.GuidRef, x.GuidRef));
            if (panelLimit != null)
            {
                // Once written, the GUIDs match, so a repeated call leaves this pointer alone.
                plateOcxItemPtr.GuidRef = panelLimit.GuidRef;
            }
        }
    }
}
