using System.Linq;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;

namespace OcxImport.OcxGeometryConverter.Tools;

public partial class ReferencedSurfaceProvider
{
    /// <summary>
    /// The reference surface a pointer names: a surface collection named as a whole gives its
    /// surface, otherwise the standalone surface it names. Null when nothing matches. The name is
    /// the surface's own, or one made from the pointer.
    /// </summary>
    public UnboundedGeometry GetFromReferenceSurfaces(EntityRefBase surfaceRef, out string surfaceName)
    {
        surfaceName = string.Empty;
        var surface = ReferencedSurfaces?.SurfaceCollection?.FirstOrDefault(x => surfaceRef.IsPointerTo(x))?.Surface
                      ?? ReferencedSurfaces?.Surface?.FirstOrDefault(x => surfaceRef.IsPointerTo(x));
        if (surface == null)
        {
            return null;
        }

        AssignNameFromRefIfNeeded(surfaceRef, out surfaceName, surface);
        return surface;
    }
}
