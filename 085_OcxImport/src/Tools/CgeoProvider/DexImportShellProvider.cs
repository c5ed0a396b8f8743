/*
 * Turns structural-model elements and compartments into tessellated OcxShell meshes, and fills
 * Cgeo or JSON mesh targets from surface patches with a plausibility check. ExportShells chooses
 * which collectors run; each collector walks the model hierarchy down to one element kind,
 * tessellates every element through the matching ExportTessellated overload and keeps only shells
 * that have vertex and index data. Every overload builds a shell carrying the element's
 * ExternalReference and type, binds a fresh NHMeshReader to it and feeds it triangle or UV meshes,
 * point lists or faces. No state is kept between calls; each export creates its own result list
 * and readers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Graphics.C3;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.RefGeometry;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModel.Export;
using GALDALOR.Commons.StructuralModel.Graphics;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;

namespace OcxImport.Tools.CgeoProvider;

public class DexImportShellProvider : IShellProvider
{
    /// <summary>
    /// Plates and Stiffeners each run one collector; All runs four in a fixed order, so its array
    /// holds plates, then stiffeners, then pillars, then flange stiffeners; any other enum value
    /// throws.
    /// </summary>
    public OcxShell[] ExportShells(StructuralPart part, EnumGeometryExportMode exportMode)
    {
        var geometryList = new List<OcxShell>();

        switch (exportMode)
        {
            case EnumGeometryExportMode.Plates:
                ExportStructuralPartPlates(part, geometryList);
                break;
            case EnumGeometryExportMode.Stiffeners:
                ExportStructuralPartStiffeners(part, geometryList);
                break;
            case EnumGeometryExportMode.All:
                ExportStructuralPartPlates(part, geometryList);
                ExportStructuralPartStiffeners(part, geometryList);
                ExportStructuralPartPillars(part, geometryList);
                ExportStructuralPartFlanges(part, geometryList);
                break;
            default:
                throw new ArgumentOutOfRangeException(nameof(exportMode), exportMode, null);
        }

        return geometryList.ToArray();
    }

    public OcxShell[] ExportCompartments(ImportedCompartmentsPart part)
    {
        var geometryList = new List<OcxShell>();

        // A null part, null compartment list or empty list all return an empty array rather than
        // throwing.
        if (part?.Compartments != null && part.Compartments.Any())
        {
            ExportCompartments(part, geometryList);
        }

        return geometryList.ToArray();
    }

    /// <summary>
    /// Appends every patch's mesh to a reader bound to the given Cgeo geometry, then reports
    /// whether the accumulated result passes the size and range check.
    /// </summary>
    public static bool ReadSurfaceMesh(CgeoPart geometry, IEnumerable<SurfacePatch> surfacePatches)
    {
        var meshReader = new NHMeshReader().ToCgeo(geometry);
        ReadSurfacePatches(surfacePatches, meshReader);

        return IsCgeoGeometryValid(meshReader);
    }

    private static bool IsCgeoGeometryValid(NHMeshReader meshReader)
    {
        // The negated comparisons also reject null geometry, null lists and null counts, since a
        // lifted comparison against null is false; at least nine vertex values and three indices
        // are required.
        if (!(meshReader.CgeoGeometry?.Vertices?.Count >= 9) || !(meshReader.CgeoGeometry.Indices?.Count >= 3))
        {
            return false;
        }

        // Minimum and maximum are taken over all coordinate values pooled together, not per axis.
        // For example, values spanning -500 to 1200 fail because max exceeds 1000, and values all
        // between 0 and 0.0005 fail because the spread is under 0.001.
        float max = meshReader.CgeoGeometry.Vertices.Max();
        float min = meshReader.CgeoGeometry.Vertices.Min();
        float diff = max - min;

        if (min < -1000 || max > 1000 || diff < 0.001 || diff > 2000)
        {
            return false;
        }

        return true;
    }

    private static bool IsJsonGeometryValid(NHMeshReader meshReader)
    {
        // Valid means at least one mesh was produced; a null node or mesh list counts as invalid.
        return meshReader.JsonNode?.Meshes?.Count > 0;
    }

    /// <summary>
    /// Called by JsonConverter for each element; the returned flag decides whether that element is
    /// written at all.
    /// </summary>
    public static bool ReadSurfaceMesh(JsonNode geometry, List<SurfacePatch> surfacePatches)
    {
        var meshReader = new NHMeshReader().ToJson(geometry);
        ReadSurfacePatches(surfacePatches, meshReader);

        return IsJsonGeometryValid(meshReader);
    }

    private OcxShell ExportTessellated(Plate plate)
    {
        var geometry = new OcxShell
        {
            ExternalReference = plate.ExternalReference,
            Type = OcxElementTypeEnum.Plate
        };

        // Cut-cutout faces are left out; every remaining plate face contributes its nested faces
        // to a single shell.
        var faces = plate.Faces.Where(x => !x.IsCutCutoutFace).SelectMany(x => x.Faces);
        return ReadFacesMesh(geometry, faces);
    }

    private OcxShell ExportTessellated(CompartmentConcept compartment)
    {
        var geometry = new OcxShell
        {
            ExternalReference = compartment.ExternalReference,
            Type = OcxElementTypeEnum.Compartment
        };

        // A null RoomLimits yields an empty face set, so the compartment still returns a shell,
        // just with no mesh data read into it.
        var faces = compartment.RoomLimits?.SelectMany(Selector)
                                .Where(x=> x != null) ?? Array.Empty<Face>();

        return ReadFacesMesh(geometry, faces);

        // Maps a null limit, or a limit whose surface chain ends in null, to an empty sequence so
        // SelectMany can flatten without null checks.
        IEnumerable<Face>? Selector(SurfaceLimitConcept r)
        {
            if (r == null)
            {
                return Enumerable.Empty<Face>();
            }
            
            return r.Surface.Value?.Surface?.Faces ?? Enumerable.Empty<Face>();
        }
    }

    private OcxShell ExportTessellated(Stiffener stiffener)
    {
        var geometry = new OcxShell
        {
            ExternalReference = stiffener.ExternalReference,
            Type = OcxElementTypeEnum.Stiffener
        };
        var meshReader = new NHMeshReader().ToShell(geometry);

        var vertices = new List<OBBEBEX.One.Geometry.Point3D>();
        var normals = new List<OBBEBEX.One.Geometry.Vector3D>();
        var indices = new List<int>();

        // The graphics helper fills all three lists, which are then passed to the reader in one
        // call.
        GrStiffener.CreateStiffenerMeshVertexAndIndices(stiffener, vertices, normals, indices);
        meshReader.Read(vertices, normals, indices);

        return meshReader.ShellGeometry;
    }

    private OcxShell ExportTessellated(Pillar pillar)
    {
        var geometry = new OcxShell
        {
            ExternalReference = pillar.ExternalReference,
            Type = OcxElementTypeEnum.Pillar
        };
        var meshReader = new NHMeshReader().ToShell(geometry);

        // A null mesh or null parts of it give empty lists; the points are copied into Point3D,
        // and normals are always passed empty.
        Tuple<Point3DS[], int[]> mesh = GrPillar.GetMesh(pillar);

        var vertices = mesh?.Item1?.Select(p => new OBBEBEX.One.Geometry.Point3D(p.X, p.Y, p.Z)).ToList() ?? [];
        var normals = new List<OBBEBEX.One.Geometry.Vector3D>();
        var indices = mesh?.Item2?.ToList() ?? [];
        meshReader.Read(vertices, normals, indices);

        return meshReader.ShellGeometry;
    }

    /// <summary>
    /// Shared by the plate and compartment overloads, which differ only in how they gather faces.
    /// </summary>
    private static OcxShell ReadFacesMesh(OcxShell geometry, IEnumerable<Face> faces)
    {
        var meshReader = new NHMeshReader().ToShell(geometry);
        ReadFaces(faces, meshReader);

        return meshReader.ShellGeometry;
    }

    private static void ReadFaces(IEnumerable<Face> faces, NHMeshReader meshReader)
    {
        foreach (var face in faces)
        {
            // Null faces and faces without geometry are skipped.
            if (face?.Geometry == null)
            {
                continue;
            }

            try
            {
                // MeshTriangles is tried first and MeshUV second; a mesh of any other type adds
                // nothing.
                var meshTriangles = face.Geometry.Mesh as MeshTriangles;
                if (meshTriangles != null)
                {
                    meshReader.Read(meshTriangles);
                }
                else
                {
                    var meshUV = face.Geometry.Mesh as MeshUV;
                    if (meshUV != null)
                    {
                        meshReader.Read(meshUV);
                    }
                }
            }
            catch (NullReferenceException)
            {
                // A NullReferenceException while reading one face skips just that face and the
                // loop carries on.
                continue;
            }
        }
    }

    /// <summary>
    /// Same dispatch as ReadFaces, but patches are not null-checked first; a null patch throws on
    /// its Mesh access and the catch turns that into a skip.
    /// </summary>
    private static void ReadSurfacePatches(IEnumerable<SurfacePatch> surfacePatches, NHMeshReader meshReader)
    {
        foreach (var surfacePatch in surfacePatches)
        {
            try
            {
                var meshTriangles = surfacePatch.Mesh as MeshTriangles;
                if (meshTriangles != null)
                {
                    meshReader.Read(meshTriangles);
                }
                else
                {
                    var meshUV = surfacePatch.Mesh as MeshUV;
                    if (meshUV != null)
                    {
                        meshReader.Read(meshUV);
                    }
                }
            }
            catch (NullReferenceException)
            {
                continue;
            }
        }
    }

    private void ExportCompartments(ImportedCompartmentsPart part, List<OcxShell> geometryList)
    {
        // Unlike the structural collectors, compartment shells are not passed through IsValid.
        var allCompartments = part.Compartments.Select(ExportTessellated);
        geometryList.AddRange(allCompartments);
    }

    private void ExportStructuralPartStiffeners(StructuralPartModel part, List<OcxShell> geometryList)
    {
        // Path: structural objects to panels to stiffener groups to stiffeners; the lazy query
        // runs inside AddRange.
        var allStiffeners = part.StructuralObjects.SelectMany(x => x.Panels)
                                                          .SelectMany(x => x.StiffenerGroups)
                                                          .SelectMany(x => x.Stiffeners)
                                                          .Select(ExportTessellated)
                                                          .Where(IsValid);
        geometryList.AddRange(allStiffeners);
    }

    private void ExportStructuralPartPillars(StructuralPartModel part, List<OcxShell> geometryList)
    {
        var allPillars = part.StructuralObjects.SelectMany(x => x.Pillars)
                                              .Select(ExportTessellated)
                                              .Where(IsValid);
        geometryList.AddRange(allPillars);
    }

    private void ExportStructuralPartFlanges(StructuralPartModel part, List<OcxShell> geometryList)
    {
        // Flanges are reached through face plate groups, and each face plate's stiffener group
        // stiffeners are tessellated with the stiffener overload, so these shells carry the
        // Stiffener type.
        var allPlates = part.StructuralObjects.SelectMany(x => x.Panels)
                                                          .SelectMany(x => x.FacePlateGroups)
                                                          .SelectMany(x => x.FacePlates)
                                                          .SelectMany(x => x.StiffenerGroup.Stiffeners)
                                                          .Select(ExportTessellated)
                                                          .Where(IsValid);
        geometryList.AddRange(allPlates);
    }

    private static bool IsValid(OcxShell shell)
    {
        // Only null is rejected; a shell with empty vertex and index lists passes.
        return shell.Vertices != null && shell.Indices != null;
    }

    private void ExportStructuralPartPlates(StructuralPartModel part, List<OcxShell> geometryList)
    {
        var allPlates = part.StructuralObjects.SelectMany(x => x.Panels)
                                                          .SelectMany(x => x.PlateGroups)
                                                          .SelectMany(x => x.Plates)
                                                          .Select(ExportTessellated)
                                                          .Where(IsValid);
        geometryList.AddRange(allPlates);
    }
}
