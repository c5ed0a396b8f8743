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
using OcxImport.OcxGeometryConverter.PlanarConverters;

namespace OcxImport.OcxGeometryConverter.Tools;

public partial class ReferencedSurfaceProvider
{
    /// <summary>
    /// Only one of Model and GeometryPart is set. The full lookups use Model and the Light lookups
    /// use GeometryPart, so calling the other kind dereferences null.
    /// </summary>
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
    /// Flattens the standalone surfaces and the surfaces inside collections into one new list on
    /// each access.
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

    /// <summary>
    /// Resolution order: first a surface already produced by a converted panel on the same
    /// unbounded geometry, then the model or reference surfaces. Throws if neither resolves.
    /// </summary>
    public SurfaceConceptBase GetSurface(PanelBase panel,
        IEnumerable<PanelConverter> panelConverters)
    {
        if (TryToGetSurfaceFromPanels(panel, panelConverters, out SurfaceConceptBase surface))
        {
            return surface;
        }

        if (TryToGetSurfaceFromReferencedSurfaces(panel, out surface))
        {
            return surface;
        }

        throw new ArgumentException(
            $"Error: Cannot resolve referenced surface for panel {panel.EntityObjectInfo()}.");
    }

    public Surface GetSurfaceLight(PanelBase panel)
    {
        if (TryToGetSurfaceFromReferencedSurfacesLight(panel, out Surface surface))
        {
            return surface;
        }

        throw new ArgumentException(
            $"Error: Cannot resolve referenced surface for panel {panel.EntityObjectInfo()}.");
    }

    /// <summary>
    /// Uses an empty fallback name, so a surface with no name of its own gets an empty name.
    /// </summary>
    public SurfaceConceptBase GetSurface(OcxItemPtr surfaceRef)
    {
        if (TryToGetSurfaceFromReferencedSurfaces(out SurfaceConceptBase surface, surfaceRef, string.Empty))
        {
            return surface;
        }

        throw new ArgumentException(
            $"Error: Cannot resolve referenced surface for OcxItemPtr {surfaceRef.EntityObjectInfo()}.");
    }

    private bool TryToGetSurfaceFromReferencedSurfaces(PanelBase panel, out SurfaceConceptBase surface)
    {
        OcxItemPtr surfaceRef = panel.UnboundedGeometry.SurfaceRef;
        return TryToGetSurfaceFromReferencedSurfaces(out surface, surfaceRef, panel.GetName());
    }

    private bool TryToGetSurfaceFromReferencedSurfacesLight(PanelBase panel, out Surface surface)
    {
        OcxItemPtr surfaceRef = panel.UnboundedGeometry.SurfaceRef;
        return TryToGetSurfaceFromReferencedSurfacesLight(out surface, surfaceRef, panel.GetName());
    }

    private bool TryToGetSurfaceFromReferencedSurfaces(out SurfaceConceptBase surface, EntityRefBase surfaceRef,
        string name)
    {
        surface = null;

        // Reuses a surface already in the model whose external reference matches, so the same
        // surface is not converted twice.
        if (TryToFindSurfaceInModel(out surface, surfaceRef))
        {
            return true;
        }

        UnboundedGeometry unboundedSurface = GetFromReferenceSurfaces(surfaceRef, out string surfaceName);
        // Falls back to the panel name when the referenced geometry yields no valid name.
        if (!surfaceName.IsValid())
        {
            surfaceName = name;
        }

        if (unboundedSurface is null)
        {
            return false;
        }

        SurfaceConceptBase surfaceConcept =
            ConverterFactory.Create<UnboundedGeometryConverter>([unboundedSurface]).Convert(surfaceName, false);
        // A GuidRef that does not parse leaves Guid.Empty, and the LocalRef is still stored so the
        // surface can be found later.
        Guid.TryParse(surfaceRef.GuidRef, out Guid extRefGuid);
        surfaceConcept.ExternalReference = new ExternalReference { GuidID = extRefGuid, ID = surfaceRef.LocalRef };

        surface = surfaceConcept;
        return true;
    }

    private bool TryToGetSurfaceFromReferencedSurfacesLight(out Surface surface, EntityRefBase surfaceRef,
        string name)
    {
        surface = null;
        if (TryToFindSurfaceInModelLight(out surface, surfaceRef))
        {
            return true;
        }

        UnboundedGeometry unboundedSurface = GetFromReferenceSurfaces(surfaceRef, out string _);
        if (unboundedSurface is null)
        {
            return false;
        }

        // The null argument stands for the converter's second input. GeometryPart is passed so the
        // light surface is attached to it.
        var surfaceConcept = ConverterFactory.Create<SurfaceConverterLight>([unboundedSurface, null, GeometryPart])
            .ConvertSurface(false);

        surface = surfaceConcept;
        return true;
    }

    private bool TryToFindSurfaceInModel(out SurfaceConceptBase surface, EntityRefBase surfaceRef)
    {
        surface = Model.Surfaces.FirstOrDefault(x => surfaceRef.IsPointerTo(x.ExternalReference));
        return surface != null;
    }

    private bool TryToFindSurfaceInModelLight(out Surface surface, EntityRefBase surfaceRef)
    {
        // Null entries in GeometryPart.Surfaces are skipped before the reference match.
        surface = GeometryPart.Surfaces.Where(s => s != null).FirstOrDefault(x => surfaceRef.IsPointerTo(x.ExternalReference));
        return surface != null;
    }

    private static void AssignNameFromRefIfNeeded(EntityRefBase surfaceRef, out string surfaceName,
        UnboundedGeometry surface)
    {
        if (!surface.TryToGetName(out surfaceName))
        {
            surfaceName = "SurfaceRef_" + surfaceRef.GetName();
        }
    }

    private static bool TryToGetSurfaceFromPanels(PanelBase panel, IEnumerable<PanelConverter> panelConverters,
        out SurfaceConceptBase surface)
    {
        surface = null;

        // Matches converted panels by pointer to their unbounded geometry. A panel that shares a
        // surface reference reuses that panel's SurfaceConcept.
        SurfaceConceptBase panelSurface = panelConverters
            .FirstOrDefault(x => panel.UnboundedGeometry.SurfaceRef.IsPointerTo(x.ConceptPanel.UnboundedGeometry))
            ?.SurfaceConcept;
        if (panelSurface is null)
        {
            return false;
        }

        surface = panelSurface;
        return true;
    }
}
