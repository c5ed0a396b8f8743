/*
 * Builds the list of limits that bound a surface of the structural model from the limiting objects
 * of an OCX element. Convert walks the limiting objects in order and handles each by kind: a grid
 * reference becomes a coordinate on an axis plane, and a plate is first rewritten as a reference
 * to its owning panel. Panels and surfaces resolve to existing surface concepts, and free edge
 * curves become curve limits. A stiffener is replaced by generated plane or combined surfaces,
 * which are cached in a static map shared by every instance. When OverrideModel is set, it
 * replaces Model for the surface lookup and for curve conversion, while panel lookup and the
 * generated stiffener geometry still use Model.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceConcepts.Commands;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxImport.ExtensionMethods;
using OcxImport.Interfaces;
using OcxImport.Tools;
using SurfaceGeometryConcepts;
using Panel = GALDALOR.Commons.StructuralModel.Model.Panel;
using StructuralPart = GALDALOR.Commons.StructuralModelConcept.StructuralPart;
using Vessel = OcxConceptModel.OcxConceptModel.Vessel;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxImport.OcxGeometryConverter.Tools;
using Stiffener = OcxConceptModel.OcxConceptModel.Stiffener;
using BoundingBox = OcxConceptModel.OcxConceptModel.BoundingBox;

namespace OcxImport.OcxGeometryConverter
{
    internal class LimitingObjectConverter : DexConverterBase
    {
        /// <summary>
        /// Source of the limiting objects: Convert returns an empty list when this is null, and
        /// Validate throws.
        /// </summary>
        private LimitedBy LimitedBy { get; }
        /// <summary>
        /// When non-null, replaces Model for the direct surface search and is passed to the curve
        /// converter for free edge curves.
        /// </summary>
        public GeometryPartConceptModel OverrideModel { get; private set; }

        public LimitingObjectConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
            IOcxConverterFactory dexConverterFactory, LimitedBy limitedBy)
            : base(model, geometryService, vessel, dexConverterFactory)
        {
            LimitedBy = limitedBy;
        }

        public LimitingObjectConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
            IOcxConverterFactory dexConverterFactory, LimitedBy limitedBy, GeometryPartConceptModel overrideModel) :
            base(
                model, geometryService, vessel, dexConverterFactory)
        {
            LimitedBy = limitedBy;
            OverrideModel = overrideModel;
        }

        /// <summary>
        /// Wraps a bare list in a new LimitedBy so both input forms share one code path.
        /// </summary>
        public LimitingObjectConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
            IOcxConverterFactory dexConverterFactory, List<LimitingObject> limitingObjects) : this(model,
            geometryService, vessel, dexConverterFactory, new LimitedBy() { LimitingObjects = limitingObjects })
        {
        }

        public LimitingObjectConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
            IOcxConverterFactory dexConverterFactory, List<LimitingObject> limitingObjects,
            GeometryPartConceptModel overrideModel) : this(model,
            geometryService, vessel, dexConverterFactory, new LimitedBy() { LimitingObjects = limitingObjects },
            overrideModel)
        {
        }

        /// <summary>
        /// Static, so a stiffener that limits several elements gets one generated surface, created
        /// in whichever Model was current at its first use; nothing in this class removes entries.
        /// </summary>
        private static readonly Dictionary<Stiffener, SurfaceConceptBase> _stiffenerToDummySurfaceMap =
            new Dictionary<Stiffener, SurfaceConceptBase>();

        /// <summary>
        /// Each limiting object adds zero, one or several entries in input order. A plate with no
        /// owning panel and an edge reinforcement are logged and skipped, and an unmatched kind
        /// adds nothing. A missing panel, surface or stiffener throws DataException.
        /// </summary>
        public List<SurfaceObjectLimitData> Convert()
        {
            GeometryPartConceptModel model = Model;
            if (OverrideModel != null)
            {
                model = OverrideModel;
            }
            var limits = new List<SurfaceObjectLimitData>();
            if (LimitedBy == null)
            {
                return limits;
            }

            foreach (var limit in LimitedBy.LimitingObjects)
            {
                if (limit.ItemType == EnumLimitingObjectType.GridRef)
                {
                    var limitPlane = limit.RefPlane;
                    var intersectPlane = EnumIntersectPlane.None;

                    // A grid plane at constant Y spans X and Z, so Y = 5 yields an XZPlane limit
                    // at 5. A plane kind other than X, Y or Z leaves None.
                    if (limitPlane.IntersectPlane == PlaneTypeEnum.Y)
                    {
                        intersectPlane = EnumIntersectPlane.XZPlane;
                    }
                    else if (limitPlane.IntersectPlane == PlaneTypeEnum.X)
                    {
                        intersectPlane = EnumIntersectPlane.YZPlane;
                    }
                    else if (limitPlane.IntersectPlane == PlaneTypeEnum.Z)
                    {
                        intersectPlane = EnumIntersectPlane.XYPlane;
                    }

                    // An item typed as GridRef that fails this check throws instead of being
                    // skipped.
                    if (limit.IsGridRef())
                    {
                        limits.Add(new SurfaceObjectLimitData(new LengthParameter(limitPlane.GetPositionValue()),
                            GeometryRestrictions.SurfaceDependencyByPosition, intersectPlane, limitPlane.BoundingBox,
                            limitPlane.ContourBounds));
                    }
                    else
                    {
                        throw new ArgumentException("Limit plane ref cannot be null.");
                    }
                }
                else if (limit.IsPanelRef() || limit.IsPlateRef())
                {
                    LimitingObject panelLimit = limit;
                    // GetPanel matches only panel external references, so a plate pointer must
                    // first be redirected to the panel that holds the plate.
                    if (limit.IsPlateRef())
                    {
                        panelLimit = ConvertToPanelLimit(limit);
                        if (panelLimit == null)
                        {
                            continue;
                        }
                    }

                    var panel = GetPanel(panelLimit.OcxItemPtr);
                    // The first surface concept on the panel serves as the limit; a panel without
                    // one throws.
                    var mainSurface = panel.GetSurfaceConceptsOnPanel().FirstOrDefault();
                    if (mainSurface == null)
                    {
                        throw new DataException($"Could not find refSurface for panel {panel.Name}.");
                    }

                    // Offset and direction come from the limiting object after any plate-to-panel
                    // rewrite.
                    var li = new SurfaceObjectLimitData(mainSurface, GeometryRestrictions.SurfaceDependencyByPosition,
                        EnumIntersectPlane.None, panelLimit.OcxItemPtr.BoundingBox,
                        panelLimit.OcxItemPtr.ContourBounds)
                    {
                        Offset = panelLimit.GetOffset(),
                        OffsetDirection = panelLimit.GetOffsetDirection()
                    };
                    limits.Add(li);
                }
                else if (limit.IsFreeEdgeCurve3DRef())
                {
                    var ocxCurves = new List<OcxCurve> { limit.FreeEdgeCurve3D };
                    OcxCurvesConverter ocxCurvesConverter =null;
                    // The converter is built against the override model when one is set, so the
                    // curves land in that model.
                    if (OverrideModel == null)
                    {
                        ocxCurvesConverter = DexConverterFactory.Create<OcxCurvesConverter>();
                    }
                    else
                    {
                        ocxCurvesConverter = DexConverterFactory.Create<OcxCurvesConverter>(OverrideModel);
                    }
                    // Each converted curve becomes its own limit, so one free edge can add several
                    // entries.
                    var curveConcepts = ocxCurvesConverter.ConvertToLocalCoords(ocxCurves);
                    foreach (var curveConcept in curveConcepts)
                    {
                        SetCurveConceptAsLimitObject(curveConcept, limits);
                    }
                }
                else if (limit.IsSurfaceRef())
                {
                    // The model's own surfaces are searched first, then the vessel's reference
                    // surfaces through a provider that is built with the base Model.
                    var surf = model.Surfaces.FirstOrDefault(x => limit.OcxItemPtr.IsPointerTo(x.ExternalReference));
                    if (surf == null)
                    {
                        var refSurfaceProvider = new ReferencedSurfaceProvider(Vessel.ReferenceSurfaces, DexConverterFactory, Model);
                        surf = refSurfaceProvider.GetSurface(limit.OcxItemPtr);
                    }
                    if (surf == null)
                    {
                        throw new DataException($"Could not find RefSurface {ItemInfoFormatter.EntityObjectInfo(limit.OcxItemPtr)}.");
                    }

                    limits.Add(new SurfaceObjectLimitData(surf, GeometryRestrictions.SurfaceDependencyByPosition,
                        EnumIntersectPlane.None, limit.OcxItemPtr.BoundingBox, limit.OcxItemPtr.ContourBounds));
                }
                else if (limit.IsStiffenerRef())
                {
                    // The stiffener is searched across the whole vessel, not only the current
                    // model.
                    var limitingStiffener = OcxVesselDataProvider.GetStiffeners(Vessel).FirstOrDefault(s => limit.OcxItemPtr.IsPointerTo(s));
                    if (limitingStiffener == null)
                    {
                        throw new DataException(
                            $"Could not find stiffener {ItemInfoFormatter.EntityObjectInfo(limit.OcxItemPtr)}.");
                    }
                    // The web, and the flange when it can be built, stand for the stiffener as the
                    // limiting surface.
                    SurfaceConceptBase surface = CreateDummyStiffenerSurface(limit, limitingStiffener);
                    limits.Add(new SurfaceObjectLimitData(surface, GeometryRestrictions.SurfaceDependencyByPosition,
                        EnumIntersectPlane.None, limit.OcxItemPtr.BoundingBox, limit.OcxItemPtr.ContourBounds));
                }
                else if (limit.IsEdgeReinforcementRef())
                {
                    // No entry is added, and the loop continues with the next limiting object.
                    OcxLogger.LogError($"Limiting by EdgeReinforcement is not supported.");
                }
            }

            return limits;
        }

        /// <summary>
        /// Finds the vessel panel whose plates include the referenced plate, skipping null panels
        /// and panels with no plates. The result is a copy of the pointer, retargeted to that
        /// panel, that keeps the plate's extent as its bounding box. It returns null when no panel
        /// matches, and Convert then skips the limit.
        /// </summary>
        private LimitingObject ConvertToPanelLimit(LimitingObject limit)
        {
            var panel = Vessel.Panels.FirstOrDefault(x =>
                x?.Plates != null && x.Plates.Any(plate => limit.OcxItemPtr.IsPointerTo(plate)));
            if (panel == null)
            {
                OcxLogger.LogError(
                    $"Cannot convert plate limit ({ItemInfoFormatter.DescriptionInfo(limit.OcxItemPtr)}) to a panel: cannot find the panel.");
                {
                    ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                        EnumImportWarningCategory.InconsistentModelFound,
                        Model,
                        limit,
                        "Cannot convert plate limit, no panel found");
                }
                return null;
            }

            // Computed from the plate pointer before the copy is retargeted to the panel.
            BoundingBox bb = GetBoundingBox(panel, limit.OcxItemPtr);
            OcxItemPtr newPtr = limit.OcxItemPtr.CopyTo();
            newPtr.RefType = RefType.eocx_Panel;
            newPtr.GuidRef = panel.GuidRef;
            newPtr.LocalRef = panel.Id;
            newPtr.BoundingBox = bb;

            // Only the item type and pointer are set on the new object.
            return new LimitingObject { ItemType = EnumLimitingObjectType.OcxItemPtr, OcxItemPtr = newPtr };
        }

        /// <summary>
        /// The box of the referenced plate's outer contour in world coordinates, or of the panel's
        /// outer contour when the plate has none.
        /// </summary>
        private BoundingBox GetBoundingBox(OcxConceptModel.OcxConceptModel.Panel panel, OcxItemPtr platePtr)
        {
            // Cannot fail to match when called from ConvertToPanelLimit, because that method
            // selected the panel by this same test.
            var plate = panel.Plates.First(x => platePtr.IsPointerTo(x));
            // A plate whose outer contour is null or empty falls back to the panel contour.
            var contour = plate.OuterContour?.Count > 0 ? plate.OuterContour : panel.OuterContour;
            // The box is the per-axis minimum and maximum over all contour points, e.g. points
            // (0,0,0), (2,1,0) and (1,3,4) give Min (0,0,0) and Max (2,3,4); a contour that yields
            // no points makes Min throw InvalidOperationException.
            var points = contour.SelectMany(c => DexConverterFactory.Create<OcxCurveConverter.OcxCurveConverter>(c).ConvertToPointsInWorldCoord()).ToList();
            return new BoundingBox
            {
                Min = new Point3D(points.Min(p => p.X), points.Min(p => p.Y), points.Min(p => p.Z)),
                Max = new Point3D(points.Max(p => p.X), points.Max(p => p.Y), points.Max(p => p.Z))
            };
        }

        /// <summary>
        /// Returns the cached surface for a stiffener already seen. Otherwise it requires a web
        /// plane, then builds the flange from explicit flange contours or, failing that, from a
        /// flange plane, and combines it with the web. If neither flange source exists, the web
        /// plane alone is used with a warning and a diagnostic. The result is cached before it is
        /// returned.
        /// </summary>
        private SurfaceConceptBase CreateDummyStiffenerSurface(LimitingObject limit, Stiffener limitingStiffener)
        {
            const string webSurfaceName = "StiffenerWebSurface";
            const string flangeSurfaceName = "StiffenerFlangeSurface";

            if (_stiffenerToDummySurfaceMap != null &&
                _stiffenerToDummySurfaceMap.TryGetValue(limitingStiffener, out var createdSurface))
            {
                return createdSurface;
            }

            // Without a web plane no limit surface can be formed, so the import fails here.
            if (!limitingStiffener.IsWebPlane(DexConverterFactory, out var webPlane))
            {
                throw new DataException(
                    $"Could not create limit surface from stiffener {ItemInfoFormatter.EntityObjectInfo(limit.OcxItemPtr)}");
            }

            SurfaceConceptBase ret;
            var webPlaneConcept = CreatePlane(limit, webPlane, webSurfaceName);
            if (limitingStiffener.FlangeContours?.Count > 0)
            {
                // All flange contours are flattened into one curve list, converted to global
                // coordinates, and boxed as objects for the curve-net command.
                var curves = limitingStiffener.FlangeContours.SelectMany(c => c).ToList();
                var curveConcepts = DexConverterFactory.Create<OcxCurvesConverter>()
                    .ConvertToGlobalCoords(curves).Select(c => (object)c).ToArray();

                // The name is suffixed with the pointer Id, e.g. "StiffenerFlangeSurface" followed
                // by that Id.
                var flangeSurface = CreateCurveNetCommand.CreateSurfaceConcept(Model,
                    $"{flangeSurfaceName}{limit.OcxItemPtr.Id}", curveConcepts, false, true);

                flangeSurface.IsReferenceSurface = true;
                ret = CreateFlangeSurface(limit, webPlaneConcept, flangeSurface);
            }
            else
            {
                if (limitingStiffener.IsFlangePlane(DexConverterFactory, Vessel, out var flangePlane))
                {
                    var flangePlaneConcept = CreatePlane(limit, flangePlane, flangeSurfaceName);
                    ret = CreateFlangeSurface(limit, webPlaneConcept, flangePlaneConcept);
                }
                else
                {
                    // Falling back to the web alone still yields a limit, but one without the
                    // flange extent.
                    ret = webPlaneConcept;
                    OcxLogger.LogWarning(
                        $"Could not create limit surface from stiffener flange {ItemInfoFormatter.EntityObjectInfo(limit.OcxItemPtr)}");
                    ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                        EnumImportWarningCategory.MappingDataModel,
                        Model,
                        limitingStiffener,
                        "Could not create limit surface from stiffener flange");
                }
            }

            // The earlier TryGetValue keeps Add from seeing a duplicate key for the same
            // stiffener.
            _stiffenerToDummySurfaceMap?.Add(limitingStiffener, ret);
            SetExternalReference(limitingStiffener, ret, String.Empty);
            return ret;
        }

        /// <summary>
        /// Merges web and flange into one combined reference surface named "StiffenerSurface" plus
        /// the pointer Id, so the limit covers both parts.
        /// </summary>
        private SurfaceConceptBase CreateFlangeSurface(LimitingObject limit, SurfaceConceptBase webSurface,
            SurfaceConceptBase flangeSurface)
        {
            const string flangeSurfaceName = "StiffenerSurface";
            var combinedSurface = CreateCombinedSurfaceCommand.Create(Model, flangeSurfaceName + limit.OcxItemPtr.Id,
                new List<SurfaceConceptBase> { webSurface, flangeSurface }, false, false);
            combinedSurface.IsReferenceSurface = true;
            return combinedSurface;
        }

        /// <summary>
        /// The three points of the tuple define the plane; the concept is named with the given
        /// prefix plus the pointer Id and is marked as a reference surface.
        /// </summary>
        private PlaneObjectConcept CreatePlane(LimitingObject limit,
            Tuple<Point3D, Point3D, Point3D> plane,
            string name)
        {
            var planeConcept = CreatePlaneCommand.CreatePlane(Model, $"{name}{limit.OcxItemPtr.Id}",
                new PointInput(plane.Item1),
                new PointInput(plane.Item2),
                new PointInput(plane.Item3), false);
            planeConcept.IsReferenceSurface = true;
            return planeConcept;
        }

        /// <summary>
        /// A curve limit always uses position dependency and carries no bounding box or contour
        /// bounds.
        /// </summary>
        private static void SetCurveConceptAsLimitObject(CurveConcept curveConcept,
            ICollection<SurfaceObjectLimitData> limitObjects)
        {
            limitObjects.Add(new SurfaceObjectLimitData(curveConcept));
        }

        /// <summary>
        /// Searches the panels of every structural object in Model, never OverrideModel, by
        /// external reference, and throws DataException when none matches.
        /// </summary>
        private Panel GetPanel(EntityRefBase ocxItemPtr)
        {
            var panel = Model.StructuralObjects.SelectMany(x => x.Panels)
                .FirstOrDefault(x => ocxItemPtr.IsPointerTo(x.ExternalReference));
            if (panel != null)
            {
                return panel;
            }

            throw new DataException(
                $"Referenced panel (OcxItemPtr: {ItemInfoFormatter.EntityObjectInfo(ocxItemPtr)}) could not be found in the model.");
        }

        protected override void Validate()
        {
            if (LimitedBy == null)
            {
                throw new ArgumentException("LimitedBy cannot be null.");
            }

            // A null list gives null from ?.Any(), not false, so only a non-null empty list is
            // rejected here.
            if (LimitedBy.LimitingObjects?.Any() == false)
            {
                throw new DataException("Limited by cannot have empty list of limiting objects.");
            }
        }
    }
}
