/*
 * Resolves the surface a panel refers to. It first looks in the GeometryPart for an already built
 * surface whose external reference the panel's surface pointer targets. Otherwise it finds the
 * unbounded geometry in the ReferenceSurfaces and converts it with a SurfaceConverterLight.
 * GetSurfaceLight is the entry point and throws when neither step succeeds. The light lookups read
 * GeometryPart, which only the second constructor sets; the first sets a StructuralPartModel
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxImport.ExtensionMethods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.LightWeightConverters;

namespace OcxImport.OcxGeometryConverter.Tools;

public partial class ReferencedSurfaceProvider
{
    public ReferencedSurfaceProvider(ReferenceSurfaces referencedSurfaces, IOcxConverterFactory converterFactory,
        StructuralPartModel model)
    {
        ReferencedSurfaces = referencedSurfaces;
        ConverterFactory = converterFactory;
        Model = model;
        GeometryPart = null;
    }

    public ReferencedSurfaceProvider(ReferenceSurfaces referencedSurfaces, IOcxConverterFactory converterFactory,
        GeometryPart geometryPart)
    {
        ReferencedSurfaces = referencedSurfaces;
        ConverterFactory = converterFactory;
        Model = null;
        GeometryPart = geometryPart;
    }

    public ReferenceSurfaces ReferencedSurfaces { get; }
    private IOcxConverterFactory ConverterFactory { get; }
    private StructuralPartModel Model { get; }
    private GeometryPart GeometryPart { get; }

    /// <summary>
    /// Builds a new list on each read: the standalone surfaces first, then the surface of each
    /// collection entry.
    /// </summary>
    public List<UnboundedGeometry> AllUnboundedGeometries
    {
        get
        {
            var allSurfaces = new List<UnboundedGeometry>();
            allSurfaces.AddRange(ReferencedSurfaces.Surface);
            allSurfaces.AddRange(ReferencedSurfaces.SurfaceCollection.Select(x => x.Surface));
            return allSurfaces;
        }
    }

    public Surface GetSurfaceLight(PanelBase panel)
    {
        if (TryToGetSurfaceFromReferencedSurfacesLight(panel, out Surface surface))
        {
            return surface;
        }

        // An unresolvable reference is an error here rather than a null result, and the message
        // carries the panel's info.
        throw new ArgumentException(
            $"Error: Cannot resolve referenced surface for panel {panel.EntityObjectInfo()}.");
    }

    private bool TryToGetSurfaceFromReferencedSurfacesLight(PanelBase panel, out Surface surface)
    {
        OcxItemPtr surfaceRef = panel.UnboundedGeometry.SurfaceRef;
        return TryToGetSurfaceFromReferencedSurfacesLight(out surface, surfaceRef, panel.GetName());
    }

    private bool TryToGetSurfaceFromReferencedSurfacesLight(out Surface surface, EntityRefBase surfaceRef,
        string name)
    {
        surface = null;
        if (TryToFindSurfaceInModelLight(out surface, surfaceRef))
        {
            return true;
        }

        // A null result means the reference names no surface in the ReferenceSurfaces, so the
        // lookup fails without converting anything.
        UnboundedGeometry unboundedSurface = GetFromReferenceSurfaces(surfaceRef, out string _);
        if (unboundedSurface is null)
        {
            return false;
        }

        var surfaceConcept = ConverterFactory.Create<SurfaceConverterLight>([unboundedSurface, null, GeometryPart])
            .ConvertSurface(false);

        surface = surfaceConcept;
        return true;
    }

    private bool TryToFindSurfaceInModelLight(out Surface surface, EntityRefBase surfaceRef)
    {
        // Null entries are skipped, and if several surfaces match, the first whose
        // ExternalReference the pointer targets wins.
        surface = GeometryPart.Surfaces.Where(s => s != null).FirstOrDefault(x => surfaceRef.IsPointerTo(x.ExternalReference));
        return surface != null;
    }

    private static void AssignNameFromRefIfNeeded(EntityRefBase surfaceRef, out string surfaceName,
        UnboundedGeometry surface)
    {
        // Prefers the surface's own name; only when it has none is a name built from the reference
        // with a SurfaceRef_ prefix.
        if (!surface.TryToGetName(out surfaceName))
        {
            surfaceName = "SurfaceRef_" + surfaceRef.GetName();
        }
    }

}
