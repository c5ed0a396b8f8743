/*
 * Computes centres of gravity for compartments and for structural elements, which are plates,
 * panels, stiffeners and pillars. Compartments use their stored centroid coordinates, while
 * plates, stiffeners and pillars are triangulated and averaged with each triangle weighted by its
 * area. A panel combines the centroids of its plates and stiffeners, weighting each by the dry
 * weight that the shared data provider reports. Tessellation comes from MeshReader, which hands
 * back a vertex array and a flat index array that the area-weighted GetCog consumes.
 */
using System;
using System.Linq;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.RefGeometry;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModel.Graphics;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using OcxImport.Tools;
using Point3D_ = GALDALOR.Commons.SurfaceGeometry.Point3DS;

namespace OcxImport.Tools;

public class CogProvider(StructuralPartModel model)
{
    private StructuralPartModel Model { get; } = model;
    /// <summary>
    /// Built from the same model so that panel weighting can query dry weights.
    /// </summary>
    private ModelDataProvider DataProvider { get; } = new(model);

    public Vector3D GetCog(CompartmentConcept compartmentConcept)
    {
        // A null concept or a concept without a compartment yields Vector3D.Undefined instead of
        // throwing.
        if (compartmentConcept?.Compartment is { } compartment)
        {
            return new Vector3D(compartment.CgX, compartment.CgY, compartment.CgZ);
        }

        return Vector3D.Undefined;
    }

    public Vector3D GetCog(CompositeConcept compositeConcept)
    {
        if (compositeConcept is Plate plate)
        {
            // Cut-out faces are left out, so that openings do not pull the plate centroid.
            var contours = plate.Faces?.Where(x => !x.IsCutCutoutFace);
            // Faces whose geometry cannot be meshed give null and are dropped before each face is
            // reduced to its centroid and area pair.
            var mesh = contours
                        ?.Select(x => GetMesh(x.Geometry))
                        .Where(x => x != null)
                        .Select(GetCog);
            var sum = new Vector3D(0, 0, 0);
            var totalArea = 0.0;
            foreach (var m in mesh)
            {
                sum = sum + m.Item1 * m.Item2;
                totalArea += m.Item2;
            }

            // Each face contributes its centroid scaled by its area, so larger faces dominate the
            // result.
            return sum / totalArea;
        }

        if (compositeConcept is Panel panel)
        {
            var plates = panel.PlateGroups.SelectMany(x => x.Plates);
            // Longitudinal, general, transverse and vertical stiffeners of every group are chained
            // together with the panel flanges, so all of them are weighted together.
            var stiffeners = panel.StiffenerGroups
                .SelectMany(s => s.LongitudinalStiffeners)
                .Concat(panel.StiffenerGroups.SelectMany(x => x.Stiffeners))
                .Concat(panel.StiffenerGroups.SelectMany(x => x.TransverseStiffeners))
                .Concat(panel.StiffenerGroups.SelectMany(x => x.VerticalStiffeners))
                .Concat(ModelDataProvider.GetPanelFlanges(panel));


            var sum = new Vector3D(0, 0, 0);
            var totalWeigth = 0.0;

            foreach (var panelPlate in plates)
            {
                var ctr = GetCog(panelPlate);
                var weight = DataProvider.GetDryWeight(panelPlate);
                // Members whose centroid is NaN or infinite, or whose dry weight is zero, are
                // skipped, so they add nothing to the sum or the divisor.
                if (IsValid(ctr) && weight != 0)
                {
                    sum += ctr * weight;
                    totalWeigth += weight;
                }
            }

            foreach (var panelStiffener in stiffeners)
            {
                var ctr = GetCog(panelStiffener);
                var weight = DataProvider.GetDryWeight(panelStiffener);
                if (IsValid(ctr) && weight != 0)
                {
                    sum += ctr * weight;
                    totalWeigth += weight;
                }
            }

            return sum / totalWeigth;
        }

        if (compositeConcept is Stiffener stiffener)
        {
            var mesh = MeshReader.Read(stiffener);
            return GetCog(mesh).Item1;
        }

        if (compositeConcept is Pillar pillar)
        {
            var mesh = MeshReader.Read(pillar);
            return GetCog(mesh).Item1;
        }

        // Any composite type other than plate, panel, stiffener or pillar is rejected.
        throw new ArgumentException("Element type not supported in COG calculations");
    }

    /// <summary>
    /// Returns true if no component of v is NaN or Inf
    /// </summary>
    private bool IsValid(Vector3D v)
    {
        return !(double.IsInfinity(v.X)  || double.IsNaN(v.X)
                            || double.IsInfinity(v.Y)  || double.IsNaN(v.Y) 
                            || double.IsInfinity(v.Z)  || double.IsNaN(v.Z));
    }

    /// <summary>
    /// Only triangle and UV meshes are converted, and any other mesh type or an exception while
    /// reading gives null, which the plate branch filters out.
    /// </summary>
    private Tuple<Point3D_[], int[]> GetMesh(SurfacePatch geometry)
    {
        try
        {
            if (geometry?.Mesh is MeshTriangles meshTriangles)
            {
                return MeshReader.Read(meshTriangles);
            }

            if (geometry?.Mesh is MeshUV meshUv)
            {
                return MeshReader.Read(meshUv);
            }
        }
        catch
        {
            return null;
        }

        return null;
    }

    /// <summary>
    /// Indices are read in consecutive triples, one triangle each, and the returned tuple holds the
    /// area-weighted centroid together with the total area.
    /// </summary>
    private Tuple<Vector3D, double> GetCog(Tuple<Point3D_[], int[]> triangles)
    {
        var arr = triangles.Item1.Select(x => new Vector3D(x.X, x.Y, x.Z)).ToArray();
        var indices = triangles.Item2;
        var sum = new Vector3D(0, 0, 0);
        var totalArea = 0.0;
        for (var i = 0; i < indices.Length; i += 3)
        {
            var p1 = arr[indices[i]];
            var p2 = arr[indices[i + 1]];
            var p3 = arr[indices[i + 2]];
            // Half the cross-product length is the triangle area, for example (0,0,0), (2,0,0),
            // (0,2,0) gives 0.5·|(0,0,4)| = 2 and a centroid of (2/3, 2/3, 0).
            var area = 0.5 * Vector3D.CrossProduct(p2 - p1, p3 - p1).Length;
            var ctr = (p1 + p2 + p3) / 3.0;
            sum = sum + ctr * area;
            totalArea += area;
        }

        return new Tuple<Vector3D, double>(sum / totalArea, totalArea);
    }
}
