/*
 * Gathers the panels, plates, stiffeners, face plates, flanges, pillars and compartments of a
 * structural part model once, at construction, and answers list, contour, surface and dry-weight
 * queries about them. Init fills the lists in a fixed order, because stiffeners, plates and face
 * plates are read from the panels already gathered, and then takes the materials from the ship
 * data in the current workspace. Dry weight is a volume (plate area times thickness, or profile
 * cross-section times path length) times the density found by material id. A panel's weight is the
 * sum of the weights of its plates, stiffeners and flanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModel.Extentions;

using DynamicGeometry;

using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service.Model;

using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.StructuralModelConcept;

using GALDALOR.Nauticus.Hull.ProfileLibrary;
using GALDALOR.Nauticus.ShipData.Plugin.Model;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;

using OBBEBEX.Sigma.ApplicationCore;
using OcxImport.OcxGeometryConverter.ProfileConverters;
using ProfileType = GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel.ProfileType;
using GALDALOR.Commons.RefGeometry;
using GALDALOR.Commons.ModelCore;
using Rhino.Geometry;
using Curve = GALDALOR.Commons.SurfaceGeometry.Curve;
using Surface = GALDALOR.Commons.SurfaceGeometry.Surface;
using Edge = GALDALOR.Commons.SurfaceGeometry.Edge;
using Math = DynamicGeometry.Math;

namespace OcxImport.Tools {
    public class ModelDataProvider {
        private StructuralPartModel Model { get; }
        /// <summary>
        /// Set by Init from the first ShipData child of the workspace; stays null when there is
        /// none, and every density then reads as 0.
        /// </summary>
        private Materials Materials { get; set; }
        public List<Panel> ModelPanels { get; private set; }
        public List<Stiffener> ModelStiffeners { get; private set; }
        public List<Plate> ModelPlates { get; private set; }
        public List<FacePlate> ModelFacePlates { get; private set; }
        /// <summary>
        /// Stiffeners found in the stiffener groups of face plates, rather than directly in panel
        /// stiffener groups.
        /// </summary>
        public List<Stiffener> ModelFlanges { get; private set; }
        public List<Pillar> ModelPillars { get; private set; }
        public List<CompartmentConcept> ModelCompartments { get; private set; }
        /// <summary>
        /// Init runs at once and resolves the workspace service, so the service container must be
        /// ready before construction.
        /// </summary>
        public ModelDataProvider(StructuralPartModel model) {
            Model = model;

            Init();
        }

        /// <summary>
        /// Returns the stored list itself, so callers share it, while the getters below each build
        /// a new cast copy.
        /// </summary>
        public List<CompartmentConcept> GetCompartments() {
            return ModelCompartments;
        }
        public List<CompositeConcept> GetPanels() {
            return ModelPanels.Cast<CompositeConcept>().ToList();
        }
        public List<CompositeConcept> GetPlates() {
            return ModelPlates.Cast<CompositeConcept>().ToList();
        }
        public List<CompositeConcept> GetPillars() {
            return ModelPillars.Cast<CompositeConcept>().ToList();
        }
        public List<CompositeConcept> GetFacePlates() {
            return ModelFacePlates.Cast<CompositeConcept>().ToList();
        }
        public List<CompositeConcept> GetStiffeners() {
            return ModelStiffeners.Cast<CompositeConcept>().ToList();
        }

        public double GetVolume(CompartmentConcept compartment) {
            // NaN, not 0, when the compartment or its inner compartment is missing, so callers can
            // tell "unknown" apart from an empty volume.
            return compartment?.Compartment?.Volume ?? double.NaN;
        }
        /// <summary>
        /// Returns kilograms when volumes are in cubic metres and density is in kg/m³; weight holds
        /// the volume until it is multiplied by density at the end.
        /// </summary>
        public double GetDryWeight(CompositeConcept compositeConcept) {
            var weight = 0.0d;
            var materialId = -1;
            if(compositeConcept is Plate plate) {
                // Cutout faces are left out of the area, and a face without geometry adds 0.
                // Example: 2 m² of faces, 10 mm thick, gives 2 × 10 × 0.001 = 0.02 m³, and at
                // density 7850 that is 157.
                var area = plate.Faces?.Where(x => x.IsCutCutoutFace != true)?.Sum(x => x.Geometry?.GetArea() ?? 0) ?? 0;
                weight = area * plate.T.ValueInMillimeter * 0.001;
                materialId = plate.MaterialId;

            } else if(compositeConcept is Panel panel) {
                // Returns here without the density step, because each plate and stiffener in the
                // sum goes back through GetDryWeight and already carries its own density.
                return panel.PlateGroups.SelectMany(x => x.Plates).Sum(GetDryWeight)
                     + panel.StiffenerGroups.SelectMany(x => x.LongitudinalStiffeners)
                         .Concat(panel.StiffenerGroups.SelectMany(x => x.Stiffeners))
                         .Concat(panel.StiffenerGroups.SelectMany(x => x.TransverseStiffeners))
                         .Concat(panel.StiffenerGroups.SelectMany(x => x.VerticalStiffeners))
                         .Concat(GetPanelFlanges(panel))
                         .Sum(GetDryWeight);

            } else if(compositeConcept is Stiffener stiffener) {
                // Only the first profile property entry is used; if no profile can be built, the
                // weight is 0 and no density lookup happens.
                var profileObject = ProfileParametersConverterBase.CreateProfile(stiffener.ProfilePropertyEntries.FirstOrDefault());

                if(profileObject == null) {
                    return 0;
                }
                materialId = stiffener.MaterialId;
                weight = GetVolume(profileObject, stiffener.Path);
            } else if(compositeConcept is Pillar pillar) {
                // Pillars build their profile from PillarProperties.Properties instead of a list
                // of entries; a missing profile also gives 0.
                var profileObject = ProfileParametersConverterBase.CreateProfile(pillar.PillarProperties?.Properties);

                if(profileObject == null) {
                    return 0;
                }
                materialId = pillar.MaterialId;
                weight = GetVolume(profileObject, pillar.Path);
            }

            // For types not handled above, materialId stays -1 and weight stays 0, so the result
            // is 0. An id with no matching material also gives density 0.
            var materialDensity = GetDensityInKgPerM3(materialId);
            return weight * materialDensity;
        }

        /// <summary>
        /// Uses a valid stored contour when there is one. Otherwise a plate falls back to the
        /// boundary edges of its faces, taking the first underlying edge of each, and a panel falls
        /// back to the boundary of its first surface concept.
        /// </summary>
        public List<Curve> GetOuterContourCurves(CompositeConcept compositeConcept) {
            if(compositeConcept is Plate plate) {
                return plate.OuterContour.IsValid
                    ? plate.OuterContour.CreateCurvesFromContour()
                    : plate.Faces.GetEdgesOnBoundary().Select(e => e.Edges[0].CreateCurveFromEdge()).ToList();

            } else if(compositeConcept is Panel panel) {
                if(panel.OuterContour.IsValid) {
                    return panel.OuterContour.CreateCurvesFromContour();

                } else if(panel.GetSurfaceConceptsOnPanel().FirstOrDefault() is { } surfaceConcept) {
                    surfaceConcept.Surface.GetBoundary(out var curvesBoundary, out var edgesBoundary);
                    // Boundary edges become curves and are appended to the boundary curves, so the
                    // list holds both kinds.
                    curvesBoundary.AddRange(edgesBoundary.Select(e => e.CreateCurveFromEdge()));
                    return curvesBoundary;
                }
            }
            return new List<Curve>();
        }
        /// <summary>
        /// Finds which side of the face's NURBS surface carries an edge with the same Name, and
        /// extracts the iso-curve at that side's extreme parameter. For example, a match on
        /// EdgeMaxUDir gives the curve at U = UMax. Trimmed patches, plane patches and any other
        /// geometry return null.
        /// </summary>
        public static NurbsCurve GetNurbsCurveFromFaceEdge(GALDALOR.Commons.SurfaceGeometry.Face face, GALDALOR.Commons.SurfaceGeometry.Edge edge) {
            NurbsCurve retNurbsCurve = null;
            if(!(face.Geometry is SurfaceTrimmedPatch) && !(face.Geometry is SurfacePlanePatch)) {
                if(face.Geometry is Surface4Edges surface4Edges) {
                    // The else-if chain makes the first match win, in the order max U, max V, min
                    // U, min V.
                    if(surface4Edges.EdgeMaxUDir != null && surface4Edges.EdgeMaxUDir.Name == edge.Name) retNurbsCurve = surface4Edges.NurbsSurface.GetCurveAt(EnumUVCoordinate.U, surface4Edges.UMax);
                    else if(surface4Edges.EdgeMaxVDir != null && surface4Edges.EdgeMaxVDir.Name == edge.Name) retNurbsCurve = surface4Edges.NurbsSurface.GetCurveAt(EnumUVCoordinate.V, surface4Edges.VMax);
                    else if(surface4Edges.EdgeMinUDir != null && surface4Edges.EdgeMinUDir.Name == edge.Name) retNurbsCurve = surface4Edges.NurbsSurface.GetCurveAt(EnumUVCoordinate.U, surface4Edges.UMin);
                    else if(surface4Edges.EdgeMinVDir != null && surface4Edges.EdgeMinVDir.Name == edge.Name) retNurbsCurve = surface4Edges.NurbsSurface.GetCurveAt(EnumUVCoordinate.V, surface4Edges.VMin);
                } else if(face.Geometry is Surface3Edges surface3Edges) {
                    if(surface3Edges.EdgeMaxUDir != null && surface3Edges.EdgeMaxUDir.Name == edge.Name) retNurbsCurve = surface3Edges.NurbsSurface.GetCurveAt(EnumUVCoordinate.U, surface3Edges.UMax);
                    else if(surface3Edges.EdgeMaxVDir != null && surface3Edges.EdgeMaxVDir.Name == edge.Name) retNurbsCurve = surface3Edges.NurbsSurface.GetCurveAt(EnumUVCoordinate.V, surface3Edges.VMax);
                    else if(surface3Edges.EdgeMinUDir != null && surface3Edges.EdgeMinUDir.Name == edge.Name) retNurbsCurve = surface3Edges.NurbsSurface.GetCurveAt(EnumUVCoordinate.U, surface3Edges.UMin);
                    else if(surface3Edges.EdgeMinVDir != null && surface3Edges.EdgeMinVDir.Name == edge.Name) retNurbsCurve = surface3Edges.NurbsSurface.GetCurveAt(EnumUVCoordinate.V, surface3Edges.VMin);
                } else if(face.Geometry is Surface4MultiEdges surface4MultiEdges) {
                    // Each side holds a list of edges here, and the four loops are not chained, so
                    // a later match replaces an earlier one: a name found in both the max U and
                    // min V lists ends as the min V curve.
                    foreach(Edge localedge in surface4MultiEdges.EdgeListMaxUDir) {
                        if(localedge.Name == edge.Name) {
                            retNurbsCurve = surface4MultiEdges.NurbsSurface.GetCurveAt(EnumUVCoordinate.U, surface4MultiEdges.UMax);
                            break;
                        }
                    }
                    foreach(Edge localedge in surface4MultiEdges.EdgeListMaxVDir) {
                        if(localedge.Name == edge.Name) {
                            retNurbsCurve = surface4MultiEdges.NurbsSurface.GetCurveAt(EnumUVCoordinate.V, surface4MultiEdges.VMax);
                            break;
                        }
                    }
                    foreach(Edge localedge in surface4MultiEdges.EdgeListMinUDir) {
                        if(localedge.Name == edge.Name) {
                            retNurbsCurve = surface4MultiEdges.NurbsSurface.GetCurveAt(EnumUVCoordinate.U, surface4MultiEdges.UMin);
                            break;
                        }
                    }
                    foreach(Edge localedge in surface4MultiEdges.EdgeListMinVDir) {
                        if(localedge.Name == edge.Name) {
                            retNurbsCurve = surface4MultiEdges.NurbsSurface.GetCurveAt(EnumUVCoordinate.V, surface4MultiEdges.VMin);
                            break;
                        }
                    }
                }
            }
            return retNurbsCurve;
        }
        public List<Curve> GetInnerContourCurves(CompositeConcept compositeConcept) {
            if(compositeConcept is Plate plate) {
                return plate.InnerContour.CreateCurvesFromContour();
            } else if(compositeConcept is Panel panel) {
                // One curve per cutout, its internal boundary.
                return panel.CutOuts.Select(c => c.InternalBoundary).ToList();
            }
            return new List<Curve>();
        }

        /// <summary>
        /// Only panels have owner surfaces; the result is a new list copied from the panel's
        /// surfaces.
        /// </summary>
        public List<Surface> GetOwnerSurfaces(CompositeConcept compositeConcept) {
            if(compositeConcept is Panel panel) {
                var panelSurfaces = panel.GetSurfaces();
                var ownerSurfaces = new List<Surface>();
                foreach(var surface in panelSurfaces) {
                    ownerSurfaces.Add(surface);
                }
                return ownerSurfaces;
            }
            return new List<Surface>();
        }
        public static List<Stiffener> GetPanelFlanges(Panel panel) {
            // A null panel or null FacePlateGroups gives an empty list; null groups and null face
            // plates are skipped.
            return panel?.FacePlateGroups?
                .Where(x => x != null)
                .SelectMany(x => x.FacePlates)
                .Where(x => x != null)
                .Select(x => x.StiffenerGroup)
                .SelectMany(x => x.Stiffeners)
                .ToList() ?? new List<Stiffener>();
        }

        /// <summary>
        /// The library's own ProfileType is named in full here, and the alias is used just below.
        /// </summary>
        private static double GetVolume(StiffenerProfile profile, PathDefinition path) {
            // A user-defined profile is replaced by the library entry with the same IdKey, which
            // is then used for its type, dimensions and area.
            if(profile.ProfileType == GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel.ProfileType.UserDefinedProfile) {
                profile = Library.GetProfile(profile.IdKey);
            }

            double crossSectionArea;
            if(profile.ProfileType == ProfileType.Pipe) {
                var dimension = profile.Dimension;
                // Annulus area π(R² − r²) in square metres: R is half the height converted from
                // mm, r is half the height minus the wall. For height 100 and wall 10, R = 0.05
                // and r = 0.04, so area = π × 0.0009 ≈ 0.00283. A wall thickness of magnitude
                // 0.001 or less is treated as a solid bar.
                crossSectionArea = Math.PI * (Math.Sqr(dimension.ProfileHeightInMillimeter * 0.0005)
                    - (Math.Abs(dimension.WebThicknessInMillimeter) > 0.001 
                        ? Math.Sqr((dimension.ProfileHeightInMillimeter / 2.0 - dimension.WebThicknessInMillimeter) * 0.001) 
                        : 0.0));
            } else {
                crossSectionArea = profile.ResultsFromCalculation.CrossSectionAreaInSquareMeter;
            }

            double pathLength = 0;

            try {
                // Prefers the wire's arc length when the wire has co-edges, then the curve's arc
                // length, and last the stored length in millimetres converted to metres.
                pathLength = path.Wire.CoEdges?.Count > 0 ? path.Wire.GetArcLength() : path.GetCurve()?.GetArcLength() ?? path.GetLengthInMillimeter() / 1000.0;
            } catch(Exception) {
                // Any exception from the geometry calls falls back to the stored length, so one
                // bad path does not stop the weight sum.
                pathLength = path.GetLengthInMillimeter() / 1000.0;
            }
            return crossSectionArea * pathLength;
        }
        private double GetDensityInKgPerM3(int materialId) {
            // The first material with a matching mId wins; with no match, or no materials, the
            // density is 0.
            return Materials?.MaterialList?.FirstOrDefault(x => x.mId == materialId)?.Density ?? 0.0;
        }
        #region Private

        /// <summary>
        /// Panels must be gathered first, because the stiffener, plate and face plate lists are
        /// read from ModelPanels.
        /// </summary>
        private void Init() {
            ModelPanels = GetAllModelPanels();
            ModelStiffeners = GetAllModelStiffeners();
            ModelPlates = GetAllModelPlates();
            ModelFacePlates = GetAllModelFacePlates();
            ModelFlanges = GetAllModelFlanges();
            ModelPillars = GetAllModelPillars();
            ModelCompartments = GetAllModelCompartments();

            // The current workspace has to be a CompositeConcept; otherwise the cast gives null
            // and reading Children fails.
            var workspace = ServiceContainer.Current.Resolve<IWorkspaceService>().CurrentWorkspace as CompositeConcept;
            Materials = workspace.Children.OfType<ShipData>().FirstOrDefault()?.Materials;
        }
        private List<CompartmentConcept> GetAllModelCompartments() {
            // Compartments come only from a StructuralPart's imported compartments part; any other
            // model type gives an empty list.
            return (Model as StructuralPart)?.ImportedCompartmentsPart?.Compartments?.ToList() ?? new List<CompartmentConcept>();
        }
        private List<Panel> GetAllModelPanels() {
            // Null panels are dropped, and the later lists rely on this when they read panel
            // groups.
            return Model.StructuralObjects.SelectMany(x => x.Panels).Where(x => x != null).ToList();
        }
        private List<Stiffener> GetAllModelStiffeners() {
            // Null group lists and null groups are skipped; the stiffeners themselves are not
            // filtered.
            return ModelPanels.Select(x => x.StiffenerGroups).Where(x => x != null)
                .SelectMany(x => x).Where(x => x != null).ToArray()
                .SelectMany(x => x.Stiffeners).ToList();
        }
        private List<Pillar> GetAllModelPillars() {
            // Pillars are read straight from the model's structural objects rather than from
            // panels, so the order inside Init does not matter for them.
            return Model?.StructuralObjects?.SelectMany(s => s.Pillars)?.ToList() ?? new List<Pillar>();
        }
        private List<Plate> GetAllModelPlates() {
            // Plates come from plate groups of the gathered panels, with nulls dropped at each
            // level.
            return ModelPanels.Select(x => x.PlateGroups).Where(x => x != null)
                .SelectMany(x => x).Where(x => x != null).ToArray()
                .Where(x => x != null).SelectMany(x => x.Plates).Where(x => x != null).ToList();
        }
        private List<FacePlate> GetAllModelFacePlates() {
            return ModelPanels.Select(x => x.FacePlateGroups).Where(x => x != null)
                .SelectMany(x => x).Where(x => x != null).ToArray()
                .Where(x => x != null).SelectMany(x => x.FacePlates).Where(x => x != null).ToList();
        }
        private List<Stiffener> GetAllModelFlanges() {
            // Face plates are collected again here instead of reading ModelFacePlates, so this
            // list does not depend on Init order.
            return GetAllModelFacePlates().Select(x => x.StiffenerGroup)
                .SelectMany(x => x.Stiffeners).ToList();
        }
        #endregion Private
    }
}
