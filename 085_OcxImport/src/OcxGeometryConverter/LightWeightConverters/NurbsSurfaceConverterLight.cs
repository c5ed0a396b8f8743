/*
 * Turns a surface's trimmed patches into faces with trim curves and connected edges. Convert runs
 * in a fixed order: CreateFaceGeometry splits closed patches that have no trim curves and builds
 * one face per patch along with the face-to-curve map. Curve points are then built in UV mode,
 * patches are split at discontinuities, and curve points are rebuilt in 3D mode. After that, the
 * helper adjusts and joins the patches, drops the ones it flags, and co-edges are created. The
 * facesAndCurves map is shared and changed by every step, and Patches is the caller's own list,
 * which is changed in place.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Helpers;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;

namespace OcxImport.OcxGeometryConverter.LightWeightConverters;

/// <summary> NURBS surface to be converted to trimmed patches. </summary>
public class NurbsSurfaceConverterLight : DexConverterBase
{
    private Surface Surface { get; }
    internal List<SurfaceTrimmedPatch> Patches { get; private set; }

    #region Constructors

    /// <summary> Constructor with transformation matrix </summary>
    /// <param name="model"></param>
    /// <param name="geometryService"></param>
    /// <param name="vessel"></param>
    /// <param name="dexConverterFactory"></param>
    /// <param name="trimmedPatches"></param>
    /// <param name="surface"></param>
    /// <param name="transformation"></param>
    public NurbsSurfaceConverterLight(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, List<SurfaceTrimmedPatch> trimmedPatches, Surface surface, Matrix3D transformation)
        : base(model, geometryService, vessel, dexConverterFactory, transformation)
    {
        // The list is stored by reference, so splits and removals made later show up in the
        // caller's list.
        Patches = trimmedPatches;
        Surface = surface;
    }

    /// <summary> Constructor without transformation matrix </summary>
    /// <param name="model"></param>
    /// <param name="geometryService"></param>
    /// <param name="vessel"></param>
    /// <param name="dexConverterFactory"></param>
    /// <param name="trimmedPatches"></param>
    /// <param name="surface"></param>
    public NurbsSurfaceConverterLight(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, List<SurfaceTrimmedPatch> trimmedPatches, Surface surface)
        : this(model, geometryService, vessel, dexConverterFactory, trimmedPatches, surface, Matrix3D.Identity)
    {}

    #endregion
    
    public void Convert()
    {
        // Map faces with curves
        Dictionary<Face, List<CurveReference>> facesAndCurves;
        CreateFaceGeometry(out facesAndCurves);
        // With a null Surface, CreateFaceGeometry returns an empty map and nothing else runs.
        if (Surface == null)
            return;

        // Create curvePoints on CurveUVs in UV mode.
        CreateCurvePointsOnTrimCurves(facesAndCurves, true);

        // Split surface into patches if needed
        Dictionary<SurfaceTrimmedPatch, SurfaceTrimmedPatch> newPatches;
        // newPatches records the patches produced by splitting and is handed to the repair step.
        UpdateFaceGeometryAtDiscontinuities(facesAndCurves, out newPatches);

        // Create curvePoints on CurveUVs in Space3D mode.
         CreateCurvePointsOnTrimCurves(facesAndCurves);
        
         TolerantPreparationAndRepairOfPatches(facesAndCurves, newPatches);

        Surface.CreateCoEdgesFromTrimmedNurbsPatches(facesAndCurves);
    }

    private void CreateFaceGeometry(out Dictionary<Face, List<CurveReference>> facesAndCurves)
    {
        facesAndCurves = new Dictionary<Face, List<CurveReference>>();
        if (Surface == null)
            return;

        // Split closed patch before checking if needed
        foreach (var patch in Patches.ToList())
        {
            if (patch.TrimCurves.Count == 0)
            {
                // U is checked first, so a patch closed in both directions is split only along U
                // here.
                if (patch.IsClosed(EnumUVCoordinate.U))
                {
                    Patches.Remove(patch);
                    Patches.AddRange(NurbsSurfaceHelper.SplitClosedPatch(patch));
                }
                else if (patch.IsClosed(EnumUVCoordinate.V))
                {
                    Patches.Remove(patch);
                    Patches.AddRange(NurbsSurfaceHelper.SplitClosedPatch(patch, EnumUVCoordinate.V));
                }
            }
        }

        // Create faces and patches
        foreach (var trimmedPatch in Patches)
        {
            // Each patch in the updated list gets its own face, and the face and patch are linked
            // both ways.
            var face = Surface.CreateFace();
            face.Geometry = trimmedPatch;
            trimmedPatch.Face = face;
        }

        foreach (var trimmedPatch in Patches)
        {
            // Boundary curves are set up in a separate pass, after every patch already has its
            // face.
            NurbsSurfaceHelper.InitializeBoundaryCurves(trimmedPatch, facesAndCurves, Surface);
        }
    }

    private void UpdateFaceGeometryAtDiscontinuities(Dictionary<Face, List<CurveReference>> facesAndCurves, out Dictionary<SurfaceTrimmedPatch, SurfaceTrimmedPatch> patchesFromDiscontinuitySplitting)
    {
        patchesFromDiscontinuitySplitting = new Dictionary<SurfaceTrimmedPatch, SurfaceTrimmedPatch>();

        // Handle split surfaces
        NurbsSurfaceHelper.UpdateGeometryAtDiscontinuities(Surface, Patches, facesAndCurves, patchesFromDiscontinuitySplitting);
    }

    private void TolerantPreparationAndRepairOfPatches(Dictionary<Face, List<CurveReference>> facesAndCurves, Dictionary<SurfaceTrimmedPatch, SurfaceTrimmedPatch> patchesFromDiscontinuitySplitting)
    {
        var surfaceHelper = new NurbsSurfaceHelper(Surface, facesAndCurves, patchesFromDiscontinuitySplitting);

        // Update vertex references on trimmed curve ends - before moving points and join surfaces.
        surfaceHelper.UpdateVertexReferences(false);

        // Adjust trimmed curve shape if vertex position has been changed
        surfaceHelper.AdjustCurveShapeOnTrimCurves(facesAndCurves);

        // Create surface NurbsCurves from segments
        NurbsSurfaceHelper.CreateSurfaceNurbsTrimCurveSegments(Surface);

        surfaceHelper.AdjustAndConnectPatches(true);

        // Patches that the helper flags are deleted only after all adjustment is done.
        RemoveDuplicatedAndInvalidPatches(surfaceHelper.PatchesToRemove());
    }

    private void RemoveDuplicatedAndInvalidPatches(HashSet<SurfaceTrimmedPatch> patchesToRemove)
    {
        // A null or empty set leaves the surface unchanged.
        if (patchesToRemove != null && patchesToRemove.Count > 0)
        {
            foreach (var patch in patchesToRemove)
            {
                // Removes the face from the surface and the patch from Patches, which is also the
                // caller's list.
                Surface.DeleteFace(patch.Face);
                Patches.Remove(patch);
            }
        }
    }

    private void CreateCurvePointsOnTrimCurves(Dictionary<Face, List<CurveReference>> facesAndCurves, bool convert3DToUV = false)
    {
        // Create curvePoints on CurveUVs
        Parallel.ForEach(Surface.Faces, new SurfaceGeometryParallelOptions(), face =>
        {
            // Initialize list
            var curveUvList = new List<Tuple<CurveUV, List<Point3D>>>();
            // points is passed by reference and shared by all curves of the face.
            List<Point3D> points = null;
            // Faces with no entry in the map are skipped and their curves are not rebuilt.
            if (facesAndCurves.ContainsKey(face))
            {
                var curvesOnFace = facesAndCurves[face];
                curveUvList = new List<Tuple<CurveUV, List<Point3D>>>();

                var surfaceTrimmedPatch = face.Geometry as SurfaceTrimmedPatch;
                foreach (var curveOnFace in curvesOnFace)
                {
                    var patch = face.Geometry as SurfaceTrimmedPatch;
                    if (patch != null)
                    {
                        // Faces run in parallel, so calls into the shared geometry are serialized
                        // on this lock.
                        lock (RhinoGeometrySync.Lock)
                         patch.CreateCurvePointsOnTrimCurves(curveOnFace, ref points, Tolerance.Snap, convert3DToUV);

                        // Only curves that got at least two points are queued for interpolation.
                        if (points?.Count > 1)
                            curveUvList.Add(new Tuple<CurveUV, List<Point3D>>(curveOnFace.Curve.NurbsCurveUV, points));
                    }
                }
                var uvPoints = NurbsSurfaceHelper.HandleUVPointsOnClosedPatchEdges(curveUvList.Select(tup => tup.Item2).ToList(), surfaceTrimmedPatch);

                foreach (var (crv, pts) in curveUvList)
                {
                    var token = RhinoGeometrySync.Lock;
                    lock (token)
                    {
                        // Each queued curve is rebuilt as a degree-3 curve through its points,
                        // under the same lock.
                        crv.CreateNurbsInterpolated(pts.ToArray(), 3);
                    }
                }
            }
        });

        // Remove curves with only the end points, and curves without cp's.
        foreach (var patch in Patches)
        {
            // This cleanup runs sequentially, after the parallel pass has finished.
            if (facesAndCurves.ContainsKey(patch.Face))
            {
                var curveToRemove = new List<CurveReference>();
                foreach (var curveReference in facesAndCurves[patch.Face])
                {
                    var curve = curveReference.Curve.NurbsCurveUV;
                    if (curve != null)
                    {
                        // Because && binds tighter than ||, this means Nurbs, or Space3D when not
                        // in UV mode; in UV mode, Space3D curves are never removed.
                        if (curve.CurveType == EnumUVCurveType.Nurbs || curve.CurveType == EnumUVCurveType.Space3D && !convert3DToUV)
                        {
                            // A curve with fewer than two curve points is dropped.
                            if (curveReference.Curve.CurvePoints.Count < 2)
                                curveToRemove.Add(curveReference);
                        }
                    }
                }
                // Each dropped curve is removed from the map, from the surface and from the
                // patch's trim curves.
                foreach (var curveToRemoveReference in curveToRemove)
                {
                    facesAndCurves[patch.Face].Remove(curveToRemoveReference);
                    Surface.RemoveCurve(curveToRemoveReference);
                    ((patch.Face.Geometry as SurfaceTrimmedPatch))?.TrimCurves.Remove(curveToRemoveReference.Curve.NurbsCurveUV);
                }
                // A face left with no curves is removed from the surface and the map, but its
                // patch stays in Patches.
                if (facesAndCurves[patch.Face].Count == 0)
                {
                    Surface.Faces.Remove(patch.Face);
                    facesAndCurves.Remove(patch.Face);
                }
            }
        }

        // Create segments from CurvePoints
        NurbsSurfaceHelper.CreateSurfaceNurbsTrimCurveSegments(Surface);
    }

    /// <summary>
    /// No checks are done here.
    /// </summary>
    protected override void Validate()
    {

    }
}
