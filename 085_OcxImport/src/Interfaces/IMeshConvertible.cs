/*
 * Contract for objects that can supply their geometry as a list of OCX meshes.
 */
namespace OcxImport.Interfaces
{
    public interface IMeshConvertible
    {
        List<OcxMeshGeometry> GetMesh();
    }
}
