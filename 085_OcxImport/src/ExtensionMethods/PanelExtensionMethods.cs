/*
 * Returns the first vertex of the first face of the panel's first reference surface; an empty
 * collection at any level throws.
 */
using GALDALOR.Commons.StructuralModel.Model;
using System.Linq;
using OBBEBEX.One.Geometry;

namespace OcxImport.ExtensionMethods;
public static class PanelExtensionMethods
{
    public static Point3D GetPointInSurface(this Panel panel)
    {
        return panel.RefSurfaces.First().Surface.Faces.First().GetVertices().First().Point.Point3D;
    }
}
