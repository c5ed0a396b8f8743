/*
 * Turns one structural panel into zero or more OCX panel concepts. Export first looks at the
 * surface concepts on the panel. If any of them is combined, each of its sub-surfaces is copied
 * into the model and given its own panel, and the original panel's scantlings are exploded onto
 * those panels. The split panels are then exported one by one and the copies are deleted
 * afterwards. Otherwise a single OCX panel is built, unless the panel has no surfaces, was already
 * exported, or belongs to a combined parent. Two shared mappings tie the work together:
 * NhPanelToOcxMapping, keyed by scriptable name, prevents re-export, and
 * StiffenerOppositeOfOriginal records for each split stiffener whether its normal flipped.
 */
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModel.Helpers;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Services;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.ProfileLibrary;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxExport.Exporters.GeometryExporters;
using OcxExport.Model;
using OcxImport;
using OcxImport.OcxGeometryConverter.Tools;
using OcxImport.Tools;
using Panel = GALDALOR.Commons.StructuralModel.Model.Panel;
using Stiffener = GALDALOR.Commons.StructuralModel.Model.Stiffener;
using Plate = GALDALOR.Commons.StructuralModel.Model.Plate;

namespace OcxExport.Exporters
{
    /// <summary>
    /// Exports NAUTICUS Hull Panel objects to OCX Panel entities.
    /// 
    /// The exported Panel contains: geometry (outer/inner contours, unbounded geometry), seams, plates,
    /// stiffeners, edge reinforcements, physical properties.
    /// </summary>
    public class OcxPanelExporter : OcxExporterBase<Panel, List<OcxConceptModel.OcxConceptModel.Panel>>
    {
        public OcxPanelExporter(ExportData input) : base(input)
        {
        }

        /// <summary>
        /// Returns a list because a combined panel yields one OCX panel per split sub-surface. An
        /// empty list means nothing was exported for this panel.
        /// </summary>
        protected override List<OcxConceptModel.OcxConceptModel.Panel> Export(Panel panel)
        {
            var surfaces = panel.GetSurfaceConceptsOnPanel();


            var panels = new List<OcxConceptModel.OcxConceptModel.Panel>();

            // The combined check runs before the skip check, so a panel carrying a combined
            // surface always goes through the split path.
            if (ContainsCombinedSurface(surfaces))
            {
                return ExportCombinedPanelGeometryAndProperties(panel);
            }

            if (ShouldSkipExportForSinglePanel(surfaces))
            {
                return panels;
            }

            var ocxPanel = ExportSinglePanelGeometryAndProperties(panel);
            // The single panel is registered under its first surface's scriptable name. The list
            // cannot be empty here, because ShouldSkipExportForSinglePanel returns true for null
            // or empty lists.
            RegisterPanelMapping(surfaces.First().ScriptableName, ocxPanel);
            panels.Add(ocxPanel);

            return panels;
        }


        /// <summary>
        /// A null list gives false, because the null-conditional result compared with true is
        /// false.
        /// </summary>
        private static bool ContainsCombinedSurface(List<SurfaceConceptBase> surfaces) =>
            surfaces?.Any(s => s.IsCombined()) == true;

        /// <summary>
        /// Skips when there are no surfaces at all, when any surface already has an entry in the
        /// panel mapping, or when any surface is a target of a combined surface. Such a surface is
        /// handled through its combined parent instead.
        /// </summary>
        private bool ShouldSkipExportForSinglePanel(List<SurfaceConceptBase> surfaces)
        {
            if (surfaces == null || surfaces.Count == 0)
            {
                return true;
            }

            foreach (SurfaceConceptBase surfaceConcept in surfaces)
            {
                if (IsAlreadyExported(surfaceConcept))
                {
                    return true;
                }

                if (HasParentCombinedSurface(surfaceConcept))
                {
                    return true;
                }
            }

            return false;
        }


        private bool IsAlreadyExported(SurfaceConceptBase surfaceConcept)
        {
            return Mappings.NhPanelToOcxMapping.ContainsKey(surfaceConcept.ScriptableName);
        }

        /// <summary>
        /// True as soon as any surface returned by GetCombinedTargets reports itself as combined.
        /// The sub-surface list from the out parameter is discarded.
        /// </summary>
        private static bool HasParentCombinedSurface(SurfaceConceptBase surfaceConcept)
        {

            foreach (SurfaceConceptBase cSurfaceConceptBase in surfaceConcept.GetCombinedTargets())
            {
                    if (cSurfaceConceptBase.IsCombined(out _))
                    {
                        return true;
                    }
                
            }

            return false;
        }

        /// <summary>
        /// Each combined surface on the panel is handled on its own. Its sub-surfaces are copied,
        /// the original panel's scantlings are exploded onto the copies' panels, and stiffener
        /// directions are reconciled. Each split panel is then exported and registered under the
        /// sub-surface's original scriptable name. Panels added before an exception stay in the
        /// returned list.
        /// </summary>
        private List<OcxConceptModel.OcxConceptModel.Panel> ExportCombinedPanelGeometryAndProperties(Panel panel)
        {
            var panels = new List<OcxConceptModel.OcxConceptModel.Panel>();

            var surfaceConcepts = panel.GetSurfaceConceptsOnPanel();
            if (surfaceConcepts == null || surfaceConcepts.Count == 0)
            {
                return panels;
            }

            foreach (var surfaceConceptBase in surfaceConcepts)
            {
                if (!surfaceConceptBase.IsCombined(out var subSurfaces))
                {
                    continue;
                }

                // Copying, exploding, exporting and cleanup for one combined surface all run
                // inside a single InitializationScope, which is disposed only after the finally
                // block.
                using (new InitializationScope(false, true))
                {
                    var copiedSubSurfaces = new List<SurfaceConceptBase>();
                    try
                    {
                        var explodedPanelsAndOldNames = new List<Tuple<Panel, string>>();

                        // The directions are captured from the original panel before Explode runs,
                        // so the split stiffeners can later be compared with the original
                        // stiffener geometry.
                        var stiffenerDirections = CollectStiffenerDirections(panel);

                        CreateExplodedPanelsForCombinedSurface(subSurfaces, explodedPanelsAndOldNames, copiedSubSurfaces);

                        // Explode is skipped when every sub-surface was already exported, since no
                        // copies were made in that case.
                        if (explodedPanelsAndOldNames.Count > 0)
                        {
                            ExplodeScantlingsHelper.Explode(
                                panel,
                                explodedPanelsAndOldNames.Select(t => t.Item1).ToList());
                        }

                        // If a geometry service exists, this blocks until pending patch meshing
                        // finishes, before the split panels' geometry is read for export.
                        GeometryAsyncService.Service?.WaitForPatchMeshingToFinish();

                        if (panel.StiffenerTopology != null)
                        {
                            // This runs under the same topology condition used when collecting
                            // directions, so stiffenerDirections is empty whenever this is
                            // skipped.
                            PostProcessStiffenerDirections(panel, explodedPanelsAndOldNames, stiffenerDirections);
                        }

                        foreach (var panelAndName in explodedPanelsAndOldNames)
                        {
                            var ocxPanel = ExportSinglePanelGeometryAndProperties(panelAndName.Item1);
                            RegisterPanelMapping(panelAndName.Item2, ocxPanel);
                            panels.Add(ocxPanel);
                        }

                    }
                    catch (Exception ex)
                    {
                        // The exception is logged and not rethrown, so export continues with the
                        // next combined surface.
                        LogService.Error(ex, true, false);
                    }
                    finally
                    {
                        // The copied sub-surfaces are removed from the model only after every
                        // split panel has been exported, since export reads their geometry. If an
                        // exception occurs earlier, they are still removed here.
                        CleanupTemporaryCopiedSurfaces(copiedSubSurfaces);
                    }
                }
            }

            return panels;
        }


        /// <summary>
        /// Each entry holds the original stiffener, its curve points and its normals. The normals
        /// are negated for starboard-side stiffeners so that both sides can be compared on one
        /// convention. For example, a starboard normal of (0,1,0) is stored as (0,-1,0).
        /// </summary>
        private List<Tuple<Stiffener, List<CurvePoint>, List<Vector3D>>> CollectStiffenerDirections(
            Panel panel)
        {
            var directions = new List<Tuple<Stiffener, List<CurvePoint>, List<Vector3D>>>();

            if (panel.StiffenerTopology == null)
            {
                return directions;
            }

            foreach (StiffenerGroup stiffenerGroup in panel.StiffenerGroups)
            {
                foreach (Stiffener stiffener in stiffenerGroup.Stiffeners)
                {
                    List<CurvePoint> points = [];
                    List<Vector3D> tangents = [];
                    List<Vector3D> normals = [];
                    TransverseStiffenerGeometry.GetGeometry(stiffener, points, tangents, normals);

                    if (points.Count == 0)
                    {
                        break;
                    }

                    double normalAdjust = 1.0;
                    if (stiffener.PanelSideValue == PanelSides.Starboard)
                    {
                        normalAdjust = -1;
                    }

                    List<Vector3D> adjustedNormals = [.. normals.Select(n => n * normalAdjust)];

                    directions.Add(
                        new Tuple<Stiffener, List<CurvePoint>, List<Vector3D>>(
                            stiffener, points, adjustedNormals));
                }
            }

            return directions;
        }


        /// <summary>
        /// Split stiffeners are matched by name. Stiffeners on the first exploded panel are
        /// expected to be named with the original name plus " Split0", on the second panel "
        /// Split1", and so on. The counter follows the order in which the exploded panels were
        /// created.
        /// </summary>
        private void PostProcessStiffenerDirections(
            Panel panel,
            List<Tuple<Panel, string>> explodedPanelsAndOldNames,
            List<Tuple<Stiffener, List<CurvePoint>, List<Vector3D>>> stiffenerDirections)
        {
            int counter = 0;
            foreach (var panelAndName in explodedPanelsAndOldNames)
            {
                string splitName = " Split" + (counter++).ToString();

                foreach (StiffenerGroup stiffenerGroup in panelAndName.Item1.StiffenerGroups)
                {
                    foreach (Stiffener stiffener in stiffenerGroup.Stiffeners)
                    {
                        MatchAndUpdateStiffenerDirection(stiffener, splitName, stiffenerDirections);
                    }
                }
            }
        }

        /// <summary>
        /// Only original entries with at least two points whose name plus the split suffix equals
        /// this stiffener's name are considered. The split stiffener's normals are side-adjusted in
        /// the same way as the originals. A negative dot product between the original and new
        /// normals records the split as running opposite to the original.
        /// </summary>
        private void MatchAndUpdateStiffenerDirection(
            Stiffener stiffener,
            string splitName,
            List<Tuple<Stiffener, List<CurvePoint>, List<Vector3D>>> stiffenerDirections)
        {
            foreach (var origStiffenerDirection in stiffenerDirections)
            {
                if (origStiffenerDirection.Item2.Count < 2)
                {
                    continue;
                }

                if (stiffener.Name != origStiffenerDirection.Item1.Name + splitName)
                {
                    continue;
                }

                List<CurvePoint> points = [];
                List<Vector3D> tangents = [];
                List<Vector3D> normals = [];
                TransverseStiffenerGeometry.GetGeometry(stiffener, points, tangents, normals);

                if (points.Count < 2)
                {
                    continue;
                }

                double normalAdjust = stiffener.PanelSideValue == PanelSides.Starboard ? -1 : 1;
                List<Vector3D> newNormals = [.. normals.Select(n => n * normalAdjust)];

                bool oppositeDirection;

                // With exactly two original normals, the first normals are compared directly.
                // Otherwise the original normal at the point nearest the split's first point is
                // used, since the split may start partway along the original.
                if (origStiffenerDirection.Item3.Count == 2)
                {
                    oppositeDirection = Vector3D.DotProduct(origStiffenerDirection.Item3.First(), newNormals.First()) < 0;
                }
                else
                {
                    CurvePoint firstPoint = points.First();

                    int indexOfClosestPoint = 0;
                    // The search starts at 1 because index 0 is the initial candidate. The strict
                    // less-than keeps the earlier point on ties.
                    for (int i = 1; i < origStiffenerDirection.Item2.Count; i++)
                    {
                        CurvePoint point = origStiffenerDirection.Item2[i];
                        if (firstPoint.DistanceTo(point) <
                            firstPoint.DistanceTo(origStiffenerDirection.Item2[indexOfClosestPoint]))
                        {
                            indexOfClosestPoint = i;
                        }
                    }

                    // Example: an original normal of (0,0,1) and a new normal of (0,0,-1) give a
                    // dot product of -1, which is below 0, so oppositeDirection is true.
                    oppositeDirection = Vector3D.DotProduct(origStiffenerDirection.Item3[indexOfClosestPoint], newNormals.First()) < 0;
                }

                Mappings.StiffenerOppositeOfOriginal.Add(stiffener, oppositeDirection);
            }
        }

        /// <summary>
        /// Sub-surfaces that are already exported are left out. Each remaining one is copied into
        /// Model under its own name and gets its owner limits re-linked. It is then paired with a
        /// scantlings panel and with the original scriptable name, so the mapping refers to the
        /// original surface rather than the copy. Copies are collected so the caller can delete
        /// them.
        /// </summary>
        private void CreateExplodedPanelsForCombinedSurface(
            List<SurfaceConceptBase> subSurfaces,
            List<Tuple<Panel, string>> explodedPanelsAndOldNames,
            List<SurfaceConceptBase> copiedSubSurfaces)
        {
            foreach (var subSurface in subSurfaces)
            {
                if (IsAlreadyExported(subSurface))
                {
                    continue;
                }

                var copy = subSurface.CreateCopy(Model, subSurface.Name, new CopyMapping(), new TransformationInfo());
                CopyOwnerLimitsIfNeeded(subSurface, copy);

                copy.Surface.SetOutside(new Vector3D());

                // The copy's existing scantlings panel is reused when it is a Panel. Otherwise a
                // new one is created.
                Panel panel = (copy.ScantlingsPanel as Panel)
                              ?? copy.CreateScantlingsPanel();

                explodedPanelsAndOldNames.Add(new Tuple<Panel, string>(panel, subSurface.ScriptableName));
                copiedSubSurfaces.Add(copy);
            }
        }

        /// <summary>
        /// Acts only when both surfaces are SurfaceObjectConcepts with owner-limits definitions.
        /// For each limit index it copies the Id and the limit name, then re-links intersection
        /// curves on the copy. A curve reference holding the same curve object is preferred, then
        /// one whose curve has the same name. Curves matching neither are not added.
        /// </summary>
        private static void CopyOwnerLimitsIfNeeded(SurfaceConceptBase original, SurfaceConceptBase copy)
        {
            if (original is not SurfaceObjectConcept originalSurfaceObj
                || copy is not SurfaceObjectConcept copySurfaceObj)
            {
                return;
            }

            if (originalSurfaceObj.Definition is not OwnerLimitsSurfaceObjectDefinition originalDef
                || copySurfaceObj.Definition is not OwnerLimitsSurfaceObjectDefinition copyDef)
            {
                return;
            }

            // The copy's limits are indexed with the original's index, so the copy must have at
            // least as many limits as the original.
            for (int i = 0; i < originalDef.SurfaceLimits.Count; i++)
            {
                var originalLimit = originalDef.SurfaceLimits[i];
                copyDef.SurfaceLimits[i].Id = originalLimit.Id;
                copyDef.SurfaceLimits[i].SurfaceLimit.Name = originalLimit.GetLimitName();

                foreach (Curve originalLimitCurve in originalLimit.SurfaceLimit.IntersectionCurves)
                {
                    var copyMatchedCurve = copySurfaceObj.Surface.CurveReferences
                        .Find(c => c.Curve == originalLimitCurve);

                    var copyMatchedCurveByName = copySurfaceObj.Surface.CurveReferences
                        .Find(c => c.Curve.Name == originalLimitCurve.Name);

                    if (copyMatchedCurve != null)
                    {
                        copyDef.SurfaceLimits[i].SurfaceLimit.IntersectionCurves.Add(copyMatchedCurve.Curve);
                    }
                    else if (copyMatchedCurveByName != null)
                    {
                        copyDef.SurfaceLimits[i].SurfaceLimit.IntersectionCurves.Add(copyMatchedCurveByName.Curve);
                    }
                }
            }
        }

        /// <summary>
        /// Called from the finally block, so temporary copies are removed from Model whether or not
        /// the export succeeded.
        /// </summary>
        private void CleanupTemporaryCopiedSurfaces(List<SurfaceConceptBase> copiedSubSurfaces)
        {
            foreach (var copiedSubSurface in copiedSubSurfaces)
            {
                Model.Delete(copiedSubSurface, false, false);
            }
        }


        /// <summary>
        /// Seams are exported before plates because the plate exporter is built with the seam
        /// dictionary. Progress is reported once per exported panel.
        /// </summary>
        private OcxConceptModel.OcxConceptModel.Panel ExportSinglePanelGeometryAndProperties(Panel panel)
        {
            var ocxPanel = CreateOcxPanelConcept(panel);

            ExportOuterContour(panel, ocxPanel);
            ExportInnerContours(panel, ocxPanel);
            SetTightness(panel, ocxPanel);
            ExportUnboundedGeometry(panel, ocxPanel);
            ExportLimitedBy(panel, ocxPanel);

            var seamDictionary = ExportSeamsAndCreateDictionary(panel, ocxPanel);

            ExportPlates(panel, ocxPanel, seamDictionary);

            ExportStiffenersAndEdgeReinforcements(panel, ocxPanel);

            MapFunctionType(panel, ocxPanel);

            ExportPhysicalProperties(panel, ocxPanel);

            ExportOptions.UpdateProgress("Exporting panel", "");

            return ocxPanel;
        }


        private OcxConceptModel.OcxConceptModel.Panel CreateOcxPanelConcept(Panel panel)
        {
            return GetOcxConcept<OcxConceptModel.OcxConceptModel.Panel>(panel.Name, "panel");
        }


        private void ExportOuterContour(Panel panel, OcxConceptModel.OcxConceptModel.Panel ocxPanel)
        {
            var outerContourExporter = ExporterFactory.Create<OcxOuterContourExporter>();

            ocxPanel.OuterContour =
                ExportItem<CompositeConcept, List<OcxCurve>>(panel, outerContourExporter.ExportFunc);
        }


        /// <summary>
        /// Every inner contour curve becomes one list of OCX curves, with one entry per segment.
        /// Straight segments become 3D lines from start point to end point, and other segments
        /// become NURBS built from the segment's spline. CutBy is always set, even when there are
        /// no inner contours.
        /// </summary>
        private void ExportInnerContours(Panel panel, OcxConceptModel.OcxConceptModel.Panel ocxPanel)
        {
            var modelDataProvider = new ModelDataProvider(Model);
            List<Curve> innerContourCurves = modelDataProvider.GetInnerContourCurves(panel);

            ocxPanel.CutBy = new CutBy { InnerContours = new List<List<OcxCurve>>() };

            foreach (var curve in innerContourCurves)
            {
                var ocxCurve = new List<OcxCurve>();
                foreach (CurveSegment segment in curve.Segments)
                {
                    if (segment.IsSegmentStraight())
                    {
                        ocxCurve.Add(
                            OcxCurveWithId(
                                OcxCreate.GetOcxCurveAsLine3D(
                                    segment.StartPoint.Point3D,
                                    segment.EndPoint.Point3D)));
                    }
                    else
                    {
                        ocxCurve.Add(OcxCurveWithId(
                            OcxCreate.GetOcxCurve(OcxCreate.GetNurbs3DListFromSpline3D(segment.Spline3D))));
                    }
                }

                ocxPanel.CutBy.InnerContours.Add(ocxCurve);
            }
        }

        private void SetTightness(Panel panel, OcxConceptModel.OcxConceptModel.Panel ocxPanel)
        {
            // The panel is marked watertight if at least one of its surface concepts is
            // watertight, and non-tight otherwise.
            bool isWaterTight = panel.GetSurfaceConceptsOnPanel().Exists(s => s.IsWaterTight.Value);
            ocxPanel.Tightness = new Tightness
            {
                EnumValue = isWaterTight ? TightnessType.eWaterTight : TightnessType.eNonTight
            };
        }


        private void ExportUnboundedGeometry(Panel panel, OcxConceptModel.OcxConceptModel.Panel ocxPanel)
        {
            var exporter = ExporterFactory.Create<OcxUnboundedGeometryExporter>();
            ocxPanel.UnboundedGeometry = ExportItem(panel, exporter.ExportFunc);
        }


        private void ExportLimitedBy(Panel panel, OcxConceptModel.OcxConceptModel.Panel ocxPanel)
        {
            var limitedByExporter = ExporterFactory.Create<OcxPanelLimitedByExporter>();
            // Limits come from the first surface concept only. When the panel has no surfaces,
            // null is passed to the exporter.
            var surface = panel.GetSurfaceConceptsOnPanel().FirstOrDefault();
            ocxPanel.LimitedBy = ExportItem(surface, limitedByExporter.ExportFunc);
        }


        /// <summary>
        /// The plate seams are exported and reduced to one seam per name, and the distinct seams
        /// are stored on the panel. Each seam also gets a named OcxItemPtr reference of seam type.
        /// The resulting dictionary is keyed by seam name for the plate exporter to look up.
        /// </summary>
        private Dictionary<string, OcxItemPtr> ExportSeamsAndCreateDictionary(Panel panel, OcxConceptModel.OcxConceptModel.Panel ocxPanel)
        {

            var platesSeams = panel.GetAllPlateSeams();
            List<Tuple<string, Seam>> seamMap = GetDistinctSeamTuples(
                ExportCollection(platesSeams, ExporterFactory.Create<OcxPlateSeamExporter>().ExportFunc));
            ocxPanel.Seams = seamMap.Select(a => a.Item2).ToList();

            var seamDictionary = new Dictionary<string, OcxItemPtr>();

            foreach (var seamTuple in seamMap)
            {
                var itemPtr = GetRefTo<OcxItemPtr>(seamTuple.Item2);
                itemPtr.RefType = RefType.eocx_Seam;
                itemPtr.Name = seamTuple.Item1;
                seamDictionary[seamTuple.Item1] = itemPtr;
            }

            return seamDictionary;
        }

        /// <summary>
        /// The first tuple for each name is kept, in order of first appearance. For example, names
        /// A, B, A give [A (first), B]. A match always exists because every name is taken from the
        /// same list.
        /// </summary>
        private static List<Tuple<string, Seam>> GetDistinctSeamTuples(List<Tuple<string, Seam>> seamMap)
        {
            List<string> uniqueNames = seamMap.Select(a => a.Item1).Distinct().ToList();
            var uniqueSeams = new List<Tuple<string, Seam>>();
            foreach (var name in uniqueNames)
            {
                Tuple<string, Seam> match = seamMap.FirstOrDefault(s => s.Item1 == name);
                if (match != null)
                {
                    uniqueSeams.Add(match);
                }
            }

            return uniqueSeams;
        }


        private void ExportPlates(Panel panel, OcxConceptModel.OcxConceptModel.Panel ocxPanel, Dictionary<string, OcxItemPtr> seamDictionary)
        {
            // Null plate groups contribute no plates, and only the plates each group reports as
            // valid are exported.
            var platesInGroup = panel.GetAllPlateGroups()
                .SelectMany(p => p?.GetValidPlates() ?? new List<Plate>())
                .ToList();

            var plateExporter = ExporterFactory.Create<OcxPlateExporter>(seamDictionary, panel, ocxPanel);

            // we need to export a dummy ?plate in order to pass panel information when no plates exist
            if (platesInGroup.Count > 0)
            {
                ocxPanel.Plates = ExportCollection<Plate, OcxConceptModel.OcxConceptModel.Plate>(
                    platesInGroup, plateExporter.ExportFunc);
            }
            else
            {
                ocxPanel.Plates = new List<OcxConceptModel.OcxConceptModel.Plate>();
                // The plate exporter receives a null plate here and relies on the panel and OCX
                // panel it was created with.
                ocxPanel.Plates.Add(ExportItem<Plate, OcxConceptModel.OcxConceptModel.Plate>(null, plateExporter.ExportFunc));
            }
        }


        /// <summary>
        /// Every stiffener is exported as an OCX stiffener, and valid face-plate stiffeners are
        /// also exported as edge reinforcements. StiffenedBy is set only when the panel has at
        /// least one stiffener or at least one edge reinforcement was produced, so otherwise it
        /// stays unset.
        /// </summary>
        private void ExportStiffenersAndEdgeReinforcements(Panel panel, OcxConceptModel.OcxConceptModel.Panel ocxPanel)
        {
            var allStiffeners = panel.GetAllStiffeners();

            var stiffenerExporter = ExporterFactory.Create<OcxStiffenerExporter>();

            var stiffeners = ExportCollection<Stiffener, OcxConceptModel.OcxConceptModel.Stiffener>(allStiffeners, stiffenerExporter.ExportFunc);

            var faceplates = panel.GetAllValidFacePlateStiffeners();

            var edgeReinforcementExporter = ExporterFactory.Create<OcxEdgeReinforcementExporter>();

            var edgeReinforcements = ExportCollection<Stiffener, OcxConceptModel.OcxConceptModel.EdgeReinforcement>(
                faceplates, edgeReinforcementExporter.ExportFunc);

            if (allStiffeners.Any() || edgeReinforcements.Any())
            {
                ocxPanel.StiffenedBy = new StiffenedBy { Stiffeners = stiffeners, EdgeReinforcements = edgeReinforcements };
            }

        }


        private void MapFunctionType(Panel panel, OcxConceptModel.OcxConceptModel.Panel ocxPanel)
        {
            var functionTypeMapper = new FunctionTypeMapper(OcxLogger);
            // The panel's function type is mapped onto the OCX panel, with OcxLogger handed to the
            // mapper.
            functionTypeMapper.MapBackwards(panel, ocxPanel);
        }


        private void ExportPhysicalProperties(Panel panel, OcxConceptModel.OcxConceptModel.Panel ocxPanel)
        {
            var physicalPropertiesExporter = ExporterFactory.Create<OcxPhysicalPropertiesExporter>();
            ocxPanel.PhysicaProperties = ExportItem(panel, physicalPropertiesExporter.ExportFunc);
        }


        /// <summary>
        /// The first registration for a name wins, and later panels under the same name are not
        /// recorded. IsAlreadyExported relies on these entries to skip repeat exports.
        /// </summary>
        private void RegisterPanelMapping(string name, OcxConceptModel.OcxConceptModel.Panel ocxPanel)
        {
            if (!Mappings.NhPanelToOcxMapping.ContainsKey(name))
            {
                Mappings.NhPanelToOcxMapping.Add(name, ocxPanel);
            }
        }
    }
}
