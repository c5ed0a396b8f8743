/*
 * Turns all faces of one compartment into a single mesh geometry. Each face is recast as a panel
 * concept so that PanelConverterLight can produce its surface. The face's outer contour then has
 * its gaps closed and becomes global-coordinate limit curves, which bound that surface before it
 * is built. The patches of every face collect in one OcxMeshGeometry, which is meshed after the
 * last face. A face that throws is logged and skipped.
 */
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Services;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using Panel = OcxConceptModel.OcxConceptModel.Panel;

namespace OcxImport.OcxGeometryConverter.LightWeightConverters
{
    /// <summary>
    /// Converter class for compartment <see cref="Compartment"/> to <see cref="Block"/>.
    /// </summary>
    /// <seealso cref="DexConverterBase" />
    public class CompartmentConverterLight : DexConverterBase, IMeshConvertible
    {
        private Compartment Compartment { get; }
        private GeometryPart GeometryPart { get; }
        private Dictionary<PanelBase, object> SurfaceLocks { get; }
        private OcxCurvesConverter CurveConverter { get; }

        public CompartmentConverterLight(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
            IOcxConverterFactory factory, Compartment compartment, GeometryPart geometryPart,
            Dictionary<PanelBase, object> surfaceLocks)
            : base(model, geometryService, vessel, factory)
        {
            Compartment = compartment;
            GeometryPart = geometryPart;
            SurfaceLocks = surfaceLocks;

            CurveConverter = DexConverterFactory.Create<OcxCurvesConverter>();
        }

        public List<OcxMeshGeometry> GetMesh()
        {
            // A null compartment, or one without faces, returns an empty list and starts no
            // meshing or waiting.
            if (Compartment?.CompartmentFace == null || Compartment.CompartmentFace.Count == 0)
            {
                return new List<OcxMeshGeometry>();
            }

            // A single mesh geometry, with no panel, collects the patches of every face of the
            // compartment.
            var meshGeometry = new OcxMeshGeometry(null, Compartment, new List<SurfacePatch>());

            foreach (var face in Compartment.CompartmentFace)
            {
                try
                {
                    //Conveert to a panel to reuse the surface converter
                    var compartmentPanel = VesselConverter.ConvertCompartmentFaceToPanelConcept(face);

                    //Convert the surface with limit curves
                    var panelConverter = new PanelConverterLight(null, GeometryService, Vessel, DexConverterFactory, compartmentPanel, GeometryPart, SurfaceLocks);
                    // The panel converter is given a null model, and only its surface conversion
                    // is used here.
                    var surface         = new SurfaceObject(panelConverter.ConvertPanelSurface());

                    // Gaps are closed on the contour before it is turned into limit curves, so the
                    // curves come from the closed contour.
                    CloseGaps(compartmentPanel.OuterContour);

                    var limitCurves = CurveConverter.ConvertToGeometryCurvesGlobalCoords(compartmentPanel.OuterContour);

                    foreach (var limitCurve in limitCurves)
                    {
                        // Curve points are reduced with the intersect tolerance before each curve
                        // becomes a surface limit.
                        limitCurve.ReduceCurvePoints(Tolerance.Intersect);
                        surface.LimitSurfaces.Add(new SurfaceLimit(limitCurve));
                    }

                    PanelConverterLight.BuildSurface(surface, SurfaceLocks);

                    //Extract & add surfacePatches to meshGeometry
                    meshGeometry.SurfacePatches.AddRange(surface.Faces.Select(f => f.Geometry));
                }
                catch (Exception ex)
                {
                    // A failing face is logged and skipped; patches already added from earlier
                    // faces stay, and the remaining faces are still converted.
                    OcxLogger.LogError($"Error during conversion of compartment face for compartment {Compartment.Name}. Exception: {ex}");
                    continue;
                }
            }
            //Generating the patchMesh

            PanelConverterLight.GeneratePatchMesh(meshGeometry.SurfacePatches, GeometryService as GeometryAsyncService);
            // The wait goes through the static GeometryAsyncService.Service, not the injected
            // GeometryService that received the request above, and the list is returned only after
            // the wait returns.
            GeometryAsyncService.Service.WaitForPatchMeshingToFinish();

            // Exactly one entry is returned even when every face failed, in which case its patch
            // list is empty.
            return [meshGeometry];
        }


        protected override void Validate()
        {
            // GetMesh does not rely on this check, since it returns an empty list for a null
            // compartment by itself.
            if (this.Compartment == null)
                throw new ArgumentException("CompartmentConverterLight: Compartment cannot be null.");
        }
    }
}
