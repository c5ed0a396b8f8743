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

// The lookups into the host structural model (OcxImporter). Moved out of ReferencedSurfaceProvider.cs so
// the light-weight conversion builds on its own.
public partial class ReferencedSurfaceProvider
{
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

    private bool TryToFindSurfaceInModel(out SurfaceConceptBase surface, EntityRefBase surfaceRef)
    {
        surface = Model.Surfaces.FirstOrDefault(x => surfaceRef.IsPointerTo(x.ExternalReference));
        return surface != null;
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
