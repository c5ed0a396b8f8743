/*
 * Turns a workspace object into an OCX UnboundedGeometry that holds references to exported
 * surfaces. Export picks a key name based on the kind of concept and looks it up in the shared
 * Mappings.NhRefSurfaceToOcxMapping. On a hit it only adds the stored reference. On a miss it
 * exports the surface's faces and stores the new reference under that name, so later objects with
 * the same name reuse it. A single face becomes one plane or NURBS entry in
 * ReferenceSurfaces.Surface, and several faces become one SurfaceCollection in
 * ReferenceSurfaces.SurfaceCollection. The actual geometry conversion is done by the patch, NURBS
 * and boundary-curve exporters created through ExporterFactory.
 */
using GALDALOR.Commons.StructuralModel.Model;
using System.Collections.Generic;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxExport.Model;
using Surface = GALDALOR.Commons.SurfaceGeometry.Surface;
using Panel = GALDALOR.Commons.StructuralModel.Model.Panel;


namespace OcxExport.Exporters.GeometryExporters;

/// <summary>
/// Reads and writes the name-to-reference mapping and the ReferenceSurfaces lists from its base, so
/// the outcome of one Export call depends on which names earlier calls already recorded.
/// </summary>
public class OcxUnboundedGeometryExporter : OcxExporterBase<WorkspaceObject, UnboundedGeometry>
{
    public OcxUnboundedGeometryExporter(ExportData input) 
        : base(input)
    {

    }

    /// <summary>
    /// Always returns a new UnboundedGeometry, but its SurfaceRefs list is only created once a
    /// reference is added. An object that resolves to nothing therefore yields a geometry whose
    /// SurfaceRefs stays null.
    /// </summary>
    protected override UnboundedGeometry Export(WorkspaceObject concept)
    {
        var unboundedGeometry = new UnboundedGeometry();
        // The type tests run in this order: Panel, then SurfaceConceptBase, then
        // SurfaceLimitConcept. An object that passes an earlier test never reaches a later one,
        // and an object of none of these kinds falls through to the empty result.
        if (!(concept is Panel panel))
        {
            if (!(concept is SurfaceConceptBase sc))
            {
                if (concept is SurfaceLimitConcept sl)
                {
                    // A surface limit contributes the surface it points to; without one the empty
                    // geometry is returned.
                    var surface = sl.SurfaceLimit.Surface;
                    if (surface == null)
                    {
                        return unboundedGeometry;
                    }

                    // A SurfaceObject is exported under its owner surface's Name instead of its
                    // own. As a result, every piece owned by the same surface resolves to one
                    // shared reference.
                    if (surface is SurfaceObject ownedSurface)
                    {
                        var ownerSurface = ownedSurface.OwnerSurface;
                        if (ownerSurface == null)
                        {
                            return unboundedGeometry;
                        }
                        // This branch keys the mapping by Surface.Name, while the concept branches
                        // below use ScriptableName. Both kinds of key share one dictionary.
                        if (Mappings.NhRefSurfaceToOcxMapping.TryGetValue(ownerSurface.Name, out var ocxRef))
                        {
                            unboundedGeometry.SurfaceRefs ??= [];
                            unboundedGeometry.SurfaceRefs.Add(ocxRef);
                        }
                        else
                        {
                            // A surface with more than one face becomes a SurfaceCollection, and
                            // one with exactly one face becomes a single plane or NURBS reference.
                            // With zero faces nothing is exported or recorded, so the same name is
                            // tried again the next time it appears.
                            if (ownerSurface.Faces.Count > 1)
                            {
                                var exportedOcxRef = AddFaceCollectionToUnboundedGeometryAndReferencedSurfaces(ownerSurface.Name, ownerSurface.Faces, unboundedGeometry);
                                // Recording the reference right after export is what stops a
                                // second object with this name from exporting the faces again.
                                // That object takes the TryGetValue branch instead.
                                Mappings.NhRefSurfaceToOcxMapping.Add(ownerSurface.Name, exportedOcxRef);
                            }
                            else
                            {
                                if (ownerSurface.Faces.Count == 1)
                                {
                                    var exportedOcxRef = AddModelFaceToUnboundedGeometryAndReferencedSurfaces(ownerSurface.Name, ownerSurface.Faces[0], unboundedGeometry);
                                    Mappings.NhRefSurfaceToOcxMapping.Add(ownerSurface.Name, exportedOcxRef);
                                }
                            }
                        }
                    }
                    else
                    {
                        // A surface without an owner is keyed by its own Name, using the same
                        // face-count rule as the owned case.
                        if (Mappings.NhRefSurfaceToOcxMapping.TryGetValue(surface.Name, out var ocxRef))
                        {
                            unboundedGeometry.SurfaceRefs ??= [];
                            unboundedGeometry.SurfaceRefs.Add(ocxRef);
                        }
                        else
                        {
                            if (surface.Faces.Count > 1)
                            {
                                var exportedOcxRef = AddFaceCollectionToUnboundedGeometryAndReferencedSurfaces(surface.Name, surface.Faces, unboundedGeometry);
                                Mappings.NhRefSurfaceToOcxMapping.Add(surface.Name, exportedOcxRef);
                            }
                            else
                            {
                                if (surface.Faces.Count == 1)
                                {
                                    var exportedOcxRef = AddModelFaceToUnboundedGeometryAndReferencedSurfaces(surface.Name, surface.Faces[0], unboundedGeometry);
                                    Mappings.NhRefSurfaceToOcxMapping.Add(surface.Name, exportedOcxRef);
                                }
                            }
                        }
                    }
                }

                return unboundedGeometry;
            }

            // A surface concept is keyed by its ScriptableName and exported from sc.Surface.Faces.
            if (Mappings.NhRefSurfaceToOcxMapping.TryGetValue(sc.ScriptableName, out var existingRef))
            {
                unboundedGeometry.SurfaceRefs ??= [];
                unboundedGeometry.SurfaceRefs.Add(existingRef);
            }
            else
            {
                if (sc.Surface.Faces.Count > 1)
                {
                    var exportedOcxRef = AddFaceCollectionToUnboundedGeometryAndReferencedSurfaces(sc.ScriptableName, sc.Surface.Faces, unboundedGeometry);
                    Mappings.NhRefSurfaceToOcxMapping.Add(sc.ScriptableName, exportedOcxRef);
                }
                else
                {
                    if (sc.Surface.Faces.Count == 1)
                    {
                        var exportedOcxRef = AddModelFaceToUnboundedGeometryAndReferencedSurfaces(sc.ScriptableName, sc.Surface.Faces[0], unboundedGeometry);
                        Mappings.NhRefSurfaceToOcxMapping.Add(sc.ScriptableName, exportedOcxRef);
                    }
                }
            }

            return unboundedGeometry;
        }
        else
        {
            // Each surface concept on the panel adds one reference in iteration order. For
            // concepts named A, B and then A again, the refs of A, B and A are added, and A is
            // exported only the first time.
            foreach (var surfaceConcept in panel.GetSurfaceConceptsOnPanel())
            {
                if (surfaceConcept is SurfaceObjectConcept soc)
                {
                    // A SurfaceObjectConcept is replaced by its owner, so the owner's name and
                    // faces are used. When the owner is null, this concept adds nothing.
                    var owner = soc.GetOwner();
                    if (owner != null)
                    {
                        if (Mappings.NhRefSurfaceToOcxMapping.TryGetValue(owner.ScriptableName, out var ocxRef))
                        {
                            unboundedGeometry.SurfaceRefs ??= [];
                            unboundedGeometry.SurfaceRefs.Add(ocxRef);
                        }
                        else
                        {
                            if (owner.Surface.Faces.Count > 1)
                            {
                                var exportedOcxRef = AddFaceCollectionToUnboundedGeometryAndReferencedSurfaces(owner.ScriptableName, owner.Surface.Faces, unboundedGeometry);
                                Mappings.NhRefSurfaceToOcxMapping.Add(owner.ScriptableName, exportedOcxRef);
                            }
                            else
                            {
                                if (owner.Surface.Faces.Count == 1)
                                {
                                    var exportedOcxRef = AddModelFaceToUnboundedGeometryAndReferencedSurfaces(owner.ScriptableName, owner.Surface.Faces[0], unboundedGeometry);
                                    Mappings.NhRefSurfaceToOcxMapping.Add(owner.ScriptableName, exportedOcxRef);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Any other concept on the panel is keyed and exported by its own
                    // ScriptableName and surface faces.
                    if (Mappings.NhRefSurfaceToOcxMapping.TryGetValue(surfaceConcept.ScriptableName, out var ocxRef))
                    {
                        unboundedGeometry.SurfaceRefs ??= [];
                        unboundedGeometry.SurfaceRefs.Add(ocxRef);
                    }
                    else
                    {
                        if (surfaceConcept.Surface.Faces.Count > 1)
                        {
                            var exportedOcxRef = AddFaceCollectionToUnboundedGeometryAndReferencedSurfaces(surfaceConcept.ScriptableName, surfaceConcept.Surface.Faces, unboundedGeometry);
                            Mappings.NhRefSurfaceToOcxMapping.Add(surfaceConcept.ScriptableName, exportedOcxRef);
                        }
                        else
                        {
                            if (surfaceConcept.Surface.Faces.Count == 1)
                            {
                                var exportedOcxRef = AddModelFaceToUnboundedGeometryAndReferencedSurfaces(surfaceConcept.ScriptableName, surfaceConcept.Surface.Faces[0], unboundedGeometry);
                                Mappings.NhRefSurfaceToOcxMapping.Add(surfaceConcept.ScriptableName, exportedOcxRef);
                            }
                        }
                    }
                }
                
            }

            return unboundedGeometry;
        }
    }

    /// <summary>
    /// Builds a SurfaceCollection for a multi-face surface. The faces go directly into the
    /// collection's inner UnboundedGeometry rather than as separate referenced surfaces. Only the
    /// collection itself is referenced from the caller's geometry and listed in
    /// ReferenceSurfaces.SurfaceCollection. The returned pointer is what the caller stores in the
    /// mapping.
    /// </summary>
    private OcxItemPtr AddFaceCollectionToUnboundedGeometryAndReferencedSurfaces(string name, List<GALDALOR.Commons.SurfaceGeometry.Face> faceList, UnboundedGeometry unboundedGeometry)
    {
        var surfaceCollection = GetOcxGeometryRepresentation<SurfaceCollection>(name, "surface");
        var surfaceCollectionRef = GetRefTo<OcxItemPtr>(surfaceCollection);
        // The pointer is typed as a surface and carries the surface name, so reusing it from the
        // mapping later yields an identical reference.
        surfaceCollectionRef.RefType = RefType.eocx_Surface;
        surfaceCollectionRef.Name = name;

        // A fresh inner geometry receives the faces. A face whose geometry matches none of the
        // handled kinds adds nothing, so the collection can end up with fewer entries than
        // faceList.
        surfaceCollection.Surface = new UnboundedGeometry();
        foreach (var face in faceList)
        {
            AddModelFaceToUnboundedGeometry(face, surfaceCollection.Surface);
        }

        unboundedGeometry.SurfaceRefs ??= [];
        unboundedGeometry.SurfaceRefs.Add(surfaceCollectionRef);
        ReferenceSurfaces.SurfaceCollection.Add(surfaceCollection);
        return surfaceCollectionRef;
    }

    /// <summary>
    /// Handles the single-face case. A plane patch, or a trimmed patch flagged IsPlane, becomes a
    /// Plane3D; any other trimmed patch becomes a NURBS surface. Every other geometry kind returns
    /// null without touching unboundedGeometry.
    /// </summary>
    private OcxItemPtr AddModelFaceToUnboundedGeometryAndReferencedSurfaces(string name, GALDALOR.Commons.SurfaceGeometry.Face face, UnboundedGeometry unboundedGeometry)
    {
        if (face.Geometry is SurfacePlanePatch planePatch)
        {
            var ocxPlane = ExportPlaneFace(planePatch);
            return AddOcxPlaneToReferencedSurfaces(ocxPlane, unboundedGeometry);
        }
        else if (face.Geometry is SurfaceTrimmedPatch surfaceTrimmedPatch)
        {
            if (surfaceTrimmedPatch.IsPlane)
            {
                var ocxPlane = ExportPlaneFace(surfaceTrimmedPatch);
                return AddOcxPlaneToReferencedSurfaces(ocxPlane, unboundedGeometry);
            }

            var ocxNurbs = ExportCurvedFace(surfaceTrimmedPatch);
            return AddOcxNurbsToReferencedSurfaces(ocxNurbs, unboundedGeometry);
        }

        return null;
    }

    /// <summary>
    /// Used only for faces inside a SurfaceCollection. It writes exported surfaces straight into
    /// the given geometry instead of creating references. Besides plane and trimmed patches, it
    /// also accepts three-edge, four-edge and multi-edge NURBS-backed faces.
    /// </summary>
    private void AddModelFaceToUnboundedGeometry(GALDALOR.Commons.SurfaceGeometry.Face face, UnboundedGeometry unboundedGeometry)
    {
        if (face.Geometry is SurfacePlanePatch planePatch)
        {
            ExportPlaneFace(planePatch, unboundedGeometry);
        }

        if (face.Geometry is SurfaceTrimmedPatch surfaceTrimmedPatch)
        {
            if (surfaceTrimmedPatch.IsPlane)
            {
                ExportPlaneFace(surfaceTrimmedPatch, unboundedGeometry);
            }
            else
            {
                ExportCurvedFace(surfaceTrimmedPatch, unboundedGeometry);
            }
        }
        else if (face.Geometry is Surface4Edges surface4Edges)
        {
            ExportCurvedFace(surface4Edges, unboundedGeometry);
        }
        else if (face.Geometry is Surface3Edges surface3Edges)
        {
            ExportCurvedFace(surface3Edges, unboundedGeometry);
        }
        else if (face.Geometry is Surface4MultiEdges surface4MultiEdges)
        {
            // Passing null as the first argument selects the overload that takes a name before the
            // Surface4MultiEdges.
            ExportCurvedFace(null, surface4MultiEdges, unboundedGeometry);
        }
    }

    /// <summary>
    /// Gives the plane its own reference, named after the plane, in the caller's SurfaceRefs. The
    /// plane is wrapped alone in a new UnboundedGeometry appended to ReferenceSurfaces.Surface, so
    /// each single-face surface gets a separate entry there.
    /// </summary>
    private OcxItemPtr AddOcxPlaneToReferencedSurfaces(Plane3D ocxPlane, UnboundedGeometry unboundedGeometry)
    {
        var surfaceCollectionRef = GetRefTo<OcxItemPtr>(ocxPlane);
        surfaceCollectionRef.RefType = RefType.eocx_Surface;
        surfaceCollectionRef.Name = ocxPlane.Name;

        unboundedGeometry.SurfaceRefs ??= [];
        unboundedGeometry.SurfaceRefs.Add(surfaceCollectionRef);

        var plane3Dcollection = new UnboundedGeometry();
        plane3Dcollection.Plane3D = [ocxPlane];
        ReferenceSurfaces.Surface.Add(plane3Dcollection);

        return surfaceCollectionRef;
    }

    private OcxItemPtr AddOcxNurbsToReferencedSurfaces(NurbsSurface ocxNurbs, UnboundedGeometry unboundedGeometry)
    {
        // Only an empty NurbsSurface list is created on the caller's geometry. The surface itself
        // is placed in the wrapper below and reached through the reference.
        unboundedGeometry.NurbsSurface ??= [];

        var surfaceCollectionRef = GetRefTo<OcxItemPtr>(ocxNurbs);
        surfaceCollectionRef.RefType = RefType.eocx_Surface;
        surfaceCollectionRef.Name = ocxNurbs.Name;

        unboundedGeometry.SurfaceRefs ??= [];
        unboundedGeometry.SurfaceRefs.Add(surfaceCollectionRef);

        var nurbscollection = new UnboundedGeometry();
        nurbscollection.NurbsSurface = [ocxNurbs];
        ReferenceSurfaces.Surface.Add(nurbscollection);

        return surfaceCollectionRef;
    }

    /// <summary>
    /// Converts the patch with the plane patch exporter and stops with null if that yields nothing.
    /// When a target geometry is given, as in the collection path, the plane is appended to its
    /// Plane3D list. The referenced path passes none and wraps the plane itself.
    /// </summary>
    private Plane3D ExportPlaneFace(SurfacePatch planePatch, UnboundedGeometry unboundedGeometry = null)
    {
        var planePatchExporter = ExporterFactory.Create<OcxPlanePatchExporter>();
        var ocxPlane = ExportItem(planePatch, planePatchExporter.ExportFunc);

        if (ocxPlane == null)
        {
            return null;
        }

        if (unboundedGeometry != null)
        {
            unboundedGeometry.Plane3D ??= [];
            unboundedGeometry.Plane3D.Add(ocxPlane);
        }

        var faceBoundaryCurveExporter = ExporterFactory.Create<OcxFaceBoundaryCurveExporter>();
        // The boundary curve is attached after the plane may have been added to the list. This
        // still reaches the listed entry because the list holds the same Plane3D object.
        ocxPlane.FaceBoundaryCurve = ExportItem(planePatch, faceBoundaryCurveExporter.ExportFunc);
            
        return ocxPlane;
    }

    /// <summary>
    /// Same steps as the plane case, but using the NURBS patch exporter. Non-planar trimmed patches
    /// take this path from both the single-face and collection routes.
    /// </summary>
    private NurbsSurface ExportCurvedFace(SurfacePatch curvedPatch, UnboundedGeometry unboundedGeometry = null)
    {
        var nurbsPatchExporter = ExporterFactory.Create<OcxNurbsPatchExporter>();
        var ocxNurbs = ExportItem(curvedPatch, nurbsPatchExporter.ExportFunc);
        if (ocxNurbs == null)
        {
            return null;
        }

        if (unboundedGeometry != null)
        {
            unboundedGeometry.NurbsSurface ??= [];
            unboundedGeometry.NurbsSurface.Add(ocxNurbs);
        }

        var faceBoundaryCurveExporter = ExporterFactory.Create<OcxFaceBoundaryCurveExporter>();
        ocxNurbs.FaceBoundaryCurve = ExportItem(curvedPatch, faceBoundaryCurveExporter.ExportFunc);

        return ocxNurbs;
    }

    /// <summary>
    /// The surface shape is exported from the face's NurbsSurface property with the NURBS surface
    /// exporter. The boundary curve, however, is taken from the whole Surface4Edges object.
    /// </summary>
    private NurbsSurface ExportCurvedFace(Surface4Edges surface4Edges, UnboundedGeometry unboundedGeometry = null)
    {
        var nurbsSurfaceExporter = ExporterFactory.Create<OcxNurbsSurfaceExporter>();
        var ocxNurbs = ExportItem(surface4Edges.NurbsSurface, nurbsSurfaceExporter.ExportFunc);
        if (ocxNurbs == null)
        {
            return null;
        }

        if (unboundedGeometry != null)
        {
            unboundedGeometry.NurbsSurface ??= [];
            unboundedGeometry.NurbsSurface.Add(ocxNurbs);
        }

        var faceBoundaryCurveExporter = ExporterFactory.Create<OcxFaceBoundaryCurveExporter>();
        ocxNurbs.FaceBoundaryCurve = ExportItem(surface4Edges, faceBoundaryCurveExporter.ExportFunc);

        return ocxNurbs;
    }

    /// <summary>
    /// Same split for three-edge faces: the shape comes from NurbsSurface and the boundary from the
    /// whole Surface3Edges object.
    /// </summary>
    private NurbsSurface ExportCurvedFace(Surface3Edges surface3Edges, UnboundedGeometry unboundedGeometry = null)
    {
        var nurbsSurfaceExporter = ExporterFactory.Create<OcxNurbsSurfaceExporter>();
        var ocxNurbs = ExportItem(surface3Edges.NurbsSurface, nurbsSurfaceExporter.ExportFunc);
        if (ocxNurbs == null)
        {
            return null;
        }

        if (unboundedGeometry != null)
        {
            unboundedGeometry.NurbsSurface ??= [];
            unboundedGeometry.NurbsSurface.Add(ocxNurbs);
        }

        var faceBoundaryCurveExporter = ExporterFactory.Create<OcxFaceBoundaryCurveExporter>();
        ocxNurbs.FaceBoundaryCurve = ExportItem(surface3Edges, faceBoundaryCurveExporter.ExportFunc);

        return ocxNurbs;
    }

    /// <summary>
    /// Same split for multi-edge faces, reached only from the collection path. The shape comes from
    /// NurbsSurface and the boundary from the whole Surface4MultiEdges object.
    /// </summary>
    private NurbsSurface ExportCurvedFace(string name, Surface4MultiEdges surface4MultiEdges, UnboundedGeometry unboundedGeometry = null)
    {
        var nurbsSurfaceExporter = ExporterFactory.Create<OcxNurbsSurfaceExporter>();
        var ocxNurbs = ExportItem(surface4MultiEdges.NurbsSurface, nurbsSurfaceExporter.ExportFunc);
        if (ocxNurbs == null)
        {
            return null;
        }

        if (unboundedGeometry != null)
        {
            unboundedGeometry.NurbsSurface ??= [];
            unboundedGeometry.NurbsSurface.Add(ocxNurbs);
        }

        var faceBoundaryCurveExporter = ExporterFactory.Create<OcxFaceBoundaryCurveExporter>();
        ocxNurbs.FaceBoundaryCurve = ExportItem(surface4MultiEdges, faceBoundaryCurveExporter.ExportFunc);

        return ocxNurbs;
    }
}
