/*
 * Assembles the vessel document from a structural part model. It fills the document header and
 * vessel identity from the workspace's ship identification data and delegates the global
 * coordinate system and classification data to factory-created exporters. It then exports each
 * surface as either reference geometry or panel content, exports bracket-only panels separately,
 * and finally attaches the bar sections and reference surfaces held by the base exporter. Geometry
 * export walks the surfaces level by level in dependency order and logs per-surface failures
 * without stopping.
 */
using System;
using System.Collections.Generic;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModel.Model;
using OcxConceptModel.OcxConceptModel;
using System.Linq;
using System.Reflection;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Nauticus.ShipData.Plugin.Model;
using OcxExport.Exporters.GeometryExporters;
using OcxExport.Model;
using OcxExport.Tools;
using CoordinateSystem = OcxConceptModel.OcxConceptModel.CoordinateSystem;
using Panel = GALDALOR.Commons.StructuralModel.Model.Panel;
using SurfaceConceptBase = GALDALOR.Commons.SurfaceConcepts.SurfaceConceptBase;

namespace OcxExport.Exporters
{
    public class OcxVesselExporter : OcxExporterBase<StructuralPartModel, Vessel>
    {
        public OcxVesselExporter(ExportData input) : base(input)
        {
        }

        protected override Vessel Export(StructuralPartModel model)
        {
            var vessel = new Vessel();
            var header = new DocumentHeader
            {
                Organization = "Example Organization"
            };
            var identificationData =  Workspace.Children.OfType<ShipData>().FirstOrDefault()?.IdentificationData;
            // The local time is converted to UTC and formatted as an ISO 8601 string ending in Z.
            header.TimeStamp = System.DateTime.Now.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ");
            // A null or empty signature becomes the literal author "empty"; the vessel name below
            // uses the same rule with the project name.
            if (identificationData?.Signature is null or "")
                header.Author = "empty";
            else
                header.Author = identificationData.Signature;
            // The header name is the model file name without its folder and extension.
            string name = System.IO.Path.GetFileNameWithoutExtension(OcxDocument.ModelFilePath);
            header.Name = name;
            header.OriginatingSystem = "Nauticus Hull";
            // If the entry assembly or its version is unavailable, the interpolation yields only
            // the prefix "v.".
            string version = $"v.{Assembly.GetEntryAssembly()?.GetName().Version?.ToString()}";
            header.ApplicationVersion = version;
            header.Organization = "Example Organization";
            vessel.Header = header;
            if (identificationData?.ProjectName is null or "")
                vessel.Name = "empty";
            else
                vessel.Name = identificationData.ProjectName;
            vessel.Id = identificationData?.ShipId;
            // A new GUID is generated on every export, so two exports of the same model get
            // different vessel references.
            vessel.GuidRef = System.Guid.NewGuid().ToString();
            vessel.DistanceToleranceInMeter = Tolerance.Snap;
            vessel.AngleToleranceInRad = Tolerance.AngleInsertVertex;
            
            // GlobalCoordinateSystem
            var coordinateSystemExporter = ExporterFactory.Create<OcxCoordinateSystemExporter>();
            vessel.GlobalCoordinateSystem =
                ExportItem<PluginWorkspace, CoordinateSystem>(Workspace, coordinateSystemExporter.ExportFunc);

            // ClassificationData
            var classificationDataExporter = ExporterFactory.Create<OcxClassificationDataExporter>();
            vessel.ClassificationData = ExportItem<PluginWorkspace,OcxConceptModel.OcxConceptModel.ShipData.ClassificationData>(Workspace,
                classificationDataExporter.ExportFunc);

            // Export methods for Geometry, Panels, Curves, Seams
            ExportOptions.ProgressTotalCount = model != null ? model.Panels.Count() : 0;

            // With a null model this is null, which ExportAllGeometry treats as nothing to build
            // and returns early.
            var surfacesToBuild = model?.GetDescendantsOfTypeSurface();

            // This calls the Exporters to: 
            //  - Create ReferenceSurfaces for the vessel
            //  - Update the plates on the vessel, giving them their properties (Material, PhysicalProperties, Thicknesses...)
            ExportAllGeometry(surfacesToBuild, vessel);

            // Brackets
            var bracketPanels = model?.GetPanels().Where(p => p.GetSurfaces().All(s => s.FunctionTypeLevel2 == SurfaceFunctionTypeLevel2.Bracket)).ToList();
            // Bracket panels are those whose every surface has the bracket function type; All is
            // true for an empty sequence, so a panel without surfaces also counts. These are the
            // same panels skipped inside ExportAllGeometry.
            var bracketExporter = ExporterFactory.Create<OcxBracketExporter>();
            vessel.Brackets = ExportCollection<Panel, Bracket>(bracketPanels, bracketExporter.ExportFunc);

            // BarSections
            OcxBarSectionSorter.Sort(BarSections);
            // The shared bar sections are sorted in place and attached only after panels and
            // brackets have been exported.
            vessel.BarSections = BarSections;
            vessel.ReferenceSurfaces = ReferenceSurfaces;
            return vessel;
        }

        /// <summary>
        /// Collects the surfaces as sortable objects, creates the reference surface container if
        /// needed, and exports each surface in the order of the dependency levels. A surface with
        /// no scantlings panel, or flagged as a reference surface, becomes unbounded reference
        /// geometry; a surface whose panel is a Panel exports that whole panel.
        /// </summary>
        private void ExportAllGeometry(IEnumerable<SurfaceConceptBase> surfacesToBuild, Vessel vessel)
        {
            var sortableListToBuild = new List<ISortableObject>();
            if (surfacesToBuild != null)
                sortableListToBuild.AddRange(surfacesToBuild);

            // Returning before the container is created leaves ReferenceSurfaces untouched when
            // there is nothing to build.
            if (sortableListToBuild.Count <= 0) return;
            if(vessel.ReferenceSurfaces == null)
                vessel.ReferenceSurfaces = new ReferenceSurfaces();
            
            var leveledGeometryList = sortableListToBuild.ToLeveledListSortedByDependency();

            var level = 0;
            foreach (var sortables in leveledGeometryList)
            {
                level++;
                var count = 0;
                foreach (var sortable in sortables)
                {
                    count++;
                    // The try block wraps each sortable, so an exception on one surface is logged
                    // as a warning with its name and the loop goes on to the next.
                    try
                    {
                        if (sortable is SurfaceConceptBase surface)
                        {                   
                            var panel = surface.GetScantlingsPanelThisOrTarget();

                            if (panel == null || surface.IsReferenceSurface)
                            {
                                var ocxUnboundedGeometryExporter =
                                    ExporterFactory.Create<OcxUnboundedGeometryExporter>();
                                // The surface and panel lists are created on first use with ??=,
                                // so a vessel without such content keeps them null.
                                vessel.ReferenceSurfaces.Surface ??= new List<UnboundedGeometry>();
                                ReferenceSurfaces.Surface.Add(ExportItem<WorkspaceObject,
                                    UnboundedGeometry>(surface, ocxUnboundedGeometryExporter.ExportFunc));
                            }
                            else if (panel is Panel panelConcept)
                            {
                                // A panel made only of bracket surfaces is excluded here, since
                                // bracket panels are exported separately.
                                if (panelConcept.GetSurfaces().All(p => p.FunctionTypeLevel2 ==
                                                         SurfaceFunctionTypeLevel2.Bracket)) continue;
                                
                                var ocxPanelExporter = ExporterFactory.Create<OcxPanelExporter>();
                                vessel.Panels ??= new List<global::OcxConceptModel.OcxConceptModel.Panel>();
                                // The panel exporter returns a list, and all of its panels are
                                // appended to the vessel's panels.
                                vessel.Panels.AddRange(ExportItem<Panel,
                                    List<OcxConceptModel.OcxConceptModel.Panel>>(panelConcept, ocxPanelExporter.ExportFunc));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LogService.Warning(Constants.LogServiceModellingCategory, "Failed to build geometry on " + sortable.Name ,ex);
                    }
                }
            }
        }
    }
}
