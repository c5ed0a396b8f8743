/*
 * Holds a panel, the concept entity meshed for it, and that entity's surface patches; the patch
 * list is stored as passed, not copied.
 */
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;

namespace OcxImport;

public class OcxMeshGeometry
{
    public OcxMeshGeometry(Panel parentPanel, EntityBase concept, List<SurfacePatch> surfacePatches)
    {
        ParentPanel = parentPanel;
        Concept = concept;
        SurfacePatches = surfacePatches;
    }

    public Panel ParentPanel { get; }

    public EntityBase Concept { get; }

    public List<SurfacePatch> SurfacePatches { get; }
}
